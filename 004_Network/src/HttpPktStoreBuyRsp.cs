/*
 * Reads the store-buy reply. LoadMessage stores the id when it is specified, and loads the bought
 * item into the ProtoGameThingInfo made in the constructor when the reply includes one.
 */
using net.velmevel.proto;
using UnityEngine;

/// <summary>
/// 아이템 구매 요청에 대한 응답
/// </summary>
public class HttpPktStoreBuyRsp : IHttpPktRsp
{
    public HttpPktStoreBuyRsp()
    {
        thing = new ProtoGameThingInfo();
    }

    /// <summary>
    /// Not set by the constructor, so it is null until a reply with a specified id is loaded.
    /// </summary>
    public string storeId
    {
        get;
        private set;
    }

    public ProtoGameThingInfo thing
    {
        get; 
        private set;
    }

    public bool LoadMessage(MessageBody body)
    {
        if (body == null)
            return false;

        MsgStoreBuyRsp rsp = body.storeBuyRsp;
        if (rsp == null)
            return false;

        if (rsp.idSpecified)
        {
            storeId = rsp.id;
        }
        if (rsp.thing != null)
        {
            thing.LoadFromProto(rsp.thing);
        }
      
        return true;
    }
}
