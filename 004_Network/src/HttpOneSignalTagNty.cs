/*
 * Reads a tag notification into a list of OneSignalTag items and a delete flag. The flag stays
 * false unless the message sets it.
 */
using System.Collections.Generic;
using net.velmevel.proto;

class HttpOneSignalTagNty : IHttpPktRsp
{
	public HttpOneSignalTagNty()
	{
		DeleteTag = false;
		Tags = new List<OneSignalTag>();
	}
	
	public List<OneSignalTag> Tags { get; private set; }
	public bool DeleteTag { get; private set; }
	
	public bool LoadMessage(MessageBody body)
	{
		if (body == null) {
			return false;
		}
		
		MsgOneSignalTagNty msg = body.oneSignalTagNty;
		if (msg == null) {
			return false;
		}
		
		if (msg.deleteTagSpecified)
		{
			DeleteTag = msg.deleteTag;
		}
		// Tags are appended, so reloading adds to the earlier ones.
		foreach(OneSignalTag tag in msg.tags)
		{
			Tags.Add(tag);
		}

		return true;
	}
}
