/*
 * Reads the equip reply, which must name both the item kind and its key; unload falls back to
 * false when the reply does not specify it.
 */
using net.velmevel.proto;

public class HttpPktStoreEquipRsp : IHttpPktRsp
{
    public HttpPktStoreEquipRsp()
    {
    }

    public GameThing equipedThingType
    {
        get;
        private set;
    }

    public string equipedThingId
    {
        get;
        private set;
    }

    public bool unload
    {
        get;
        private set;
    }

    public bool LoadMessage(MessageBody body)
    {
        if (body == null)
            return false;

        MsgStoreEquipRsp rsp = body.storeEquipRsp;
        // Fails when the item record, its kind flag or its key flag is absent, leaving all three
        // properties at their previous values.
        if (rsp == null || rsp.thing == null || !rsp.thing.thingSpecified || !rsp.thing.keySpecified)
            return false;

        equipedThingType = rsp.thing.thing;
        equipedThingId = rsp.thing.key;
        if (rsp.unloadSpecified)
            unload = rsp.unload;
        else
            unload = false;

        return true;
    }
}
