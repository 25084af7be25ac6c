/*
 * Reads the friend entries of an ApplyFriendList response, wrapping each proto friend in a
 * ProtoFriendData.
 */
using net.velmevel.proto;
using System.Collections.Generic;

public class HttpApplyFriendListRsp : IHttpPktRsp
{
    public HttpApplyFriendListRsp()
    {
        FriendList = new List<ProtoFriendData>();
    }

    public List<ProtoFriendData> FriendList { get; private set; }

    public bool LoadMessage(MessageBody body)
    {
        // Returns false when either the body or its applyFriendListRsp part is absent, and
        // FriendList stays as it was.
        if (body == null)
            return false;

        var message = body.applyFriendListRsp;

        if (message == null)
            return false;

        // Entries are appended, so loading into the same instance twice keeps the earlier entries
        // as well.
        for (int i = 0; i < message.friends.Count; i++)
        {
            FriendList.Add(new ProtoFriendData(message.friends[i]));
        }

        return true;
    }
}
