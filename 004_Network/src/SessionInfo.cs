/// <summary>
/// Connection parameters and state for one game session: server address and port as strings, player
/// and session ids, token, channel type, channel id (-1 until registered) and session state.
/// LoadConnectInfo copies the connect fields but leaves the state and channel id untouched.
/// </summary>
public class SessionInfo
{
	public Shared.SessionState m_state;
    public Shared.ChannelType m_type;

	public string m_serverAddress = string.Empty;
	public string m_serverPort = string.Empty;
	public int m_channelId = -1;
	public string m_playerId = string.Empty;
	public string m_playerSessionId = string.Empty;
	public string m_sessionId = string.Empty;

	public string m_sessionToken = string.Empty;

		
	public SessionInfo() {

	}

	public void LoadConnectInfo(SessionInfo info) {
		m_playerId = info.m_playerId;
		m_playerSessionId = info.m_playerSessionId;
		m_sessionId = info.m_sessionId;
		m_serverAddress = info.m_serverAddress;
		m_serverPort = info.m_serverPort;
		m_type = info.m_type;
		m_sessionToken = info.m_sessionToken;
	}
}
