/*
 * Reads a create-server reply into id, name, address and port, copying each one only when the
 * reply marks it specified. LoadMessage returns false when the body or sessionCreateServerRsp is
 * null.
 */
using UnityEngine;
using net.velmevel.proto;

public class HttpPktSessionCreateServerRsp : IHttpPktRsp
{
	public HttpPktSessionCreateServerRsp ()
	{
		ServerId = string.Empty;
		ServerName = string.Empty;
		ServerAddress = string.Empty;
		// -1 means no port was sent; the string fields use empty for the same purpose.
		ServerPort = -1;
	}
	
	#region IHttpPktRsp implementation
	
	/// <summary>
	/// A reply with nothing specified still returns true and leaves all the defaults in place.
	/// </summary>
	public bool LoadMessage(MessageBody body)
	{
		if (body == null || body.sessionCreateServerRsp == null) { return false; }
		
		MsgSessionCreateServerRsp msgSessionCreateServerRsp = body.sessionCreateServerRsp;
		
		if (msgSessionCreateServerRsp.serverIdSpecified)
		{
			ServerId = msgSessionCreateServerRsp.serverId;
		}  
		
		if (msgSessionCreateServerRsp.serverNameSpecified)
		{
			ServerName = msgSessionCreateServerRsp.serverName;
		}
		
		if (msgSessionCreateServerRsp.serverAddressSpecified)
		{
			ServerAddress = msgSessionCreateServerRsp.serverAddress;
		}
		
		if (msgSessionCreateServerRsp.serverPortSpecified)
		{
			ServerPort = msgSessionCreateServerRsp.serverPort;
		}
		
		
		return true;
	}
	
	public string ServerId { get; private set; }

	public string ServerName { get; private set; }

	public string ServerAddress { get; private set; }

	public int ServerPort { get; private set; }

	#endregion
}
