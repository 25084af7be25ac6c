/*
 * Builds a set-avatar request: the constructor stores the avatar string, and GetBody sends it in a
 * MsgPlayerSetAvatarReq tagged PLAYERSETAVATARREQ.
 */
using net.velmevel.proto;

public class HttpPlayerSetAvatarReq : IHttpPktReq
{
    public HttpPlayerSetAvatarReq(string avatar)
    {
        this.m_avatar = avatar;
    }

    public MessageId Id
    {
        get { return MessageId.PLAYERSETAVATARREQ; }
    }

    public MessageBody GetBody()
    {
        MsgPlayerSetAvatarReq setAvatar = new MsgPlayerSetAvatarReq();
        setAvatar.avatar = m_avatar;

        MessageBody body = new MessageBody();
        body.playerSetAvatarReq = setAvatar;

        return body;
    }

    string m_avatar = string.Empty;
}
