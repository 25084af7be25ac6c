/*
 * Asks for a server to be created: GetBody wraps a MsgSessionCreateServerReq with no fields set,
 * and Id is MessageId.SessionCreateServerReq.
 */
using UnityEngine;
using net.velmevel.proto;

public class HttpPktSessionCreateServerReq : IHttpPktReq
{
	public HttpPktSessionCreateServerReq()
	{
	}

	public MessageId Id
	{
		get { return MessageId.SessionCreateServerReq; }
	}
	
	public MessageBody GetBody()
	{
		MsgSessionCreateServerReq msgSessionCreateServerReq = new MsgSessionCreateServerReq();
		MessageBody body = new MessageBody();
		body.sessionCreateServerReq = msgSessionCreateServerReq;
		return body;
	}
}
