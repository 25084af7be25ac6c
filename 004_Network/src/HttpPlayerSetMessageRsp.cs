/*
 * Reads the set-message reply. PlayerMessage and Status keep their empty and MCS_NONE defaults
 * unless the reply specifies them, and LoadMessage returns false only when the body or reply is
 * missing.
 */
using net.velmevel.proto;

public class HttpPlayerSetMessageRsp : IHttpPktRsp
{
    public HttpPlayerSetMessageRsp()
    {
        PlayerMessage = string.Empty;
        Status = MessageChangeStatus.MCS_NONE;
    }

    public string PlayerMessage
    {
        get;
        private set;
    }

    public MessageChangeStatus Status
    {
        get;
        private set;
    }

    public bool LoadMessage(net.velmevel.proto.MessageBody body)
    {
        if (body == null)
            return false;

        MsgPlayerSetMessageRsp rsp = body.playerSetMessageRsp;
        if (rsp == null)
            return false;

        if (rsp.messageSpecified)
        {
            PlayerMessage = rsp.message;
        }

        if (rsp.statusSpecified)
        {
            Status = rsp.status;
        }

        return true;
    }
}
