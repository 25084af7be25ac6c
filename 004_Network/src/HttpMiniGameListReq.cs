/*
 * Mini-game list request: GetBody wraps an empty MsgMiniGameListReq and Id reports
 * MessageId.MiniGameListReq.
 */
using net.velmevel.proto;
using UnityEngine;

public class HttpMiniGameListReq : IHttpPktReq
{
	public HttpMiniGameListReq ()
	{
	}

	public MessageId Id {
		get {
			return MessageId.MiniGameListReq;
		}
	}
	
	public MessageBody GetBody()
	{
		MsgMiniGameListReq reqBody = new MsgMiniGameListReq ();
		
		MessageBody body = new MessageBody();
		body.miniGameListReq = reqBody;
		return body;
	}
}
