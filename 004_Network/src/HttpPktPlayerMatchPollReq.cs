/*
 * Builds an empty match-poll request: Id reports PLAYERMATCHPOLLREQ, and GetBody wraps a new
 * MsgPlayerMatchPollReq with no fields in a MessageBody.
 */
using net.velmevel.proto;

public class HttpPktPlayerMatchPollReq : IHttpPktReq
{
    public HttpPktPlayerMatchPollReq()
    {
    }

    public MessageId Id
    {
        get { return MessageId.PLAYERMATCHPOLLREQ; } 
    }

    public MessageBody GetBody()
    {
        MsgPlayerMatchPollReq matchPollReq = new MsgPlayerMatchPollReq();

        MessageBody body = new MessageBody();
        body.playerMatchPollReq = matchPollReq;

        return body;
    }
}
