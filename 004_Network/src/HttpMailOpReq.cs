/*
 * Holds a mail id and a MailOp given at construction and sends them as a MsgMailOpReq under
 * MessageId.MailOpReq.
 */
using net.velmevel.proto;

public class HttpMailOpReq : IHttpPktReq
{
	private int m_mailId;
	private MailOp m_op;
	
	public HttpMailOpReq (int mailId, MailOp op)
	{
		m_mailId = mailId;
		m_op = op;
	}

	public MessageId Id {
		get {
			return MessageId.MailOpReq;
		}
	}
	
	public MessageBody GetBody()
	{
		MsgMailOpReq req = new MsgMailOpReq();
		req.mailId = m_mailId;
		req.op = m_op;
		
		MessageBody body = new MessageBody();
		body.mailOpReq = req;
		return body;
	}
}
