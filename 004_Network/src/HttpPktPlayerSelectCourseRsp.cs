/*
 * Reads the course-selection reply, which carries the selection result plus the session and
 * game-server details. The constructor gives every property an empty, false, CSE_NONE or -1
 * default. LoadMessage copies each field of MsgPlayerSelectCourseRsp only when its Specified flag
 * is set, so absent fields keep those defaults. It returns false only when the body or its
 * playerSelectCourseRsp is missing.
 */
using net.velmevel.proto;

public class HttpPktPlayerSelectCourseRsp : IHttpPktRsp
{
    public HttpPktPlayerSelectCourseRsp()
    {
        CourseId = string.Empty;
        Error = CourseSelectError.CSE_NONE;
        SessionId = string.Empty;
        SessionToken = string.Empty;
        ServerName = string.Empty;
        ServerAddress = string.Empty;
        // -1 lies outside the valid port range, so it shows that the reply carried no serverPort.
        ServerPort = -1;
        Player1Id = string.Empty;
        PlayerAuthToken = string.Empty;
        Player2Id = string.Empty;
        // NoMatch, IsPvP and IsLive read false unless the reply specifies them.
        NoMatch = false;
        IsPvP = false;
        IsLive = false;
    }
    
    public string CourseId
    {
        get;
        private set;
    }

    public CourseSelectError Error
    {
        get;
        private set;
    }

    public string SessionId
    {
        get;
        private set;
    }

    public string SessionToken
    {
        get;
        private set;
    }

    public string ServerName
    {
        get;
        private set;
    }

    public string ServerAddress
    {
        get;
        private set;
    }

    public int ServerPort
    {
        get;
        private set;
    }

    public string Player1Id
    {
        get;
        private set;
    }

    public string PlayerAuthToken
    {
        get;
        private set;
    }

    public string Player2Id
    {
        get;
        private set;
    }

    public bool NoMatch
    {
        get;
        private set;
    }

    public bool IsPvP
    {
        get;
        private set;  
    }

    public bool IsLive
    {
        get;
        private set;
    }

    
    /// <summary>
    /// Only the two null checks can fail; a reply with every field unspecified still returns true
    /// and leaves all defaults in place.
    /// </summary>
    public bool LoadMessage(MessageBody body)
    {
        if (body == null)
            return false;

        MsgPlayerSelectCourseRsp rsp = body.playerSelectCourseRsp;
        if (rsp == null)
            return false;

        // Each guard keeps the default for an omitted field. For example, a reply with only error
        // set yields that error, empty session strings and ServerPort -1.
        if (rsp.courseIdSpecified)
        {
            CourseId = rsp.courseId;
        }

        if (rsp.errorSpecified)
        {
            Error = rsp.error;
        }

        if (rsp.sessionIdSpecified)
        {
            SessionId = rsp.sessionId;
        }

        if (rsp.sessionTokenSpecified)
        {
            SessionToken = rsp.sessionToken;
        }

        if (rsp.serverAddressSpecified)
        {
            ServerAddress = rsp.serverAddress;
        }

        if (rsp.serverPortSpecified)
        {
            ServerPort = rsp.serverPort;
        }

        if (rsp.player1IdSpecified)
        {
            Player1Id = rsp.player1Id;
        }

        if (rsp.playerAuthTokenSpecified)
        {
            PlayerAuthToken = rsp.playerAuthToken;
        }

        if (rsp.player2IdSpecified)
        {
            Player2Id = rsp.player2Id;
        }

        if (rsp.noMatchSpecified)
        {
            NoMatch = rsp.noMatch;
        }

        // The proto field is spelled isPvp and is copied into IsPvP.
        if (rsp.isPvpSpecified)
        {
            IsPvP = rsp.isPvp;
        }

        if (rsp.isLiveSpecified)
        {
            IsLive = rsp.isLive;
        }

        return true;
    }
}
