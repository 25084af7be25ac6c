/*
 * Reads the soft currency amount. LoadMessage fails only when the body or playerSoftCurrencyRsp is
 * null, and an unspecified amount leaves 0.
 */
using net.velmevel.proto;

public class HttpSoftCurrencyRsp : IHttpPktRsp
{
	public int SoftCurrency { get; private set; }


	public HttpSoftCurrencyRsp() : base()
	{
		SoftCurrency = 0;
	}
	
	public bool LoadMessage(MessageBody body)
	{
		if (body == null)
		{
			return false;
		}
		
		MsgPlayerSoftCurrencyRsp msg = body.playerSoftCurrencyRsp;
		if (msg == null)
		{
			return false;
		}

		if (msg.softCurrencySpecified)
		{
			SoftCurrency = msg.softCurrency;
		}
		
		return true;
	}
}
