/*
 * Turns one store entry into a shop UI item. ToItemInfo creates the type-specific UI object and
 * fills it from the StoreMgr template and the local player's state. It then sets the equip status
 * and finishes by ranking the item's sort priority. The private helpers supply the name, price
 * icon, owned count and concrete UI class by switching on GoodType.
 */
using net.velmevel.proto;
using UnityEngine;

public class StoreGoods
{
    public string StoreId { get; set; }

    public GameThing GoodType { get; set; }

    public int GoodCount { get; set; }

    public string GoodId { get; set; }

    public GameThing CurrencyType { get; set; }

    public int Price { get; set; }

    public int Stock { get; set; }

    public int Priority { get; set; }

    /// <summary>
    /// A stock of zero counts as owned, giving Owned status and priority -1 before the later
    /// overrides.
    /// </summary>
    bool Owned { get { return Stock == 0; } }

    /// <summary>
    /// Returns null for real-money goods whose template is missing or has no attached product;
    /// StoreSells skips null results.
    /// </summary>
    public UIShopItemBaseInfo ToItemInfo()
    {
        UIShopItemBaseInfo item = CreateShopItem();
        item.storeId = StoreId;

        var res = GameEngine.StoreMgr.GetStoreTemplate(StoreId);
        if (res != null)
        {
            item.itemIcon = res.itemIcon;
            item.itemDesc = UIUtility.GetLocal(res.ItemDescLocTag);
        }
        if (CurrencyType == GameThing.Currency_RealMoney)
        {
            if (res == null || res.Product == null)
                return null;
            item.priceFormatted = res.Product.formattedPrice;
        }
        item.goodCount = GoodCount;
        item.itemName = GetDisplayName();
        item.goodId = GoodId;
        item.priceIcon = GetPriceIcon();
        item.clubStatus = Owned ? UIClubStatusType.Owned : UIClubStatusType.OnSale;
		item.ownCount = GetOwnCount();
        item.priority = Priority;
        if (Owned)
        {
            item.priority = -1;
        }

        // The buy-cache number starts at 1000 and grows per purchase, so recently bought clubs and
        // characters take that number as priority. The final status ranking below can still
        // replace it.
        if (GameEngine.StoreMgr.GetBuyCacheNumber(StoreId) > 0)
        {
            if (GoodType == GameThing.UISettings_Clubs || GoodType == GameThing.UISettings_Characters)
            {
                item.priority = GameEngine.StoreMgr.GetBuyCacheNumber(StoreId);
            }
        }
        //test
        item.costOff = Random.Range(0, 100);
        item.reqStr = string.Empty;
        // Real-money goods are always buyable. Otherwise the good must be on sale and its price no
        // more than the player's balance in that currency, e.g. price 500 against a balance of 300
        // gives false.
        item.enableBuy = CurrencyType == GameThing.Currency_RealMoney || (item.clubStatus == UIClubStatusType.OnSale && Price <= GameEngine.PlayerMgr.LocalPlayer.Currency.GetCurrency(Currency.ToCurrencyType(CurrencyType)));
        item.price = Price;
        item.currencyType = CurrencyType;
        // Only real-money goods get the "$" currency code; every other currency gets an empty
        // string.
        item.currencyCode = CurrencyType == GameThing.Currency_RealMoney ? "$" : string.Empty;
        item.thingType = GoodType;

        var clubItem = item as UIShopClubItemInfo;
        if (clubItem != null)
        {
            // An owned club becomes Equipped only when it is the one in the player's golf bag.
            if (Owned && GameEngine.PlayerMgr.LocalPlayer.GolfBag.Club.ClubId == GoodId)
            {
                item.clubStatus = UIClubStatusType.Equipped;
            }
            var club = GameEngine.ClubMgr.CreateClub(GoodId);
            if (club != null)
            {
                // Stats are rescaled: power is divided by 0.5, spin is shifted by 0.75 and divided
                // by 1.25 (friction 0.5 gives 1.0), and time and durability are halved.
                clubItem.power = club.Stats.PowerFactor / 0.5f;
                clubItem.spin = (0.75f + club.Stats.SpinFrictionFactor) / 1.25f;
                clubItem.time = club.Stats.TimePerShot / 2f;
                clubItem.durability = club.Stats.HandleFactor / 2f;
            }
        }

        var characterItem = item as UIShopCharacterItemInfo;
        if (characterItem != null)
        {
            if (Owned && GameEngine.PlayerMgr.LocalPlayer.Info.CharacterId == GoodId)
            {
                item.clubStatus = UIClubStatusType.Equipped;
            }
            characterItem.characterId = GoodId;
            characterItem.modelStr = GameEngine.CharacterMgr.GetViewerModel(characterItem.characterId);

            // Mastery fields stay unset when the player has no mastery record for the character.
            // When no ResMastery exists for the current level, the item is marked masteryMax
            // instead of getting point values.
            MasteryInfo playerMastery = GameEngine.PlayerMgr.LocalPlayer.GetMastery(characterItem.characterId);
            if (playerMastery != null)
            {
                ResMastery nextResMastery = GameEngine.MasteryMgr.GetMasteries(characterItem.characterId, playerMastery.Level);
                characterItem.masteryLevel = playerMastery.Level;
                if (nextResMastery != null)
                {
                    characterItem.masteryNeedPoints = nextResMastery.requireCount;
                    characterItem.masteryPoint = playerMastery.Point;
                }
                else
                {
                    characterItem.masteryMax = true;
                }
            }
        }

        // For spells and boosts the status comes from the inventory count rather than Stock; a
        // count of zero keeps the earlier status.
        if (GoodType == GameThing.UISettings_Spells)
        {
            if (item.ownCount > 0)
            {
                item.clubStatus = GameEngine.PlayerMgr.LocalPlayer.GolfBag.IsSpellEquipped(GoodId) ? UIClubStatusType.Equipped : UIClubStatusType.Owned;
            }
        }
        else if (GoodType == GameThing.UISettings_Boosts)
        {
            if (item.ownCount > 0)
            {
                item.clubStatus = GameEngine.PlayerMgr.LocalPlayer.GolfBag.IsBoostEquipped(GoodId) ? UIClubStatusType.Equipped : UIClubStatusType.Owned;
            }
        }

        // The final ranking overrides all earlier priorities: equipped clubs and characters get
        // -3, and any other owned or equipped good gets -2. For example, an owned but unequipped
        // club moves from -1 to -2.
        if (item.clubStatus == UIClubStatusType.Equipped
            && (GoodType == GameThing.UISettings_Clubs || GoodType == GameThing.UISettings_Characters))
        {
            item.priority = -3;
        }
        else if (item.clubStatus == UIClubStatusType.Owned || item.clubStatus == UIClubStatusType.Equipped)
        {
            item.priority = -2;
        }
        return item;
    }

    /// <summary>
    /// Characters, boosts, clubs and spells use their own manager's name. Anything else uses the
    /// template's localized name, or "Unknown" when no template exists.
    /// </summary>
    string GetDisplayName()
    {
        switch (GoodType)
        {
            case GameThing.UISettings_Characters:
                return GameEngine.CharacterMgr.GetDisplayName(GoodId);
            case GameThing.UISettings_Boosts:
                return GameEngine.BallBoostMgr.GetDisplayName(GoodId);
            case GameThing.UISettings_Clubs:
                return GameEngine.ClubMgr.GetDisplayName(GoodId);
            case GameThing.UISettings_Spells:
                return GameEngine.SpellMgr.GetDisplayName(GoodId);
        }
        var res = GameEngine.StoreMgr.GetStoreTemplate(StoreId);
        return res != null ? UIUtility.GetLocal(res.ItemNameLocTag) : "Unknown";
    }

    string GetPriceIcon()
    {
        return UIUtility.GetCurrencyIcon(CurrencyType).icon;
    }

    /// <summary>
    /// Only gold, cash, boosts and spells have a count; every other type, or a missing local
    /// player, gives 0.
    /// </summary>
    int GetOwnCount()
    {
        var player = GameEngine.PlayerMgr.LocalPlayer;
        if (player == null)
            return 0;
        switch (GoodType)
        {
            case GameThing.Currency_Gold:
                return player.Currency.GetCurrency(net.velmevel.proto.CurrencyType.CurrencyGold);
            case GameThing.Currency_Cash:
                return player.Currency.GetCurrency(net.velmevel.proto.CurrencyType.CurrencyCash);
            case GameThing.UISettings_Boosts:
            case GameThing.UISettings_Spells:
                ProtoGameThingInfo gameThingInfo = player.GeneralInventoryInfo.GetItem(GoodId);
                return gameThingInfo != null ? gameThingInfo.Count : 0;
        }
        return 0;
    }

    /// <summary>
    /// Clubs and characters get subclasses carrying extra fields that ToItemInfo fills through its
    /// casts; every other type uses the base class.
    /// </summary>
    UIShopItemBaseInfo CreateShopItem()
    {
        switch (GoodType)
        {
            case GameThing.UISettings_Clubs:
                return new UIShopClubItemInfo();
            case GameThing.UISettings_Characters:
                return new UIShopCharacterItemInfo();
        }
        return new UIShopItemBaseInfo();
    }
}
