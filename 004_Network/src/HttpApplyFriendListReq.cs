/*
 * Requests the friend application list. The message carries no fields, so GetBody only wraps an
 * empty MsgApplyFriendListReq in a new MessageBody.
 */
using net.velmevel.proto;

public class HttpApplyFriendListReq : IHttpPktReq
{
    public HttpApplyFriendListReq()
    {
        
    }

    public MessageId Id
    {
        get
        {
            return MessageId.ApplyFriendListReq;
        }
    }

    public MessageBody GetBody()
    {
        MsgApplyFriendListReq message = new MsgApplyFriendListReq();

        //Nothing to do here

        MessageBody body = new MessageBody();
        body.applyFriendListReq = message;

        return body;
    }
}
