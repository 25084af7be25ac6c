/*
 * Requests the waiting on-call list, sending the requested count in a MsgOnCallListWaitingReq.
 */
using net.velmevel.proto;

public class HttpOnCallListWaitingReq : IHttpPktReq
{
	private const int DEFAULT_COUNT = 10;
	private int m_count = DEFAULT_COUNT;
	
	/// <summary>
	/// If count is omitted, 10 is sent; any value passed is sent unchanged, including zero or a
	/// negative number.
	/// </summary>
	public HttpOnCallListWaitingReq (int count = DEFAULT_COUNT)
	{
		m_count = count;
	}

	public MessageId Id {
		get {
			return MessageId.OnCallListWaitingReq;
		}
	}
	
	public MessageBody GetBody()
	{
		MsgOnCallListWaitingReq onCallListWaitingReq = new MsgOnCallListWaitingReq();
		onCallListWaitingReq.count = m_count;
			
		MessageBody body = new MessageBody();
		body.onCallListWaitingReq = onCallListWaitingReq;
		return body;
	}
}
