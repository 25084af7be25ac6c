/*
 * Builds an unfollow request. GetBody wraps the target user id from the constructor in a new
 * MessageBody on each call.
 */
using net.velmevel.proto;

public class HttpUnfollowReq : IHttpPktReq
{
	private string m_userId = string.Empty;
	
	public HttpUnfollowReq(string userId)
	{
		m_userId = userId;
	}
	
	public MessageId Id
	{
		get { return MessageId.UnfollowReq; }
	}
	
	public MessageBody GetBody()
	{
		MsgUnfollowReq msg = new MsgUnfollowReq();
		msg.userId = m_userId;
		
		MessageBody body = new MessageBody();
		body.unfollowReq = msg;
		
		return body;
	}
}
