/*
 * Reads an unfollow response, copying the user id and name when specified. Both default to empty
 * strings, and a null body or unfollowRsp fails.
 */
using net.velmevel.proto;

public class HttpUnFollowRsp : IHttpPktRsp
{
	public string UserId { get; private set; }
	public string Name { get; private set; }
	

	public HttpUnFollowRsp() : base()
	{
		UserId = string.Empty;
		Name = string.Empty;
	}
	
	public bool LoadMessage(MessageBody body)
	{
		if (body == null)
		{
			return false;
		}
		
		MsgUnfollowRsp msg = body.unfollowRsp;
		if (msg == null)
		{
			return false;
		}
		
		if (msg.userIdSpecified)
		{
			UserId = msg.userId;
		}
		
		if (msg.nameSpecified)
		{
			Name = msg.name;
		}
			
		return true;
	}
}
