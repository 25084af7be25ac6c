/*
 * Reads the server state from a session query reply. It stays empty unless specified, and a
 * missing body or sessionQueryServerRsp returns false.
 */
using net.velmevel.proto;

public class HttpPktQueryServerRsp : IHttpPktRsp
{
	public HttpPktQueryServerRsp ()
	{
		ServerState = string.Empty;
	}
	
	public string ServerState { get; private set; }
	
	public bool LoadMessage(MessageBody body)
	{
		if (body == null || body.sessionQueryServerRsp == null) { return false; }
		
		MsgSessionQueryServerRsp rsp = body.sessionQueryServerRsp;
		
		if (rsp.serverStateSpecified)
		{
			ServerState = rsp.serverState;
		}
		
		return true;
	}
}
