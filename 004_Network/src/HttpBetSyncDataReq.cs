/*
 * Builds a BetSyncDataReq body whose only field is the session id, copied from the constructor on
 * every GetBody call.
 */
using net.velmevel.proto;

public class HttpBetSyncDataReq : IHttpPktReq
{
    public HttpBetSyncDataReq(string sessionId)
    {
        m_sessionId = sessionId;
    }

    public MessageId Id
    {
        get
        {
            return MessageId.BetSyncDataReq;
        }
    }

    public MessageBody GetBody()
    {
        MsgBetSyncDataReq message = new MsgBetSyncDataReq();
        message.sessionId = m_sessionId;

        MessageBody body = new MessageBody();
        body.betSyncDataReq = message;

        return body;
    }

    private string m_sessionId = string.Empty;
}
