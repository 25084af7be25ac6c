/*
 * Read-only description of a game session: id, display name, server address and port, and player
 * limit. It is built either from explicit values or from a MemGameSessionInfo message layered over
 * empty defaults. The private setters mean only the constructors and LoadFromProto change it.
 */
using System;
using net.velmevel.proto;

public class ProtoGameSessionInfo {
    /// <summary>
    /// Assigns the arguments as given and skips Initialize, so null strings passed here stay null.
    /// </summary>
    public ProtoGameSessionInfo(String sessionId, String sessionName, String serverAddress, Int32 serverPort, Int32 maxPlayers) {
        this.SessionId = sessionId;
        this.SessionName = sessionName;
        this.ServerAddress = serverAddress;
        this.ServerPort = serverPort;
        this.MaxPlayers = maxPlayers;
    }

    public ProtoGameSessionInfo(MemGameSessionInfo buffer) {
        Initialize();
        LoadFromProto(buffer);
    }
    public ProtoGameSessionInfo() {
        Initialize();
    }

    public string SessionId { get; private set; }
    public string SessionName { get; private set; }
    public string ServerAddress { get; private set; }
    public Int32 ServerPort { get; private set; }
    public Int32 MaxPlayers { get; private set; }


    /**********************************
     * PRIVATE
     **********************************/
    #region Private
    private void Initialize() {
        SessionId = string.Empty;
        SessionName = string.Empty;
        ServerAddress = string.Empty;
        ServerPort = 0;
        MaxPlayers = 0;
    }

    /// <summary>
    /// Copies only specified fields, and a null buffer leaves the defaults in place.
    /// </summary>
    public void LoadFromProto(MemGameSessionInfo buffer) {
        if (buffer == null) {
            return;
        }
        if (buffer.sessionIdSpecified) {
            SessionId = buffer.sessionId;
        }
        if (buffer.sessionNameSpecified) {
            SessionName = buffer.sessionName;
        }
        if (buffer.serverAddressSpecified) {
            ServerAddress = buffer.serverAddress;
        }
        if (buffer.serverPortSpecified) {
            ServerPort = buffer.serverPort;
        }
        if (buffer.maxPlayersSpecified) {
            MaxPlayers = buffer.maxPlayers;
        }
    }

    #endregion
    
}
