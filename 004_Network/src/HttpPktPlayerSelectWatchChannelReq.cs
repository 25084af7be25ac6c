/*
 * Builds an empty watch-channel request: Id reports PLAYERSELECTWATCHCHANNELREQ, and GetBody wraps
 * a new MsgPlayerSelectWatchChannelReq with no fields in a MessageBody.
 */
using net.velmevel.proto;

public class HttpPktPlayerSelectWatchChannelReq : IHttpPktReq
{
    public HttpPktPlayerSelectWatchChannelReq()
    {
    }
    
    public MessageId Id
    {
        get { return MessageId.PLAYERSELECTWATCHCHANNELREQ; } 
    }
    
    public MessageBody GetBody()
    {
        MsgPlayerSelectWatchChannelReq selectWatchChannelReq = new MsgPlayerSelectWatchChannelReq();

        MessageBody body = new MessageBody();
        body.playerSelectWatchChannelReq = selectWatchChannelReq;

        return body;
    }
}
