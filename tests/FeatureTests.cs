/*
 * Unit tests for currency, spell equipping, shop categories, chests, chest gem cost and the word
 * filter, run without the game's startup. The helpers build state by reflection: AddManager puts a
 * fresh component on a GameEngine static property, and SetMember writes private members.
 * NewLoadRsp builds the load response without running its constructor, and NewPlayer wraps it in a
 * Player. Each test installs the managers and rows its rule reads before making the call that uses
 * them.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using net.velmevel.proto;
using Shared;
using UnityEngine;
using Xunit;

// The managers are reached through GameEngine's static properties and load their sheets in
// Initialize; these tests put the managers and the rows a rule needs in place directly.
public class FeatureTests
{
    /// <summary>
    /// Makes a new GameObject named after the type and stores its component in the static property,
    /// which takes null as the target; this replaces whatever manager an earlier test installed
    /// there.
    /// </summary>
    static T AddManager<T>(string gameEngineProperty) where T : Component
    {
        T manager = new GameObject(typeof(T).Name).AddComponent<T>();
        typeof(GameEngine).GetProperty(gameEngineProperty).SetValue(null, manager);
        return manager;
    }

    static void SetMember(object target, string name, object value)
    {
        // DeclaredOnly, together with the walk up BaseType, reaches private members declared on
        // base classes, which a lookup on the derived type alone would not return.
        const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
        for (Type type = target.GetType(); type != null; type = type.BaseType)
        {
            PropertyInfo property = type.GetProperty(name, flags);
            // A property with a setter is used first; otherwise a field of that name is used, or
            // the backing field of a get-only auto-property.
            if (property != null && property.SetMethod != null)
            {
                property.SetValue(target, value);
                return;
            }
            FieldInfo field = type.GetField(name, flags) ?? type.GetField("<" + name + ">k__BackingField", flags);
            if (field != null)
            {
                field.SetValue(target, value);
                return;
            }
        }
        // If no type in the chain has the member, the test fails here rather than running with the
        // member unset.
        throw new MissingMemberException(target.GetType().Name, name);
    }

    // HttpPktPlayerLoadRsp's constructor makes a PlayerInfo, whose SocialLevel setter shows the level
    // on MainUI's main screen; these tests run without the UI, so the message is made without it.
    static HttpPktPlayerLoadRsp NewLoadRsp()
    {
        // No constructor runs, so every member stays null or zero except the four set below.
        HttpPktPlayerLoadRsp rsp = (HttpPktPlayerLoadRsp)RuntimeHelpers.GetUninitializedObject(typeof(HttpPktPlayerLoadRsp));
        SetMember(rsp, "GolfBag", new GolfBagInfo());
        SetMember(rsp, "GeneralInventory", new GeneralInventoryInfo());
        SetMember(rsp, "SkillInventory", new List<SkillInfo>());
        SetMember(rsp, "ChestList", new List<ChestInfo>());
        return rsp;
    }

    static Player NewPlayer()
    {
        return new Player(null, NewLoadRsp(), true);
    }

    static Player PlayerOwningSpell(string spellId, string unlockSkillId, int unlockSkillLevel)
    {
        Spell spell = new Spell();
        SetMember(spell, "UnlockSkillId", unlockSkillId);
        SetMember(spell, "UnlockSkillLevel", unlockSkillLevel);
        SpellMgr spellMgr = AddManager<SpellMgr>("SpellMgr");
        // The spell manager sees only this one spell, so the unlock rule comes from the values set
        // above.
        SetMember(spellMgr, "m_spells", new Dictionary<string, Spell> { { spellId, spell } });
        AddManager<SkillTreeMgr>("SkillTreeMgr");

        Player player = NewPlayer();
        // Three of the spell in the inventory get the equip call past the item-count check, so the
        // later checks decide the result.
        player.GeneralInventoryInfo.ModItem(spellId, GameThing.Spell, 3);
        return player;
    }

    [Fact]
    public void CurrencyUpdateSetsEachTypeOnItsOwn()
    {
        Currency currency = new Currency();
        currency.UpdateCurrency(CurrencyType.CurrencyType_Trophy, 40);
        currency.UpdateCurrency(CurrencyType.CurrencyType_Coin, 500);

        // A Trophy update is read back through Cash and a Coin update through BetCoin; the Unknown
        // type reads 0.
        Assert.Equal(40, currency.Cash);
        Assert.Equal(500, currency.BetCoin);
        Assert.Equal(40, currency.GetCurrency(Currency.ToCurrencyType(GameThing.Trophy)));
        Assert.Equal(500, currency.GetCurrency(Currency.ToCurrencyType(GameThing.BetCoin)));
        Assert.Equal(0, currency.GetCurrency(CurrencyType.CurrencyType_Unknown));
    }

    [Fact]
    public void CurrencySpendTakesFromItsTypeAndStopsAtZero()
    {
        Currency currency = new Currency();
        currency.UpdateCurrency(CurrencyType.CurrencyType_Trophy, 40);
        currency.UpdateCurrency(CurrencyType.CurrencyType_Coin, 500);

        // ModCurrency returns the change it applied: 800 taken from 500 coins applies -500, and
        // BetCoin ends at 0.
        Assert.Equal(-15, currency.ModCurrency(CurrencyType.CurrencyType_Trophy, -15));
        Assert.Equal(-500, currency.ModCurrency(CurrencyType.CurrencyType_Coin, -800));

        Assert.Equal(25, currency.Cash);
        Assert.Equal(0, currency.BetCoin);
    }

    [Fact]
    public void EquipSpellFailsWhenTheBagIsFull()
    {
        // With one base spell slot, the single spell_a added below fills the bag.
        GameConfigData.MergeFromText("PlayerBaseSpellSlotNum=1", "FeatureTests");
        Player player = PlayerOwningSpell("spell_b", string.Empty, 0);
        player.GolfBag.AddSpell("spell_a", 1);

        Assert.Equal(ErrorCode.PlayerGolfBagFull, GeneralInventoryInfo.EquipSpell(player, "spell_b", false));
    }

    [Fact]
    public void EquipSpellFailsWhenAlreadyEquipped()
    {
        Player player = NewPlayer();
        player.GolfBag.AddSpell("spell_a", 1);

        Assert.Equal(ErrorCode.PlayerGolfBagSpellEquipped, GeneralInventoryInfo.EquipSpell(player, "spell_a", false));
    }

    [Fact]
    public void EquipSpellFailsWithoutTheItem()
    {
        Player player = NewPlayer();

        Assert.Equal(ErrorCode.PlayerInventoryItemNotEnough, GeneralInventoryInfo.EquipSpell(player, "spell_a", false));
    }

    [Fact]
    public void EquipSpellFailsBelowTheUnlockSkillLevel()
    {
        Player player = PlayerOwningSpell("spell_a", "skill_a", 2);
        // The owned skill's level 1 is below the spell's unlock level of 2.
        player.SkillInventory.Add(new SkillInfo { SkillId = "skill_a", Level = 1 });

        Assert.Equal(ErrorCode.SkillInfoUnlockLevelNotReach, GeneralInventoryInfo.EquipSpell(player, "spell_a", false));
    }

    [Fact]
    public void StoreCategoryNamesTheShopViewInAnyCase()
    {
        StoreMgr storeMgr = new GameObject("StoreMgr").AddComponent<StoreMgr>();

        foreach (UIShopSubViewType view in Enum.GetValues(typeof(UIShopSubViewType)))
        {
            // Each view except None must come back from its upper-case name; an unknown name and
            // null both fall back to Sale.
            if (view != UIShopSubViewType.None)
                Assert.Equal(view, storeMgr.GetViewFromCategory(view.ToString().ToUpper()));
        }
        Assert.Equal(UIShopSubViewType.Sale, storeMgr.GetViewFromCategory("unknown"));
        Assert.Equal(UIShopSubViewType.Sale, storeMgr.GetViewFromCategory(null));
    }

    [Fact]
    public void ChestOpensOnlyOnceItsUnlockTimeHasPassed()
    {
        PlayerMgr playerMgr = AddManager<PlayerMgr>("PlayerMgr");
        SetMember(playerMgr, "LocalPlayer", NewPlayer());
        ChestMgr chestMgr = AddManager<ChestMgr>("ChestMgr");
        ChestInfo chest = new ChestInfo { ChestId = "chest_a", Slot = 0 };
        playerMgr.LocalPlayer.ChestList.Add(chest);

        // A new chest has no CanOpenTime, so it is not unlocking and cannot be opened.
        Assert.False(chest.IsInUnlockProcess);
        Assert.False(chestMgr.IsAnyChestCanOpen());

        // An open time one minute ahead counts as unlocking but not openable; one millisecond in
        // the past makes the chest the one returned.
        chest.CanOpenTime = OUtility.NowMilliSec + 60000;
        Assert.True(chestMgr.IsInChestUnlockProcess);
        Assert.False(chestMgr.IsAnyChestCanOpen());

        chest.CanOpenTime = OUtility.NowMilliSec - 1;
        Assert.Same(chest, chestMgr.GetChestCanOpen());
    }

    [Fact]
    public void ChestGemCostFollowsTheRemainingTimeDiscount()
    {
        ChestMgr chestMgr = AddManager<ChestMgr>("ChestMgr");
        SetMember(chestMgr, "m_chestEconomyList", new List<ResChestEconomy>
        {
            new ResChestEconomy { min = 0f, max = 0.1f, costDiscount = 0f },
            new ResChestEconomy { min = 0.1f, max = 0.5f, costDiscount = 0.5f },
            new ResChestEconomy { min = 0.5f, max = 1f, costDiscount = 1f },
        });

        // Remaining time over total time is 0.75 here, which lies in the row with discount 1, and
        // 10 gems are expected. For 30 s the fraction is 0.5 and 5 gems are expected, for 3 s it
        // is 0.05 and 1 gem, and with no time left 0 gems.
        Assert.Equal(10, U2G.GetCostGemByTime(45, 60, 10));
        Assert.Equal(5, U2G.GetCostGemByTime(30, 60, 10));
        Assert.Equal(1, U2G.GetCostGemByTime(3, 60, 10));
        Assert.Equal(0, U2G.GetCostGemByTime(0, 60, 10));
    }

    [Fact]
    public void WordFilterRejectsABannedNameAndPassesACleanOne()
    {
        // A tab-separated header row and one rule row; with CompleteMatch false, the word is
        // expected to match inside a longer name written in another case.
        SpreadsheetReader sheet = new SpreadsheetReader("WordFilter",
            "Word\tCompleteMatch\tSensitiveMatch\nbadword\tfalse\tfalse\n");
        ResWordFilter rule = new ResWordFilter();
        rule.LoadFrom(sheet, "WordFilter", 0);
        WordFilterMgr wordFilterMgr = new GameObject("WordFilterMgr").AddComponent<WordFilterMgr>();
        SetMember(wordFilterMgr, "m_filters", new List<ResWordFilter> { rule });

        // Filter returns true for a name containing the banned word.
        Assert.True(wordFilterMgr.Filter("TheBadWordKid"));
        Assert.False(wordFilterMgr.Filter("GoodGolfer"));
    }
}
