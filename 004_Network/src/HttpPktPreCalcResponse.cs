/*
 * Reads a pre-calc reply's id. Id stays empty when the reply leaves it unspecified, and
 * LoadMessage returns false on a missing body or preCalcRsp.
 */
using UnityEngine;
using net.velmevel.proto;

public class HttpPktPreCalcResponse : IHttpPktRsp
{
	public HttpPktPreCalcResponse ()
	{
		Id = string.Empty;
	}

	public string Id { get; private set; }

	public bool LoadMessage(MessageBody body)
	{
		if (body == null) { return false; }
		
		MsgPreCalcResponse msgPreCalcRsp = body.preCalcRsp;
		if (msgPreCalcRsp == null) { return false; }

		if (msgPreCalcRsp.idSpecified)
		{
			this.Id = msgPreCalcRsp.id;
		}
		
		return true;
	}
}
