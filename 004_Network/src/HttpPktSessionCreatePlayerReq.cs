/*
 * Asks to create a player on the server whose id is given at construction, sending that id as
 * serverId in a MsgSessionCreatePlayerReq under MessageId.SessionCreatePlayerReq.
 */
using UnityEngine;
using net.velmevel.proto;

public class HttpPktSessionCreatePlayerReq : IHttpPktReq
{
	private string m_serverId = string.Empty;

	public HttpPktSessionCreatePlayerReq(string serverId)
	{
		m_serverId = serverId;
	}

	public MessageId Id
	{
		get { return MessageId.SessionCreatePlayerReq; }
	}
	
	public MessageBody GetBody()
	{
		MsgSessionCreatePlayerReq msgSessionCreatePlayerReq = new MsgSessionCreatePlayerReq();
		msgSessionCreatePlayerReq.serverId = m_serverId;
		
		MessageBody body = new MessageBody();
		body.sessionCreatePlayerReq = msgSessionCreatePlayerReq;
		return body;
	}
}
