/*
 * Tracks one session connection on behalf of a named owner, on top of GameEngine.SessionMgr.
 * ConnectSession records the owner and error callback and starts connecting, and Update moves the
 * state to Connected once SessionMgr reports the session up. A network error restarts the network,
 * calls the owner's callback and leaves the state at Error. Errors reach this class only after
 * StartManager subscribes to SessionMgr's error event.
 */
using UnityEngine;

public class SessionConnector : IManager
{
    public enum ConnectionState
    {
        None,
        RequestingConnection,
        Connected,
        Error,
        Timeout,
    };

    ConnectionState m_state;
    System.Action<Shared.NetError> m_onErrorCallback;

    public SessionConnector()
    {
    }

    public SessionInfo CurrentSession { get; private set; }

    public override void Initialize()
    {
        m_state = ConnectionState.None;
        m_onErrorCallback = null;
        CurrentSession = new SessionInfo();
        OwnerName = string.Empty;
    }

    public override void StartManager()
    {
        GameEngine.SessionMgr.m_onNetworkError += OnNetworkError;
    }

    public override void Shutdown()
    {
        GameEngine.SessionMgr.m_onNetworkError -= OnNetworkError;
    }

    void Update()
    {
        switch (m_state)
        {
            case ConnectionState.RequestingConnection:
                if (GameEngine.SessionMgr.SessionConnected)
                    m_state = ConnectionState.Connected;
                break;

            case ConnectionState.None:  // Idle state
            case ConnectionState.Connected:  // Idle state
            case ConnectionState.Error:  // Idle state
            default:
                break;
        }
    }

    public bool IsConnected
    {
        get { return m_state == ConnectionState.Connected; }
    }

    public bool IsError
    {
        get { return m_state == ConnectionState.Error || m_state == ConnectionState.Timeout; }
    }

    public string OwnerName { get; private set; }

    public void ConnectSession(string ownerName, SessionInfo info, System.Action<Shared.NetError> onErrorCallback = null)
    {
        OwnerName = ownerName;
        m_onErrorCallback = onErrorCallback;
        CurrentSession = info;

        m_state = ConnectionState.RequestingConnection;
        GameEngine.SessionMgr.ConnectToServer(info);
    }

    /// <summary>
    /// Only the owner that connected can disconnect; any other name does nothing. The network
    /// restarts only if a connection was active or pending.
    /// </summary>
    public void DisconnectSession(string ownerName)
    {
        if (OwnerName == ownerName)
        {
            m_onErrorCallback = null;

            if (m_state == ConnectionState.Connected || m_state == ConnectionState.RequestingConnection)
            {
                m_state = ConnectionState.None;
                RestartNetwork();
            }

            OwnerName = string.Empty;
        }
    }

    void OnNetworkError(Shared.NetError error)
    {
        // The callback runs after the restart and before the state becomes Error, so inside it
        // IsError still reflects the state from before this error.
        RestartNetwork();

        if (m_onErrorCallback != null)
            m_onErrorCallback(error);

        m_state = ConnectionState.Error;
    }

    void RestartNetwork()
    {
        // Unsubscribing first and resubscribing afterwards keeps the handler attached exactly
        // once, and detached during the shutdown and initialize calls.
        GameEngine.SessionMgr.m_onNetworkError -= OnNetworkError;
        GameEngine.SessionMgr.ShutdownNetwork();
        GameEngine.SessionMgr.InitializeNetwork();
        GameEngine.SessionMgr.m_onNetworkError += OnNetworkError;
    }
}
