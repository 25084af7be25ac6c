/*
 * Groups the goods sold under one shop category, with an auto-refresh time that is 0 when the
 * single-argument constructor is used. ToItemSells converts the goods to UI items and skips those
 * that return null. OnStoreBuy updates stock after a purchase.
 */
using System.Collections.Generic;

public class StoreSells
{
    public StoreSells(string category)
    {
        Category = category;
        Goods = new List<StoreGoods>();
    }
    public StoreSells(string category, long autoRefreshTime)
    {
        Category = category;
        AutoRefreshTime = autoRefreshTime;
        Goods = new List<StoreGoods>();
    }
    public string Category { get; private set; }
    
    public long AutoRefreshTime { get; private set; }

    public List<StoreGoods> Goods { get; private set; }

    public void AddGoods(StoreGoods goods)
    {
        Goods.Add(goods);
    }

    /// <summary>
    /// An empty list gives null rather than an empty result.
    /// </summary>
    public List<UIShopItemBaseInfo> ToItemSells()
    {
        if (Goods == null || Goods.Count == 0)
        {
            return null;
        }
        List<UIShopItemBaseInfo> salesList = new List<UIShopItemBaseInfo>();
        foreach (var good in Goods)
        {
            UIShopItemBaseInfo item = good.ToItemInfo();
            if (item != null)
                salesList.Add(item);
        }
        return salesList;
    }

    /// <summary>
    /// Stock decreases only while positive, so zero stock stays owned; returns true whenever the id
    /// is found.
    /// </summary>
    public bool OnStoreBuy(string itemId)
    {
        foreach (var good in Goods)
        {
            if (good.StoreId == itemId)
            {
                if (good.Stock > 0)
                {
                    good.Stock --;
                }
                return true;
            }
        }
        return false;
    }
};
