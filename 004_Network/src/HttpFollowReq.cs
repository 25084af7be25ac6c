/*
 * Builds the follow request for one user id by wrapping it in a MessageBody under ID_followReq.
 * The id is stored without checks.
 */
using net.velmevel.proto;

/// <summary>
/// Http follow req.
/// </summary>
public class HttpFollowReq : IHttpPktReq
{
    private string m_userId = string.Empty;

    public HttpFollowReq(string userId) {
        m_userId = userId;
    }

    public MessageId Id {
        get {
            return MessageId.ID_followReq;
        }
    }

    public MessageBody GetBody() {
        MsgFollowReq followReq = new MsgFollowReq();
        followReq.userId = m_userId;

        MessageBody body = new MessageBody();
        body.followReq = followReq;
        return body;
    }
}
