/*
 * Builds a remove-friend request: the constructor stores the friend's user id, and GetBody sends
 * it in a MsgRemoveFriendReq tagged REMOVEFRIENDREQ.
 */
using net.velmevel.proto;

public class HttpRemoveFriendReq : IHttpPktReq
{
    public HttpRemoveFriendReq(string userId)
    {
        this.m_userId = userId;
    }

    public MessageId Id
    {
        get { return MessageId.REMOVEFRIENDREQ; }
    }

    public MessageBody GetBody()
    {
        MsgRemoveFriendReq message = new MsgRemoveFriendReq();
        message.userId = m_userId;

        MessageBody body = new MessageBody();
        body.removeFriendReq = message;

        return body;
    }

    string m_userId = string.Empty;
}
