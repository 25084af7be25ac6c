/*
 * Reads a friend-list response into a list of ProtoFriendData, one per friends entry. LoadMessage
 * returns false if the body or its friendListRsp part is null.
 */
using System.Collections.Generic;

using net.velmevel.proto;

/// <summary>
/// Http friend list rsp.
/// </summary>
public class HttpFriendListRsp : IHttpPktRsp
{
    public HttpFriendListRsp() {
        FriendList = new List<ProtoFriendData>();
    }

    public List<ProtoFriendData> FriendList {
        get;
        private set;
    }

    // messageBody
    public bool LoadMessage(MessageBody body) {
        if(body == null) {
            return false;
        }
        MsgFriendListRsp friendListRsp = body.friendListRsp;
        if(friendListRsp == null) {
            return false;
        }

        // Entries are added to the existing list, so a second load repeats them.
        for(int i=0; i< friendListRsp.friends.Count; i++) {
            FriendList.Add(new ProtoFriendData(friendListRsp.friends[i]));
        }

        return true;
    }
}
