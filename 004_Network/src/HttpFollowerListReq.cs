/*
 * Builds the follower-list request, sending the current page number in a MessageBody under
 * ID_followerListReq.
 */
using net.velmevel.proto;

/// <summary>
/// Http follower list req.
/// </summary>
public class HttpFollowerListReq : IHttpPktReq
{
    /// <summary>
    /// This field is public so a caller can set the page before GetBody. It starts at 1 and is not
    /// range-checked.
    /// </summary>
    public int m_page = 1;

    public HttpFollowerListReq() {
        m_page = 1;
    }

    public MessageId Id {
        get {
            return MessageId.ID_followerListReq;
        }
    }

    public MessageBody GetBody() {
        MsgFollowerListReq followerListReq = new MsgFollowerListReq();
        followerListReq.page = m_page;

        MessageBody body = new MessageBody();
        body.followerListReq = followerListReq;
        return body;
    }
}
