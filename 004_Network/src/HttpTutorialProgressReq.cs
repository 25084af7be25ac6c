/*
 * Builds a tutorial progress request. GetBody places the integer progress given at construction
 * into a fresh MessageBody each call.
 */
using net.velmevel.proto;

public class HttpTutorialProgressReq : IHttpPktReq
{
	private int m_progress = 0;
	
	public HttpTutorialProgressReq(int progress)
	{
		m_progress = progress;
	}
	
	public MessageId Id
	{
		get { return MessageId.TutorialProgressReq; }
	}
	
	public MessageBody GetBody()
	{
		MsgTutorialProgressReq msg = new MsgTutorialProgressReq();
		msg.tutorialProgress = m_progress;
		
		MessageBody body = new MessageBody();
		body.tutorialProgressReq = msg;
		return body;
	}
}
