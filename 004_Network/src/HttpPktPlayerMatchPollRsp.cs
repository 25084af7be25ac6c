/*
 * Reads the match-poll reply. LoadMessage takes the status only when it is specified, always
 * converts the opponent's info and stats through HttpPktPlayerConvert, and returns false only for
 * a missing body or reply.
 */
using net.velmevel.proto;

public class HttpPktPlayerMatchPollRsp : IHttpPktRsp
{
    public HttpPktPlayerMatchPollRsp()
    {
		    // MEMWAIT is the status reported when the reply carries none; the opponent fields stay
		    // null until LoadMessage runs.
		    Status = MatchStatus.MEMWAIT;
        OpponentInfo = null;
        OpponentStats = null;
    }

    public MatchStatus Status
    {
        get;
        private set;
    }

    public PlayerInfo OpponentInfo
    {
        get;
        private set;
    }

    public PlayerStats OpponentStats
    {
        get;
        private set;
    }

    public bool LoadMessage(net.velmevel.proto.MessageBody body)
    {
        if (body == null)
            return false;

        MsgPlayerMatchPollRsp rsp = body.playerMatchPollRsp;
        if (rsp == null)
            return false;

        if (rsp.statusSpecified)
        {
            Status = rsp.status;
        }

        OpponentInfo = HttpPktPlayerConvert.GetPlayerInfo(rsp.info);
        OpponentStats = HttpPktPlayerConvert.GetPlayerStats(rsp.stats);

        return true;
    }
}
