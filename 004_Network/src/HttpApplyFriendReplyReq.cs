/*
 * Sends the local reply to a friend application by copying the target user id and the result flag
 * into an ApplyFriendReplyReq message.
 */
using net.velmevel.proto;

public class HttpApplyFriendReplyReq : IHttpPktReq
{
    public HttpApplyFriendReplyReq(string userId, bool result)
    {
        m_userId = userId;
        m_result = result;
    }

    public MessageId Id
    {
        get
        {
            return MessageId.ApplyFriendReplyReq;
        }
    }

    public MessageBody GetBody()
    {
        MsgApplyFriendReplyReq message = new MsgApplyFriendReplyReq();
        message.userId = m_userId;
        message.result = m_result;

        MessageBody body = new MessageBody();
        body.applyFriendReplyReq = message;

        return body;
    }

    private bool m_result;
    /// <summary>
    /// The constructor always overwrites this empty default, including with a null argument.
    /// </summary>
    private string m_userId = string.Empty;
}
