/*
 * Queries a server's state by the id given at construction, sending that id as serverId in a
 * MsgSessionQueryServerReq under MessageId.SessionQueryServerReq.
 */
using net.velmevel.proto;

public class HttpPktSessionQueryServerReq : IHttpPktReq
{
	private string m_serverId = string.Empty;
	
	public HttpPktSessionQueryServerReq(string serverId)
	{
		m_serverId = serverId;
	}

	public MessageId Id
	{
		get { return MessageId.SessionQueryServerReq; }
	}
	
	public MessageBody GetBody()
	{
		MsgSessionQueryServerReq req = new MsgSessionQueryServerReq();
		req.serverId = m_serverId;
		
		MessageBody body = new MessageBody();
		body.sessionQueryServerReq = req;
		return body;
	}
}
