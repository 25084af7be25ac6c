/*
 * Builds the real-money store info request: the constructor stores a context string, and GetBody
 * sends it in a MsgPremiumShopUpdateReq tagged PREMIUMSHOPUPDATEREQ.
 */
using net.velmevel.proto;
using UnityEngine;

/// <summary>
/// 리얼캐쉬 상점 정보 요청
/// </summary>
public class HttpPremiumShopUpdate : IHttpPktReq
{
    public HttpPremiumShopUpdate(string context)
    {
        m_context = context;
    }

    public MessageId Id
    {
        get
        {
            return MessageId.PREMIUMSHOPUPDATEREQ;
        }
    }

    public MessageBody GetBody()
    {
        MessageBody body = new MessageBody();

        MsgPremiumShopUpdateReq premiumShopUpdateReq = new MsgPremiumShopUpdateReq();
        premiumShopUpdateReq.context = m_context;

        body.premiumShopUpdateReq = premiumShopUpdateReq;

        return body;
    }

    string m_context;
}
