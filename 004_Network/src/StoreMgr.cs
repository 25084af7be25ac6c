/*
 * Loads the "Store" spreadsheet once, in Initialize. It builds a dictionary of ResStore rows keyed
 * by storeId and a list of premium rows: real-money rows with an Apple or Google product id. Other
 * code uses it for template lookups, premium lookups by store product id, and mapping category
 * strings to shop subviews. It also sends store update requests and equips clubs and characters.
 * Each buy notification is recorded in a cache whose numbers StoreGoods uses to order recent
 * purchases.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using Common;
using Shared;


public class StoreMgr : IManager
{
    public Action<string> OnStoreBuyRsp;
    public Action OnCurrencyUpdated;

    public List<ResStore> PremiumItems { get; private set; }

    readonly string k_fileName = "Store";

    /// <summary>
    /// Purchase order per store id; entries are only appended, and Initialize recreates it.
    /// </summary>
    List<StoreBuyCache> m_storeBuyCache;
    Dictionary<string, ResStore> m_storeItems;

    void LoadStore()
    {
        m_storeItems = new Dictionary<string, ResStore>();
        PremiumItems = new List<ResStore>();

        var text = SpreadsheetLoader.LoadData(k_fileName);
        SpreadsheetReader reader = new SpreadsheetReader(k_fileName, text);
                
        foreach (var s in reader.Sheets)
        {
            reader.Sheet = s;
            int rows = reader.GetNumRows(s);
            for (int i = 0; i < rows; ++i)
            {               
                var item = new ResStore();
                item.Load(reader, i);
                // Dictionary.Add throws on a duplicate key, so store ids must be unique across all
                // sheets, including empty ones.
                m_storeItems.Add(item.storeId, item);
                if (item.currency == net.velmevel.proto.GameThing.Currency_RealMoney)
                {
                    if (!string.IsNullOrEmpty(item.appleProductId) || !string.IsNullOrEmpty(item.googleProductId))
                    {
                        PremiumItems.Add(item);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Returns null for a null or empty id or one not in the table.
    /// </summary>
    public ResStore GetStoreTemplate(string storeId)
    {
        if(!string.IsNullOrEmpty(storeId) && m_storeItems.ContainsKey(storeId))
        {
            return m_storeItems[storeId];
        }
        return null;
    }

    /// <summary>
    /// Lookups and the buy cache are null until this runs; it also clears any OnStoreBuyRsp
    /// subscribers.
    /// </summary>
    public override void Initialize()
    {
        LoadStore();
        OnStoreBuyRsp = null;
        m_storeBuyCache = new List<StoreBuyCache>();
    }

    public override void StartManager()
    {
    }

    public override void Shutdown()
    {
        OnStoreBuyRsp = null;
    }

    /// <summary>
    /// An empty category is rejected with an error log and nothing is sent.
    /// </summary>
    public void RequestStoreUpdate(string category)
    {
        if (string.IsNullOrEmpty(category))
        {
            Debug.LogError("You can't request store update with no category");
            return;
        }
        HttpPktStoreUpdateReq req = new HttpPktStoreUpdateReq(category);
        GameEngine.SendMainServer(req);
    }

    public UIShopSubViewType GetViewFromCategory(string category)
    {
        if (string.IsNullOrEmpty(category))
            return UIShopSubViewType.Sale;
        // Matching is case-insensitive; an empty or unrecognized category falls back to Sale.
        switch (category.ToLower())
        {
            case "club":
                return UIShopSubViewType.Club;
            case "currency":
                return UIShopSubViewType.Currency;
            case "powerup":
                return UIShopSubViewType.PowerUp;
            case "sale":
                return UIShopSubViewType.Sale;
            case "social":
                return UIShopSubViewType.Social;
            case "more":
                return UIShopSubViewType.More;
            case "ball":
                return UIShopSubViewType.Ball;
            case "spell":
                return UIShopSubViewType.Spell;
            case "character":
                return UIShopSubViewType.Character;
        }
        return UIShopSubViewType.Sale;

    }

    public void NofityOnStoreBuyRsp(string goodId)
    {
        // Numbers are 1000 plus the cache size, e.g. the third notification gets 1002. Repeat
        // purchases add new entries, but GetBuyCacheNumber returns the first one.
        m_storeBuyCache.Add(new StoreBuyCache(goodId, 1000 + m_storeBuyCache.Count));
        if (OnStoreBuyRsp != null)
        {
            OnStoreBuyRsp(goodId);
        }
    }

    public void NotifyCurrencyUpdated()
    {
        if (OnCurrencyUpdated != null)
        {
            OnCurrencyUpdated();
        }
    }

    /// <summary>
    /// Only clubs and characters are equipped; the shop list is refreshed for every type.
    /// </summary>
    public void Equip(net.velmevel.proto.GameThing type, string itemId, bool unload)
    {
        if (type == net.velmevel.proto.GameThing.UISettings_Clubs)
        {
            GameEngine.PlayerMgr.LocalPlayer.EquipClub(itemId);
        }
        else if (type == net.velmevel.proto.GameThing.UISettings_Characters)
        {
            GameEngine.PlayerMgr.LocalPlayer.EquipCharacter(itemId);
        }
        MainUI.Shop.NotifySubViewListUpdate();
    }

    public int GetBuyCacheNumber(string id)
    {
        foreach (var item in m_storeBuyCache)
        {
            if (item.storeId == id)
            {
                return item.number;
            }
        }
        return 0;
    }

    /// <summary>
    /// Returns the first premium row whose Google id matches exactly. An empty id can match a row
    /// that has only an Apple id.
    /// </summary>
    public ResStore GetPremiumPackageGoogle(string storeProductId)
    {
        foreach (var pack in PremiumItems)
        {
            if (pack.googleProductId == storeProductId)
                return pack;
        }
        return null;
    }

    public ResStore GetPremiumPackageApple(string storeProductId)
    {
        foreach (var pack in PremiumItems)
        {
            if (pack.appleProductId == storeProductId)
                return pack;
        }
        return null;
    }

}

/// <summary>
/// Pairs a store id with its purchase-order number; the values are fixed at construction.
/// </summary>
public class StoreBuyCache
{
    public string storeId;
    public int number;
    public StoreBuyCache(string storeId, int number)
    {
        this.storeId = storeId;
        this.number = number;
    }
}
