/*
 * Reads a follow-suggestion notification into a list of ProtoFollowData, one per players entry.
 * Although it is a notification, it implements IHttpPktRsp and loads through LoadMessage.
 * LoadMessage returns false if the body or its followSuggestNty part is null.
 */
using System.Collections.Generic;

using net.velmevel.proto;

/// <summary>
/// Http follow suggest nty.
/// </summary>
public class HttpFollowSuggestNty : IHttpPktRsp
{
    public HttpFollowSuggestNty() {
        PlayerList = new List<ProtoFollowData>();
    }

    public List<ProtoFollowData> PlayerList {
        get;
        private set;
    }

    // messageBody
    public bool LoadMessage(MessageBody body) {
        if(body == null) {
            return false;
        }

        MsgFollowSuggestNty followSuggestNty = body.followSuggestNty;
        if(followSuggestNty == null) {
            return false;
        }

        for (int index = 0; index < followSuggestNty.players.Count; ++index) {
            PlayerList.Add(new ProtoFollowData(followSuggestNty.players[index]));
        }

        return true;
    }
}
