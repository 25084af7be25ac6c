/*
 * Mail list request: Id is MessageId.MailListReq and GetBody returns a MessageBody with nothing
 * set.
 */
using net.velmevel.proto;

class HttpMailListReq : IHttpPktReq
{
	public HttpMailListReq()
	{
	}
	
	public MessageId Id {
		get {
			return MessageId.MailListReq;
		}
	}
	
	public MessageBody GetBody()
	{
		MessageBody body = new MessageBody();
		return body;
	}
}
