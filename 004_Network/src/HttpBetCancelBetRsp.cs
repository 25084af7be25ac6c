/*
 * Reads the session id and BetStatus from a BetCancelBetRsp.
 */
using net.velmevel.proto;

public class HttpBetCancelBetRsp : IHttpPktRsp
{
    public HttpBetCancelBetRsp()
    {
        SessionId = string.Empty;
        // SUCCESS is the fallback: a response without a status reads as success, and one without a
        // session id leaves it empty.
        Status = BetStatus.SUCCESS;
    }

    public string SessionId { get; private set; }
    public BetStatus Status { get; private set; }

    public bool LoadMessage(MessageBody body)
    {
        if (body == null)
            return false;

        var message = body.betCancelBetRsp;

        if (message == null)
            return false;

        if (message.sessionIdSpecified)
            SessionId = message.sessionId;

        if (message.statusSpecified)
            Status = message.status;

        return true;
    }
}
