/*
 * Turns the store-update reply into a StoreSells. LoadMessage requires the store record and its
 * category, then builds StoreSells with or without the auto-refresh time. It converts each goods
 * entry into a StoreGoods and adds it. store stays null unless LoadMessage succeeds.
 */
using net.velmevel.proto;

/// <summary>
/// 상점 정보 응답
/// </summary>
public class HttpPktStoreUpdateRsp : IHttpPktRsp
{
    public HttpPktStoreUpdateRsp()
    {
    }

    public StoreSells store
    {
        get;
        private set;
    }
    
    public bool LoadMessage(MessageBody body)
    {
        if (body == null)
            return false;

        MsgStoreUpdateRsp rsp = body.storeUpdateRsp;
        if (rsp == null)
            return false;

        // A missing store record counts as a failure, so store keeps its previous value.
        if (rsp.store == null)
            return false;

        // 갱신된 상점 정보가 있다면.
        if (rsp.store.categorySpecified == false)
            return false;

        // 갱신 시간이 명시된 경우
        if (rsp.store.autoRefreshTimeSpecified)
            store = new StoreSells(rsp.store.category, rsp.store.autoRefreshTime);
        else
            store = new StoreSells(rsp.store.category);

        // An empty or null goods list still succeeds and leaves the StoreSells with no goods.
        if (rsp.store.goods != null && rsp.store.goods.Count > 0)
        {
            foreach (StoreGoodsInfo protoGoodsInfo in rsp.store.goods)
            {
                StoreGoods goodsInfo = new StoreGoods();

                // When the goods record is null, GoodId, GoodType and GoodCount keep whatever
                // StoreGoods sets by default.
                if (protoGoodsInfo.goods != null)
                {
                    goodsInfo.GoodId = protoGoodsInfo.goods.keySpecified == true ? protoGoodsInfo.goods.key : null;
                    goodsInfo.GoodType = protoGoodsInfo.goods.thingSpecified == true ? protoGoodsInfo.goods.thing : GameThing.NOTHING;
                    goodsInfo.GoodCount = protoGoodsInfo.goods.countSpecified ? protoGoodsInfo.goods.count : 0;
                }
       
                // Unspecified fields fall back to null, GameThing.NOTHING or 0. For example, an
                // entry with only price 100 gets a null StoreId, NOTHING as currency, and 0 for
                // stock and priority.
                goodsInfo.StoreId = protoGoodsInfo.storeIdSpecified == true ? protoGoodsInfo.storeId : null ;
                goodsInfo.CurrencyType = protoGoodsInfo.currencySpecified == true ? protoGoodsInfo.currency : GameThing.NOTHING;
                goodsInfo.Price = protoGoodsInfo.priceSpecified == true ? protoGoodsInfo.price : 0;
                goodsInfo.Stock = protoGoodsInfo.stockSpecified == true ? protoGoodsInfo.stock : 0; //최종 재고값
                goodsInfo.Priority = protoGoodsInfo.prioritySpecified == true ? protoGoodsInfo.priority : 0;

                // Goods are added in the order the reply lists them.
                store.AddGoods(goodsInfo);
            }
        }

        return true;
    }

}
