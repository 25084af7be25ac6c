/*
 * Builds a BetCancelBetReq body whose only field is the session id, copied from the constructor on
 * every GetBody call.
 */
using net.velmevel.proto;

public class HttpBetCancelBetReq : IHttpPktReq
{
    public HttpBetCancelBetReq(string sessionId)
    {
        m_sessionId = sessionId;
    }

    public MessageId Id
    {
        get
        {
            return MessageId.BetCancelBetReq;
        }
    }

    public MessageBody GetBody()
    {
        MsgBetCancelBetReq message = new MsgBetCancelBetReq();
        message.sessionId = m_sessionId;

        MessageBody body = new MessageBody();
        body.betCancelBetReq = message;

        return body;
    }
    private string m_sessionId = string.Empty;
}
