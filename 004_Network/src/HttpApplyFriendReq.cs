/*
 * Wraps one target user id in an ApplyFriendReq message body reported under
 * MessageId.ApplyFriendReq.
 */
using net.velmevel.proto;

public class HttpApplyFriendReq : IHttpPktReq
{
    public HttpApplyFriendReq(string userId)
    {
        m_userId = userId;
    }

    public MessageId Id
    {
        get
        {
            return MessageId.ApplyFriendReq;
        }
    }

    public MessageBody GetBody()
    {
        MsgApplyFriendReq message = new MsgApplyFriendReq();
        // Whatever the constructor received replaces the empty default, null included.
        message.userId = m_userId;

        MessageBody body = new MessageBody();
        body.applyFriendReq = message;

        return body;
    }

    private string m_userId = string.Empty;
}
