/*
 * Reads a TV channel selection response: the channel id, connection status, server address and
 * port. Each field is copied only when flagged as specified, and LoadMessage fails when the body
 * or tvChannelSelectRsp is null.
 */
using net.velmevel.proto;

public class HttpTvChannelSelectRsp : IHttpPktRsp
{
	public string ChannelId { get; private set; }
	public TVChannelConnectStatus ConnectStatus  { get; private set; }
	public string ServerIpAddress { get; private set; }
	public int ServerPort { get; private set; }


	public HttpTvChannelSelectRsp() : base()
	{
		// Only ConnectStatus gets a default. ChannelId and ServerIpAddress stay null and
		// ServerPort stays 0 unless the response specifies them.
		ConnectStatus = TVChannelConnectStatus.ChannelConnectInvalid;
	}
	
	public bool LoadMessage(MessageBody body)
	{
		if (body == null)
		{
			return false;
		}
		
		MsgTVChannelSelectRsp msg = body.tvChannelSelectRsp;
		if (msg == null)
		{
			return false;
		}

		if (msg.channelIdSpecified)
		{
			ChannelId = msg.channelId;
		}
		
		if (msg.connectStatusSpecified)
		{
			ConnectStatus = msg.connectStatus;
		}
		
		if (msg.serverIPAddressSpecified)
		{
			ServerIpAddress = msg.serverIPAddress;
		}
		
		if (msg.serverPortSpecified)
		{
			ServerPort = msg.serverPort;
		}
		
		return true;
	}
}
