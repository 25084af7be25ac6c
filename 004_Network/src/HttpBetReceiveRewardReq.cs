/*
 * Builds a BetReceiveRewardReq body whose only field is the session id, copied from the
 * constructor on every GetBody call.
 */
using net.velmevel.proto;

public class HttpBetReceiveRewardReq : IHttpPktReq
{
    public HttpBetReceiveRewardReq(string sessionId)
    {
        m_sessionId = sessionId;
    }

    public MessageId Id
    {
        get
        {
            return MessageId.BetReceiveRewardReq;
        }
    }

    public MessageBody GetBody()
    {
        MsgBetReceiveRewardReq message = new MsgBetReceiveRewardReq();
        message.sessionId = m_sessionId;

        MessageBody body = new MessageBody();
        body.betReceiveRewardReq = message;

        return body;
    }

    private string m_sessionId = string.Empty;
}
