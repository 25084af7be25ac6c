/*
 * Builds the pre-purchase request for a real-money package: the constructor stores the package id
 * and context, and GetBody sends both in a MsgPremiumShopPreBuyReq tagged PREMIUMSHOPPREBUYREQ.
 */
using net.velmevel.proto;
using UnityEngine;

/// <summary>
/// 리얼캐쉬 상품 구매 전 요청
/// </summary>
public class HttpPremiumShopPreBuy : IHttpPktReq
{
    public HttpPremiumShopPreBuy(string packageId, string context)
    {
        this.packageId = packageId;
        this.context = context;
    }

    public MessageId Id
    {
        get
        {
            return  MessageId.PREMIUMSHOPPREBUYREQ ;
        }
    }

    public MessageBody GetBody()
    {
        MsgPremiumShopPreBuyReq preBuyReq = new MsgPremiumShopPreBuyReq();
        preBuyReq.context = context;
        preBuyReq.packageId = packageId;

        MessageBody body = new MessageBody();
        body.premiumShopPreBuyReq = preBuyReq;

        return body;    
    }

    string context = string.Empty;
    string packageId = string.Empty;
}
