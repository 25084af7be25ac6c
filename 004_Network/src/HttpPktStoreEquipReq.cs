/*
 * Builds an equip request. The constructor packs the item kind and key into a GameThingInfo, and
 * GetBody sends that record together with the unload flag as a MsgStoreEquipReq tagged
 * STOREEQUIPREQ.
 */
using net.velmevel.proto;
using UnityEngine;

/// <summary>
/// 장비 상품 착용 요청
/// </summary>
public class HttpPktStoreEquipReq : IHttpPktReq
{
    public HttpPktStoreEquipReq(GameThing type, string id, bool unload)
    {
        m_equipThing = new GameThingInfo();
        m_equipThing.thing = type;
        m_equipThing.key = id;
        m_unload = unload;
    }

    public MessageId Id
    {
        get
        {
            return MessageId.STOREEQUIPREQ;
        }
    }

    public MessageBody GetBody()
    {
        MsgStoreEquipReq equipReq = new MsgStoreEquipReq();
        // The same GameThingInfo instance goes into every body that GetBody builds.
        equipReq.thing = m_equipThing;
        equipReq.unload = m_unload;

        MessageBody body = new MessageBody();
        body.storeEquipReq = equipReq;

        return body;
    }

    GameThingInfo m_equipThing;
    bool m_unload;
}
