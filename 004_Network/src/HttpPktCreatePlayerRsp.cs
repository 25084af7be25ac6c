/*
 * Reads a create-player reply and keeps the player id; LoadMessage returns false if the body or
 * its sessionCreatePlayerRsp is null.
 */
using UnityEngine;
using net.velmevel.proto;

public class HttpPktCreatePlayerRsp : IHttpPktRsp
{
	public HttpPktCreatePlayerRsp ()
	{
		// Stays empty when the reply leaves the id unspecified.
		PlayerId = string.Empty;
	}
	
	#region IHttpPktRsp implementation
	
	public bool LoadMessage(MessageBody body)
	{
		if (body == null || body.sessionCreatePlayerRsp == null) { return false; }
		
		MsgSessionCreatePlayerRsp msgSessionCreatePlayerRsp = body.sessionCreatePlayerRsp;
		
		if (msgSessionCreatePlayerRsp.playerIdSpecified)
		{
			this.PlayerId = msgSessionCreatePlayerRsp.playerId;
		}
		
		return true;
	}
	
	public string PlayerId { get; private set; }
	#endregion
}
