/*
 * Builds a TV channel selection request. GetBody puts the channel id from the constructor into a
 * new MsgTVChannelSelectReq wrapped in a MessageBody.
 */
using net.velmevel.proto;

public class HttpTvChannelSelectReq : IHttpPktReq
{
	private string m_channelId = string.Empty;
	
	public HttpTvChannelSelectReq(string channelId)
	{
		m_channelId = channelId;
	}
	
	public MessageId Id
	{
		get { return MessageId.TVChannelSelectReq; }
	}
	
	public MessageBody GetBody()
	{
		MsgTVChannelSelectReq msg = new MsgTVChannelSelectReq();
		msg.channelId = m_channelId;
			
		MessageBody body = new MessageBody();
		body.tvChannelSelectReq = msg;
		return body;
	}
}
