/*
 * Turns a mail list reply into ProtoMail objects. LoadMessage returns false on a missing body or
 * mailListRsp, and otherwise wraps each mail.
 */
using System.Collections.Generic;
using net.velmevel.proto;

public class HttpMailListRsp : IHttpPktRsp
{
	public HttpMailListRsp()
	{
		MailList = new List<ProtoMail>();
	}
	
	public List<ProtoMail> MailList { get; private set; }
	
	public bool LoadMessage(MessageBody body)
	{
		if (body == null) {
			return false;
		}
		
		MsgMailListRsp rsp = body.mailListRsp;
		if (rsp == null) {
			return false;
		}
		
		// Mails are appended in the order the reply lists them.
		for (int i = 0; i < rsp.mails.Count; ++i) {
			MailList.Add(new ProtoMail(rsp.mails[i]));
		}
		
		return true;
	}
}
