/*
 * Builds a soft currency query whose body carries an empty MsgPlayerSoftCurrencyReq, creating a
 * new MessageBody per call.
 */
using net.velmevel.proto;

public class HttpSoftCurrencyReq : IHttpPktReq
{
	public HttpSoftCurrencyReq() : base()
	{
	}
	
	public MessageId Id
	{
		get { return MessageId.PlayerSoftCurrencyReq; }
	}
	
	public MessageBody GetBody()
	{
		MsgPlayerSoftCurrencyReq msg = new MsgPlayerSoftCurrencyReq();
		
		MessageBody body = new MessageBody();
		body.playerSoftCurrencyReq = msg;
		return body;
	}
}
