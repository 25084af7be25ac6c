/*
 * Builds the heartbeat request: Id reports MessageId.HeartbeatReq and GetBody wraps an empty
 * MsgHeartbeatReq.
 */
using net.velmevel.proto;

public class HttpHeartbeatReq : IHttpPktReq
{
	public HttpHeartbeatReq ()
	{
	}

	public MessageId Id
	{
		get { return MessageId.HeartbeatReq; }
	}

	public MessageBody GetBody()
	{
		MessageBody body = new MessageBody();
		body.heartbeatReq = new MsgHeartbeatReq();
		return body;
	}
}
