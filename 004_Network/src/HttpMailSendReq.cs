/*
 * Captures the recipient id, title and text at construction and packs them into a MsgMailSendReq
 * each time GetBody is called, under MessageId.MailSendReq.
 */
using net.velmevel.proto;

public class HttpMailSendReq : IHttpPktReq
{
	private string m_toUserId;
	private string m_title;
	private string m_text;
	
	public HttpMailSendReq (string toUserId, string title, string text)
	{
		m_toUserId = toUserId;
		m_title = title;
		m_text = text;
	}

	public MessageId Id {
		get {
			return MessageId.MailSendReq;
		}
	}
	
	public MessageBody GetBody()
	{
		// A new message is built on each call, so repeated calls return separate bodies.
		MsgMailSendReq req = new MsgMailSendReq();
		req.toUserId = m_toUserId;
		req.title = m_title;
		req.text = m_text;
		
		MessageBody body = new MessageBody();
		body.mailSendReq = req;
		return body;
	}
}
