/*
 * Builds the leaderboard request: Id is MessageId.LeaderBoardReq and GetBody wraps a fresh
 * MsgLeaderBoardReq with no fields set.
 */
using net.velmevel.proto;

public class HttpLeaderBoardReq : IHttpPktReq
{
	public HttpLeaderBoardReq ()
	{
	}

	public MessageId Id
	{
		get { return MessageId.LeaderBoardReq; }
	}
	
	public MessageBody GetBody()
	{
		MessageBody body = new MessageBody();
		body.leaderBoardReq = new MsgLeaderBoardReq();
		return body;
	}
}
