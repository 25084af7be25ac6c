/*
 * Requests a player's data by user id. Three flags, all true by default, choose whether info,
 * stats and golf bag are asked for.
 */
using net.velmevel.proto;

public class HttpPktPlayerGetPlayerReq : IHttpPktReq
{
	private bool m_info;
	private bool m_stats;
	private bool m_golfBag;
	
	private string m_userId = string.Empty;

	public HttpPktPlayerGetPlayerReq(string userId, bool info = true, bool stats = true, bool golfBag = true)
	{
		m_userId = userId;
		m_info = info;
		m_stats = stats;
		m_golfBag = golfBag;
	}

	public MessageId Id
	{
		get { return MessageId.PlayerGetPlayerReq; }
	}
	
	public MessageBody GetBody()
	{
		// The flags and id are copied onto a new message on each call.
		MsgPlayerGetPlayerReq msgPlayerGetPlayerReq = new MsgPlayerGetPlayerReq();
		msgPlayerGetPlayerReq.userId = m_userId;
		msgPlayerGetPlayerReq.info = m_info;
		msgPlayerGetPlayerReq.stats = m_stats;
		msgPlayerGetPlayerReq.golfBag = m_golfBag;
		
		MessageBody body = new MessageBody();
		body.playerGetPlayerReq = msgPlayerGetPlayerReq;
		
		return body;
	}
}
