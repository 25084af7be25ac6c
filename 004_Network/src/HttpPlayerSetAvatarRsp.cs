/*
 * Reads the set-avatar reply, whose slot in MessageBody is named playerSetAvatarRSP. Avatar keeps
 * its empty default unless the reply specifies one.
 */
using net.velmevel.proto;

public class HttpPlayerSetAvatarRsp : IHttpPktRsp
{
    public HttpPlayerSetAvatarRsp()
    {
        Avatar = string.Empty;
    }

    public string Avatar
    {
        get;
        private set;
    }

    public bool LoadMessage(net.velmevel.proto.MessageBody body)
    {
        if (body == null)
            return false;

        MsgPlayerSetAvatarRsp rsp = body.playerSetAvatarRSP;
        if (rsp == null)
            return false;

        if (rsp.avatarSpecified)
        {
            Avatar = rsp.avatar;
        }

        return true;
    }
}
