/*
 * Reads the result of a mail operation: the mail id and op sent back, plus any item it yielded.
 */
using net.velmevel.proto;

public class HttpMailOpRsp : IHttpPktRsp
{
	public HttpMailOpRsp ()
	{
		Thing = new ProtoGameThingInfo();
	}

	public int MailId { get; private set; }
	public MailOp MailOp { get; private set; }
	public ProtoGameThingInfo Thing { get; private set; }

	public bool LoadMessage(MessageBody body)
	{
		if (body == null) {
			return false;
		}
		
		MsgMailOpRsp rsp = body.mailOpRsp;
		if (rsp == null) {
			return false;
		}

		MailId = rsp.mailId;
		MailOp = rsp.op;

		// Without a thing, Thing stays the empty object made in the constructor, so it is never
		// null.
		if (rsp.thing != null)
		{
			Thing.LoadFromProto(rsp.thing);
		}
		
		return true;
	}
}
