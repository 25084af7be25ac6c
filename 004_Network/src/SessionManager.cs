/*
 * Wraps Shared.NetworkClient in a session state machine for the real-time channel.
 * InitializeNetwork hooks the client and resets the state, and ConnectToServer starts the
 * connection. Update moves Connecting to Authorizing once the socket is up and sends a
 * register-channel packet; a successful reply sets Connected. Only then are incoming packets
 * forwarded and outgoing ones sent. App pause and resume are reported to the server, and all
 * failures surface through one error event.
 */
using System;
using Shared;
using U = UnityEngine;

public class SessionManager : IManager
{
	public delegate void NetworkErrorHandler(NetError error);

	/// <summary>
	/// Raised for client errors, failed registration, player disconnects and pauses longer than the
	/// allowed time.
	/// </summary>
	public event NetworkErrorHandler m_onNetworkError;
	public event Shared.NetworkClient.PacketHandler m_onReceivePacket;

	SessionInfo m_sessionInfo	  = new SessionInfo();
	
	/// <summary>
	/// Set on pause and cleared on resume, so repeated notifications send at most one paused or
	/// resumed packet.
	/// </summary>
	bool m_appPaused = false;
	
	bool m_networkInitialized = false;
	Shared.NetworkClient m_networkClient  = new Shared.NetworkClient();
	
	public bool SessionConnected
	{
		get
		{
			return	m_sessionInfo.m_state == SessionState.Connected;
		}
	}

	private void Update()
	{
		m_networkClient.Update();

		// The register packet goes out only on the Update where the client first reports a server
		// connection while the state is still Connecting.
		if (m_sessionInfo.m_state == SessionState.Connecting && m_networkClient.ConnectedToServer) {
			m_sessionInfo.m_state = SessionState.Authorizing;
			InitiatePlayerAuthorization();
		}
	}

	/// <summary>
	/// Must run before the network starts, because the raisers below invoke both events directly.
	/// </summary>
	public override void Initialize() {
		// Initialize with empty delegate handlers so we don't have to worry about the null
		// condition elsewhere.
		m_onNetworkError = delegate (NetError a){};
		m_onReceivePacket = delegate (NetPacket a){};

		// Register for the global app events.
		GameEngine.Instance.m_onApplicationPause += OnApplicationPause;
		GameEngine.Instance.m_onApplicationResume += OnApplicationResume;
	}

	public override void StartManager() {

	}

	public override void Shutdown() {
		ShutdownNetwork();

		// Unregister for the global app events.
		GameEngine.Instance.m_onApplicationPause -= OnApplicationPause;
		GameEngine.Instance.m_onApplicationResume -= OnApplicationResume;
	}

	/// <summary>
	/// The flag makes this a no-op when the network is not running and lets InitializeNetwork hook
	/// the client again afterwards.
	/// </summary>
	public void ShutdownNetwork() {
		if (m_networkInitialized) {
			m_networkInitialized = false;
			m_networkClient.m_onNetworkError -= OnNetworkError;
			m_networkClient.Shutdown();
			m_networkClient.m_onPacketReceive -= OnReceivePacket;
		}
	}

	/// <summary>
	/// A second call without ShutdownNetwork in between does nothing, so handlers are never
	/// attached twice.
	/// </summary>
	public void InitializeNetwork() {
		if (!m_networkInitialized) {
			m_networkInitialized = true;
			m_networkClient.Initialize();
			m_networkClient.m_onPacketReceive += OnReceivePacket;
			m_sessionInfo.m_state = SessionState.Uninitialized;

			m_networkClient.m_onNetworkError += OnNetworkError;
		}
	}

	public void ConnectToServer(SessionInfo info) {
		// Field values are copied into the manager's own SessionInfo, so later changes to the
		// caller's object do not reach this session.
		m_sessionInfo.LoadConnectInfo(info);

		U.Debug.Log("Initiating connection to " + m_sessionInfo.m_serverAddress + ":" + m_sessionInfo.m_serverPort);
		m_networkClient.ConnectToServer(m_sessionInfo.m_serverAddress, m_sessionInfo.m_serverPort);
		m_sessionInfo.m_state = SessionState.Connecting;
	}

	private void InitiatePlayerAuthorization() {

		// The packet carries the player id, the player session id as token, the client's host id,
		// the channel type, the user name and the HTTP session id.
		NetPacketRegisterChannel connectPacket = new NetPacketRegisterChannel();

		connectPacket.m_playerId = m_sessionInfo.m_playerId;
		connectPacket.m_playerToken = m_sessionInfo.m_playerSessionId;
		connectPacket.m_hostId = m_networkClient.HostId;
		connectPacket.m_channelType = m_sessionInfo.m_type;

		connectPacket.m_playerName = U2G.GetUserName();

		connectPacket.m_sessionId = GameEngine.HttpNetworkClient.SessionId;

		m_networkClient.SendPacket(connectPacket);
		m_sessionInfo.m_state = SessionState.Authorizing;
	}

	public void OnReceivePacket(NetPacket packet) {

		if (m_sessionInfo == null)
			return;
		
		// Only process game play packets when I have fully connected up with the
		// server.
		if (m_sessionInfo.m_state == SessionState.Connected){
			// Forwarding comes before the switch, so the register reply itself is not forwarded;
			// the state is still Authorizing when it arrives.
			m_onReceivePacket(packet);
		}

		// Catch authorization packets in response to our authorization request.
		switch (packet.Header.Type) {
				
		// Register session operation
		case PacketType.REGISTER_CHANNEL_RSP:

			if (m_sessionInfo.m_state == SessionState.Authorizing) {
				
				NetPacketRegisterChannelRsp regPacket = (NetPacketRegisterChannelRsp)packet;
					
					
				// On success the server's channel id is stored. On failure the state stays
				// Authorizing and only the error event fires.
				if (regPacket.m_regSucceeded) {
					m_sessionInfo.m_channelId = regPacket.m_channelId;
					// Go ahead and just assume that it's okay to move forward now.
					m_sessionInfo.m_state = SessionState.Connected;
				}
				else {
					NetErrorSessionValidation error = new NetErrorSessionValidation { Description = "Session Validation Failed." };
					U.Debug.LogError(error.Description);
					m_onNetworkError(error);	
				}
			}
			else {
				U.Debug.LogError(string.Format("Received packet of type {0} while in session state {1}.  Packet ignored.", packet.Header.Type, m_sessionInfo.m_state));
			}
			break;

		case PacketType.PLAYER_DISCONNECT:

			NetPacketPlayerDisconnected player = (NetPacketPlayerDisconnected)packet;

			// A disconnect becomes an error whose Description is the player id, whatever the
			// session state.
			m_onNetworkError(new NetErrorPlayerDisconnect { Description = player.m_playerId });
			break;
		}
	}

	public void SendPacket(NetPacket packet) {
		// Packets sent before the state reaches Connected are dropped with a warning, not queued.
		if (m_sessionInfo != null && m_sessionInfo.m_state == SessionState.Connected) {
			m_networkClient.SendPacket(packet); // Allow raw network error to propagate out (only place that I'll do this.)
		}
		else {
			U.Debug.LogWarning(string.Format("Attempt to send a packet of type {0} before the Session Manager is connected.  Packet Dropped.", packet.Header.Type));
		}
	}

	public void OnNetworkError(NetError error) {
		m_onNetworkError(error);
	}

	public void PrintNetStats() {
		
		m_networkClient.PrintNetStats();
	}

	public void OnApplicationPause() {
		// we get repeated pause messages on iOS. Make sure we don't duplicate them.
		if (!m_appPaused) {
			m_appPaused = true;
			// The flag is set even when not connected, so the next resume still takes its branch.
			if (SessionConnected) {
				NetPacketClientPaused packet = new NetPacketClientPaused();
				SendPacket(packet);
			}
		}

	}

	public void OnApplicationResume(int pausedTimeMs) {
		if (m_appPaused) {
			m_appPaused = false;
			
			if (SessionConnected) {
				// A pause longer than ClientGlobals.DisconnectOnPauseTime raises a game-pause
				// error instead of telling the server the client resumed.
				if (pausedTimeMs > ClientGlobals.DisconnectOnPauseTime) {
					NetError resumeError = new NetErrorGamePause();
					m_onNetworkError(resumeError);
				} else {
					NetPacketClientResumed packet = new NetPacketClientResumed();
					SendPacket(packet);
				}
				
			}	
			else {
				// Without a connected session the client is torn down and rehooked, which resets
				// the state to Uninitialized; a new ConnectToServer call is needed to reconnect.
				ShutdownNetwork();
				InitializeNetwork();
			}
		}
	}
}
