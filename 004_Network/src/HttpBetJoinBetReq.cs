/*
 * Builds a BetJoinBetReq body from a session id, a player id and an amount.
 */
using net.velmevel.proto;

public class HttpBetJoinBetReq : IHttpPktReq
{
    public HttpBetJoinBetReq(string sessionId, string playerId, int amount)
    {
        m_sessionId = sessionId;
        m_playerId = playerId;
        m_amount = amount;
    }

    public MessageId Id
    {
        get
        {
            return MessageId.BetJoinBetReq;
        }
    }

    /// <summary>
    /// All three fields are set on every call. The string defaults only matter until the
    /// constructor replaces them, and it always does.
    /// </summary>
    public MessageBody GetBody()
    {
        MsgBetJoinBetReq message = new MsgBetJoinBetReq();
        message.sessionId = m_sessionId;
        message.playerId = m_playerId;
        message.amount = m_amount;

        MessageBody body = new MessageBody();
        body.betJoinBetReq = message;

        return body;
    }

    private string m_sessionId = string.Empty;
    private string m_playerId = string.Empty;
    private int m_amount;
}
