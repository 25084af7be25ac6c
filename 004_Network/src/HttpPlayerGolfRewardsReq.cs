/*
 * Requests the player's golf rewards: GetBody wraps an empty MsgPlayerGolfRewardsReq, and Id is
 * MessageId.PlayerGolfRewardsReq.
 */
using net.velmevel.proto;

public class HttpPlayerGolfRewardsReq : IHttpPktReq
{
	public HttpPlayerGolfRewardsReq()
	{
	}

	public MessageId Id
	{
		get { return MessageId.PlayerGolfRewardsReq; }
	}

	public MessageBody GetBody()
	{
		MsgPlayerGolfRewardsReq req = new MsgPlayerGolfRewardsReq();

		MessageBody body = new MessageBody();
		body.playerGolfRewardsReq = req;
		return body;
	}
}
