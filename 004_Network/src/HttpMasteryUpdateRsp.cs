/*
 * Reads a mastery update reply. MasteryInfo is set through HttpPktPlayerConvert.GetMasteryInfo
 * only when the reply carries mastery, and stays null otherwise.
 */
using net.velmevel.proto;
using UnityEngine;

public class HttpMasteryUpdateRsp : IHttpPktRsp
{
	public HttpMasteryUpdateRsp ()
	{
	}
	
	public MasteryInfo MasteryInfo { get; private set; }
	
	public bool LoadMessage(MessageBody body)
	{
		if (body == null) {
			return false;
		}
		
		MsgMasteryUpdateRsp rsp = body.masteryUpdateRsp;
		if (rsp == null) {
			return false;
		}

		if (rsp.mastery != null) {
			this.MasteryInfo = HttpPktPlayerConvert.GetMasteryInfo(rsp.mastery);
		}

		return true;
	}
}
