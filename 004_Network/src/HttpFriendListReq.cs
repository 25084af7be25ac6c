/*
 * Builds the friend-list request, which is an empty MsgFriendListReq wrapped in a MessageBody
 * under ID_friendListReq. Unlike the other packet classes here, this class is internal.
 */
using net.velmevel.proto;

/// <summary>
/// Http friend list req.
/// </summary>
class HttpFriendListReq : IHttpPktReq
{
    public HttpFriendListReq() {
    }

    public MessageId Id {
        get {
            return MessageId.ID_friendListReq;
        }
    }

    public MessageBody GetBody() {
        MsgFriendListReq friendListReq = new MsgFriendListReq();
        
        MessageBody body = new MessageBody();
        body.friendListReq = friendListReq;
        return body;
    }
}
