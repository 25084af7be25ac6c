/*
 * Builds a store purchase request: the constructor stores the goods id, and GetBody sends it as
 * the id of a MsgStoreBuyReq tagged STOREBUYREQ.
 */
using net.velmevel.proto;
using UnityEngine;

/// <summary>
/// 아이템 구매를 위한 요청
/// </summary>
public class HttpPktStoreBuyReq : IHttpPktReq
{
    public HttpPktStoreBuyReq(string goodId)
    {
        m_goodId = goodId;
    }

    public MessageId Id
    {
        get
        {
            return MessageId.STOREBUYREQ ;
        }
    }

    public MessageBody GetBody()
    {
        MsgStoreBuyReq buyReq = new MsgStoreBuyReq();
        buyReq.id = m_goodId;

        MessageBody body = new MessageBody();
        body.storeBuyReq = buyReq;

        return body;
    }

    string m_goodId = string.Empty;
}
