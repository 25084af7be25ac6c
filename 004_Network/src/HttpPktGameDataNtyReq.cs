/*
 * Requests game data under MessageId.GameDataUpdateNtyReq; GetBody returns a MessageBody with no
 * payload.
 */
using net.velmevel.proto;

public class HttpPktGameDataNtyReq : IHttpPktReq
{
	public HttpPktGameDataNtyReq()
	{
	}

	public MessageId Id
	{
		get { return MessageId.GameDataUpdateNtyReq; }
	}
	
	public MessageBody GetBody()
	{
		MessageBody body = new MessageBody();
		return body;
	}
}
