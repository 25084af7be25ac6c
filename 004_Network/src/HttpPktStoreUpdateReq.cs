/*
 * Builds a store-info request for one category: the constructor stores the category, and GetBody
 * sends it in a MsgStoreUpdateReq tagged STOREUPDATEREQ.
 */
using net.velmevel.proto;
using UnityEngine;

/// <summary>
/// 상점 정보 요청
/// </summary>
public class HttpPktStoreUpdateReq : IHttpPktReq
{
    public HttpPktStoreUpdateReq(string category)
    {
        m_category = category;
    }

    public MessageId Id
    {
        get
        {
            return MessageId.STOREUPDATEREQ;
        }
    }

    public MessageBody GetBody()
    {
        MsgStoreUpdateReq updateReq = new MsgStoreUpdateReq();
        updateReq.category = m_category;
        
        MessageBody body = new MessageBody();
        body.storeUpdateReq = updateReq;

        return body;
    }

    string m_category = string.Empty;
}
