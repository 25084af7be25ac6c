/*
 * Reads the set-name reply. Name and Status keep their empty and NCS_NONE defaults unless the
 * reply specifies them, and LoadMessage returns false only when the body or reply is missing.
 */
using net.velmevel.proto;

public class HttpPktPlayerSetNameRsp : IHttpPktRsp
{
    public HttpPktPlayerSetNameRsp()
    {
        Name = string.Empty;
        Status = NameChangeStatus.NCS_NONE;
    }

    public string Name
    {
        get;
        private set;
    }

    public NameChangeStatus Status
    {
        get;
        private set;
    }

    public bool LoadMessage(net.velmevel.proto.MessageBody body)
    {
        if (body == null)
            return false;

        MsgPlayerSetNameRsp rsp = body.playerSetNameRsp;
        if (rsp == null)
            return false;

        if (rsp.nameSpecified)
        {
            Name = rsp.name;
        }

        if (rsp.statusSpecified)
        {
            Status = rsp.status;
        }

        return true;
    }
}
