/*
 * Holds one row of the "Store" spreadsheet, filled column by column by Load, plus the in-app
 * product attached afterwards by Update. StoreMgr creates one per row and keys it by storeId.
 * Purchaser calls Update on premium rows whose Google id matches an available product. StoreGoods
 * reads the icon, localization tags and the attached product's formatted price.
 */
using UnityEngine;

public class ResStore
{
    /// <summary>
    /// Null until Update succeeds; StoreGoods drops real-money goods whose template has no product.
    /// </summary>
    public OIap.Product Product { get; private set; }

    /// <summary>
    /// Store context passed to Update; Purchaser always passes "google".
    /// </summary>
    public string IAPStore { get; private set; }

    public string storeId;    
    public net.velmevel.proto.GameThing gameThingType;
    public string gameThingTypeId;
    public int  count;    
    public string category;    
    public net.velmevel.proto.GameThing  currency;
    public int  price;    
    public int vipReward;    
    public bool  inStore;    
    public int  minLevel;    
    public int  minDangScore;    
    public string  unlockConditionType;    
    public string  unlockConditionTypeId;    
    public int  unlockConditionNumber;    
    public int  storePriority;    
    public int  isLimited;    
    public int  quantityLimit;    
    public int  dailyLimit;    
    public string startDate;    
    public int duration;    
    public string appleProductId;    
    public string googleProductId;
    public string ItemNameLocTag;    
    public string itemIcon;    
    public string ItemDescLocTag;
    public string preBuyContext;

    /// <summary>
    /// Looked up through UIUtility on every read, so it follows the current localization.
    /// </summary>
    public string LocalizedName
    {
        get
        {
            return UIUtility.GetLocal(ItemNameLocTag);
        }
    }

    /// <summary>
    /// Missing cells fall back to an empty string, 0 or GameThing.Unknown.
    /// </summary>
    public void Load(Shared.SpreadsheetReader sr, int row)
    {
        storeId = sr.GetString("store_id", row, string.Empty);
        gameThingType = sr.GetEnum<net.velmevel.proto.GameThing>("gamething_type", row, net.velmevel.proto.GameThing.Unknown);
        gameThingTypeId = sr.GetString("gamething_typeid", row, string.Empty);
        count = sr.GetInt("count", row, 0);
        category = sr.GetString("store_category", row, string.Empty);
        currency = sr.GetEnum<net.velmevel.proto.GameThing>("currency", row, net.velmevel.proto.GameThing.Unknown);
        price = sr.GetInt("price", row, 0);
        vipReward = sr.GetInt("vip_reward", row, 0);
        // Only a value above zero marks the row as in store; 0, a missing cell or a negative value
        // give false.
        inStore = sr.GetInt("in_store", row, 0) > 0;
        minLevel = sr.GetInt("min_level", row, 0);
        minDangScore = sr.GetInt("min_dang_score", row, 0);
        unlockConditionType = sr.GetString("unlock_condition_type", row, string.Empty);
        unlockConditionTypeId = sr.GetString("unlock_condition_typeid", row, string.Empty);
        unlockConditionNumber = sr.GetInt( "unlock_condition_number", row, 0);
        storePriority = sr.GetInt("store_priority", row, 0);
        isLimited = sr.GetInt("is_limited", row, 0);
        quantityLimit = sr.GetInt("quantity_limit", row, 0);
        dailyLimit = sr.GetInt("daily_limit", row, 0);
        startDate = sr.GetString( "start_date", row, string.Empty);
        duration = sr.GetInt("duration", row, 0);
        appleProductId = sr.GetString("apple_product_id", row, string.Empty);
        googleProductId = sr.GetString("google_product_id", row, string.Empty);
        ItemNameLocTag = sr.GetString("item_name_loc_tag", row, string.Empty);
        itemIcon = sr.GetString("item_icon", row, string.Empty);
        ItemDescLocTag = sr.GetString("item_desc_loc_tag", row, string.Empty);
    }

    /// <summary>
    /// A null product or empty store name leaves both properties unchanged.
    /// </summary>
    public void Update(OIap.Product product, string store)
    {
        if (product == null || string.IsNullOrEmpty(store))
            return;

        Product = product;
        IAPStore = store;
    }
}
