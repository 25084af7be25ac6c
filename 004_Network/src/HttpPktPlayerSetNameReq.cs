/*
 * Builds a set-name request: the constructor stores the requested name, and GetBody sends it in a
 * MsgPlayerSetNameReq tagged PLAYERSETNAMEREQ.
 */
using net.velmevel.proto;

public class HttpPktPlayerSetNameReq : IHttpPktReq
{
    public HttpPktPlayerSetNameReq(string name)
    {
        this.m_name = name;
    }

    public MessageId Id
    {
        get { return MessageId.PLAYERSETNAMEREQ; } 
    }

    public MessageBody GetBody()
    {
        MsgPlayerSetNameReq setName = new MsgPlayerSetNameReq();
        setName.name = m_name;

        MessageBody body = new MessageBody();
        body.playerSetNameReq = setName;

        return body;
    }

    string m_name = string.Empty;
}
