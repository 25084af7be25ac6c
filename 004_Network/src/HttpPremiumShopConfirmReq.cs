/*
 * Builds the purchase-confirmation request for a real-money item. The constructor stores the store
 * id, transaction id, receipt, currency code, product id, signature and cost, and GetBody copies
 * all seven unchanged into a MsgNewPremiumShopConfirmReq.
 */
using net.velmevel.proto;
using UnityEngine;

/// <summary>
/// 리얼캐쉬 상품 구매 확인 요청
/// </summary>
public class HttpPremiumShopConfirmReq : IHttpPktReq
{
    public HttpPremiumShopConfirmReq(string storeId, string transactionId, string receipt, string iosCurrencyCode, string storeProductId, string signature, int cost)
    {
        m_storeId = storeId;
        m_transactionId = transactionId;
        m_receipt = receipt;
        // The iosCurrencyCode argument is stored in m_isoCurrencyCode and is sent as
        // isoCurrencyCode.
        m_isoCurrencyCode = iosCurrencyCode;
        m_storeProductId = storeProductId;
        m_signature = signature;
        m_cost = cost;
    }

    public MessageId Id
    {
        get
        {
            return  MessageId.PREMIUMSHOPCONFIRMREQ;
        }
    }

    public MessageBody GetBody()
    {
        // The message type and its body slot are the New variants, while Id still reports
        // PREMIUMSHOPCONFIRMREQ.
        MsgNewPremiumShopConfirmReq premiumShopConfirmReq = new MsgNewPremiumShopConfirmReq();
        
        premiumShopConfirmReq.storeId = m_storeId;
        premiumShopConfirmReq.transactionId = m_transactionId;
        premiumShopConfirmReq.receipt = m_receipt;
        premiumShopConfirmReq.isoCurrencyCode = m_isoCurrencyCode;
        premiumShopConfirmReq.storeProductId = m_storeProductId;
        premiumShopConfirmReq.signature = m_signature;
        premiumShopConfirmReq.cost = m_cost;

        MessageBody body = new MessageBody();
        body.newPremiumShopConfirmReq = premiumShopConfirmReq ;

        return body;    
    }

    string m_storeId ;
    string m_transactionId ;
    string m_receipt ;
    string m_isoCurrencyCode ;
    string m_storeProductId ;
    string m_signature;
    int m_cost;
}
