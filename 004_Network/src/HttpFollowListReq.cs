/*
 * Requests the follow list. The message carries no fields, so GetBody only wraps an empty
 * MsgFollowListReq in a new MessageBody.
 */
using net.velmevel.proto;

public class HttpFollowListReq : IHttpPktReq
{
    public HttpFollowListReq()
    {
    }

    public MessageId Id
    {
        get
        {
            return MessageId.FollowListReq;
        }
    }

    public MessageBody GetBody()
    {
        MsgFollowListReq message = new MsgFollowListReq();

        //Nothing to do here
        MessageBody body = new MessageBody();
        body.followListReq = message;
        return body;
    }
}
