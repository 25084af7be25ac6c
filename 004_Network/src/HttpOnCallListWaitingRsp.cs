/*
 * Exposes the players from an on-call waiting reply; LoadMessage returns false on a missing body
 * or reply.
 */
using System.Collections.Generic;
using net.velmevel.proto;

public class HttpOnCallListWaitingRsp : IHttpPktRsp
{
	public HttpOnCallListWaitingRsp ()
	{

	}

	public List<MemOnCallServicePlayerInfo> Players { get; private set; }
	
	public bool LoadMessage(MessageBody body)
	{
		if (body == null) { return false; }
		
		MsgOnCallListWaitingRsp msgOnCallListWaitingRsp = body.onCallListWaitingRsp;
		if (msgOnCallListWaitingRsp == null) { return false; }

		// Stores the reply's own list, not a copy, so Players is null until a load succeeds.
		Players = msgOnCallListWaitingRsp.players;

		return true;
	}
}
