/*
 * Reads a follow-popup response into a soft-currency amount and a list of ProtoFollowData, one per
 * following entry. LoadMessage returns false if the body or its followPopupRsp part is null, and
 * then both properties keep their previous values.
 */
using System.Collections.Generic;

using net.velmevel.proto;

/// <summary>
/// Http follow popup rsp.
/// </summary>
public class HttpFollowPopupRsp : IHttpPktRsp
{
    public HttpFollowPopupRsp() {
        SoftCurrency = 0;
        FollowingList = new List<ProtoFollowData>();
    }

    public int SoftCurrency {
        get;
        private set;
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
        MsgFollowPopupRsp popupRsp = body.followPopupRsp;
        if(popupRsp == null) {
            return false;
        }

        SoftCurrency = popupRsp.softCurrency;

        // Appends without clearing, so a repeated load duplicates entries.
        foreach(FollowInfo info in popupRsp.following) {
            FollowingList.Add(new ProtoFollowData(info));
        }

        return true;
    }
}
