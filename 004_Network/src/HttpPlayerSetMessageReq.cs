/*
 * Builds a set-message request: the constructor stores the player's message text, and GetBody
 * sends it in a MsgPlayerSetMessageReq tagged PLAYERSETMESSAGEREQ.
 */
using net.velmevel.proto;

public class HttpPlayerSetMessageReq : IHttpPktReq
{
    public HttpPlayerSetMessageReq(string message)
    {
        this.m_message = message;
    }

    public MessageId Id
    {
        get { return MessageId.PLAYERSETMESSAGEREQ; } 
    }

    public MessageBody GetBody()
    {
        MsgPlayerSetMessageReq setMessage = new MsgPlayerSetMessageReq();
        setMessage.message = m_message;

        MessageBody body = new MessageBody();
        body.playerSetMessageReq = setMessage;

        return body;
    }

    string m_message = string.Empty;
}
