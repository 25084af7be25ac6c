/*
 * Builds the outgoing follow-popup request by placing the player strings given at construction
 * inside a MessageBody sent under ID_followPopupReq.
 */
using System.Collections.Generic;

using net.velmevel.proto;

/// <summary>
/// Http follow popup req.
/// </summary>
public class HttpFollowPopupReq : IHttpPktReq
{
    List<string> m_playerList = null;

    /// <summary>
    /// Copies the caller's list, so later edits to that list do not change the request.
    /// </summary>
    public HttpFollowPopupReq(List<string> list) {
        m_playerList = new List<string>();
        m_playerList.AddRange(list);
    }

    public MessageId Id {
        get {
            return MessageId.ID_followPopupReq;
        }
    }

    public MessageBody GetBody() {
        MsgFollowPopupReq req = new MsgFollowPopupReq();
        req.players.AddRange(m_playerList);

        MessageBody body = new MessageBody();
        body.followPopupReq = req;
        return body;
    }
}
