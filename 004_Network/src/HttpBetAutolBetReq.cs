/*
 * Packs a user id and an integer amount into a BetAutoBetReq message reported under
 * MessageId.BetAutoBetReq.
 */
using net.velmevel.proto;

public class HttpBetAutolBetReq : IHttpPktReq
{
    public HttpBetAutolBetReq(string userId, int amount)
    {
        m_userId = userId;
        m_amount = amount;
    }

    public MessageId Id
    {
        get
        {
            return MessageId.BetAutoBetReq;
        }
    }

    /// <summary>
    /// Each call builds a fresh message from the stored values, so GetBody can be called repeatedly
    /// with the same result.
    /// </summary>
    public MessageBody GetBody()
    {
        MsgBetAutoBetReq message = new MsgBetAutoBetReq();
        message.userId = m_userId;
        message.amount = m_amount;

        MessageBody body = new MessageBody();
        body.betAutoBetReq = message;

        return body;
    }

    private string m_userId = string.Empty;
    private int m_amount;
}
