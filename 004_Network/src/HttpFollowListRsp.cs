/*
 * Turns a follow-list response into a list of ProtoFollowData, one per following entry.
 * LoadMessage returns false if the body or its followListRsp part is null.
 */
using System.Collections.Generic;

using net.velmevel.proto;

/// <summary>
/// Http follow list Rsp.
/// </summary>
public class HttpFollowListRsp : IHttpPktRsp
{
    public HttpFollowListRsp() {
        FollowingList = new List<ProtoFollowData>();
    }

    public List<ProtoFollowData> FollowingList {
        get;
        private set;
    }
    
    // messageBody
    public bool LoadMessage(MessageBody body) {
        if(body == null) {
            return false;
        }
        MsgFollowListRsp followListRsp = body.followListRsp;
        if(followListRsp == null) {
            return false;
        }

        // Items are appended without clearing the list first, so loading twice adds each entry
        // again.
        for (int index = 0; index < followListRsp.following.Count; ++index) {
            FollowingList.Add(new ProtoFollowData(followListRsp.following[index]));
        }

        return true;
    }
}
