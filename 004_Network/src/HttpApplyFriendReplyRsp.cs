/*
 * Parses the response to a friend-application reply into the friend's data and an AddFriendStatus.
 */
using net.velmevel.proto;

public class HttpApplyFriendReplyRsp : IHttpPktRsp
{
    public HttpApplyFriendReplyRsp()
    {
        FriendInfo = new ProtoFriendData();
        // This status remains when the response omits result, so such a reply reads as
        // AFS_OTHER_FRIEND_LIST_FULL, not OK.
        Result = AddFriendStatus.AFS_OTHER_FRIEND_LIST_FULL;
    }

    public ProtoFriendData FriendInfo { get; private set; }
    //오류검출용 
    public AddFriendStatus Result { get; private set; }

    public bool LoadMessage(MessageBody body)
    {
        if (body == null)
            return false;

        var message = body.applyFriendReplyRsp;

        if (message == null)
            return false;

        // Friend info is loaded whether or not result is present; a missing result does not make
        // LoadMessage return false.
        FriendInfo.LoadFromProto(message.friendInfo);

        if (message.resultSpecified)
            Result = message.result;

        return true;
    }
}
