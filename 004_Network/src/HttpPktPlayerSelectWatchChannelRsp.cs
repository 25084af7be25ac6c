/*
 * Reads the watch-channel reply. LoadMessage copies the channel status, active session token,
 * betting time and both player ids only when they are specified. It loads the nested game-session
 * info into the object made in the constructor, and returns false only when the body or its reply
 * is missing.
 */
using net.velmevel.proto;

public class HttpPktPlayerSelectWatchChannelRsp : IHttpPktRsp
{
    public HttpPktPlayerSelectWatchChannelRsp()
    {
        // These defaults describe an empty channel with no session, zero betting time and blank
        // players, and they remain for any field the reply omits.
        ChannelStatus = ChannelStatus.MEMCH_EMPTY;
        ActiveGameSessionToken = string.Empty;
        GameSessionInfo = new ProtoGameSessionInfo();
        BettingTimeLeft = 0;
        Player1Id = string.Empty;
        Player2Id = string.Empty;
    }

    public ChannelStatus ChannelStatus
    {
        get;
        private set;
    }

    public string ActiveGameSessionToken
    {
        get;
        private set;
    }

    public ProtoGameSessionInfo GameSessionInfo
    {
        get;
        private set;
    }

    public float BettingTimeLeft
    {
        get;
        private set;
    }

    public string Player1Id
    {
        get;
        private set;
    }

    public string Player2Id
    {
        get;
        private set;
    }


    public bool LoadMessage(MessageBody body)
    {
        if (body == null)
            return false;

        MsgPlayerSelectWatchChannelRsp rsp = body.playerSelectWatchChannelRsp;
        if (rsp == null)
            return false;

        if (rsp.channelStatusSpecified)
        {
            ChannelStatus = rsp.channelStatus;
        }

        if (rsp.activeGameSessionSpecified)
        {
            ActiveGameSessionToken = rsp.activeGameSession;
        }

        // The session info has no Specified flag, so a null check decides instead; LoadFromProto
        // fills the existing instance rather than replacing it.
        if (rsp.gameSessionInfo != null)
        {
            GameSessionInfo.LoadFromProto(rsp.gameSessionInfo);
        }

        if (rsp.bettingTimeLeftSpecified)
        {
            BettingTimeLeft = rsp.bettingTimeLeft;
        }

        // The proto names these player1id and player2id in lower case and they map to Player1Id
        // and Player2Id.
        if (rsp.player1idSpecified)
        {
            Player1Id = rsp.player1id;
        }

        if (rsp.player2idSpecified)
        {
            Player2Id = rsp.player2id;
        }

        return true; 
    }
}
