/*
 * Reads a follower-list response into a list of ProtoFollowData, one per followers entry.
 * LoadMessage returns false if the body or its followerListRsp part is null.
 */
using System.Collections.Generic;

using net.velmevel.proto;

/// <summary>
/// Http follower list rsp.
/// </summary>
public class HttpFollowerListRsp : IHttpPktRsp
{
    public HttpFollowerListRsp() {
        FollowerList = new List<ProtoFollowData>();
    }

    public List<ProtoFollowData> FollowerList {
        get;
        private set;
    }

    // messageBody
    public bool LoadMessage(MessageBody body) {
        if(body == null) {
            return false;
        }
        MsgFollowerListRsp followerListRsp = body.followerListRsp;
        if(followerListRsp == null) {
            return false;
        }

        // Appends to whatever the list already holds, so reloading duplicates followers.
        for(int i=0; i< followerListRsp.followers.Count; i++) {
            FollowerList.Add(new ProtoFollowData(followerListRsp.followers[i]));
        }

        return true;
    }
}
