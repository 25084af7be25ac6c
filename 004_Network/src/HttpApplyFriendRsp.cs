/*
 * Parses the response to a friend application into the friend's data, read from the friend field,
 * and an AddFriendStatus.
 */
using net.velmevel.proto;

public class HttpApplyFriendRsp : IHttpPktRsp
{
    public HttpApplyFriendRsp()
    {
        FriendInfo = new ProtoFriendData();
        // OK remains when the response omits result, so only an explicit status reports anything
        // else.
        Result = AddFriendStatus.OK;
    }

    public ProtoFriendData FriendInfo { get; private set; }
    public AddFriendStatus Result { get; private set; }

    public bool LoadMessage(MessageBody body)
    {
        if (body == null)
            return false;

        var message = body.applyFriendRsp;

        if (message == null)
            return false;

        FriendInfo.LoadFromProto(message.friend);

        if (message.resultSpecified)
            Result = message.result;

        return true;
    }
}
