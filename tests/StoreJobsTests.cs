/*
 * Runs the store, the shop screen, premium purchases and chests end to end on a started TestGame,
 * reading coins (BetCoin), gems (Cash) and inventory from the local player after each reply. Each
 * test starts with StartToGameRunning, acts either through UI buttons or through U2G calls, waits
 * with TestGame.RunUntil for the player's state to change, and ends by expecting game.Exceptions
 * to be empty. The helpers Me, ItemCount and OpenShopTab are shared by all tests. Of the two
 * premium tests, one runs with billing that failed to start, and the other hands Purchaser a test
 * store that pays.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using net.velmevel.proto;
using Shared;
using UnityEngine;
using UnityEngine.Purchasing;
using Xunit;

// Store, premium shop and chests, each from the program's start through U2G, the managers and the network
// code to the servers' stand-in and back. The stand-in's new player has 1000 coins, 50 gems, club_1, char_1, and the
// tutorial chest (slot 0) and a wooden chest (slot 1).
public class StoreJobsTests
{
    /// <summary>
    /// Read on each access rather than stored, so it always follows the current
    /// GameEngine.PlayerMgr.
    /// </summary>
    static Player Me { get { return GameEngine.PlayerMgr.LocalPlayer; } }

    static int ItemCount(string key)
    {
        ProtoGameThingInfo item = Me.GeneralInventoryInfo.GetItem(key);
        // A key the player has never owned gives null and counts as 0, as spell_wind does before
        // any purchase.
        return item != null ? item.Count : 0;
    }

    // Opens the shop on a tab as the UI does and waits for the server's goods to reach the tab's sub view; returns its cards.
    static List<UIShopItemBase> OpenShopTab(UIShopSubViewType type)
    {
        // Closing first makes every call open the shop from a closed state; the sub view is taken
        // by the enum's int value, so the enum's order must match subViews.
        MainUI.Shop.CloseDialog();
        UIShopSubViewBase view = MainUI.Shop.subViews[(int)type];
        MainUI.Shop.OpenDialog(new UIShopOpenInfo { openType = type });
        // Queried again on each call, so the count picks up cards added after the server answers;
        // GetComponentsInChildren(false) leaves out inactive cards.
        Func<List<UIShopItemBase>> cards = () => view.scrollList.content.GetComponentsInChildren<UIShopItemBase>(false).ToList();
        // A tab that stays empty fails here rather than returning an empty list.
        Assert.True(TestGame.RunUntil(() => view.gameObject.activeInHierarchy && cards().Count > 0), "no goods reached the " + type + " tab");
        return cards();
    }

    [Fact]
    public void EachStoreCategoryOpensItsTabWithItsGoods()
    {
        using (TestGame game = new TestGame())
        {
            Assert.True(game.StartToGameRunning(), string.Join(" | ", game.Exceptions));
            // Every row of the Store sheet is mapped through StoreMgr by its store_id, so the
            // expected goods come from the same data the game loads.
            SpreadsheetReader sheet = new SpreadsheetReader("Store", Common.SpreadsheetLoader.LoadData("Store"));
            var rows = Enumerable.Range(0, sheet.RowsInSheet).Select(i => GameEngine.StoreMgr.GetStoreTemplate(sheet.GetString("store_id", i))).ToList();
            List<string> categories = rows.Select(r => r.category).Distinct().ToList();
            // Each category has its own tab.
            Assert.Equal(categories.Count, categories.Select(GameEngine.StoreMgr.GetViewFromCategory).Distinct().Count());
            foreach (string category in categories)
            {
                UIShopSubViewType type = GameEngine.StoreMgr.GetViewFromCategory(category);
                // Goods paid in real money show only once the billing service knows their product; it is unpaid here.
                var expected = rows.Where(r => r.category == category && r.inStore && r.currency != GameThing.Currency_RealMoney).Select(r => r.storeId).OrderBy(s => s);
                Assert.Equal(expected, OpenShopTab(type).Select(c => c.storeId).OrderBy(s => s));
            }
            Assert.Empty(game.Exceptions);
        }
    }

    [Fact]
    public void BuyingWithCoinsAndGemsGivesTheThingAndTakesThePriceAndWhatIsOwnedIsRefused()
    {
        using (TestGame game = new TestGame())
        {
            Assert.True(game.StartToGameRunning(), string.Join(" | ", game.Exceptions));
            // Starting balances for the new player: 1000 coins and 50 gems.
            int coins = Me.Currency.BetCoin, gems = Me.Currency.Cash;

            // A club with coins, through its card's buy button.
            UIShopItemBase club = OpenShopTab(UIShopSubViewType.Club).Single(c => c.storeId == "store_club_2");
            club.btnBuy.onClick.Invoke();
            // The wait ends only when exactly 500 coins are gone, leaving 500 of the 1000.
            Assert.True(TestGame.RunUntil(() => Me.Currency.BetCoin == coins - 500), "coins " + Me.Currency.BetCoin);
            Assert.True(Me.ClubInventory.HasClub("club_2"));

            // Two spells with gems.
            Assert.True(U2G.HandleShopBuy("store_spell_wind", "spell_wind", GameThing.UISettings_Spells));
            // One gem purchase of store_spell_wind: 50 gems become 45, and two spells are given.
            Assert.True(TestGame.RunUntil(() => Me.Currency.Cash == gems - 5), "gems " + Me.Currency.Cash);
            Assert.Equal(2, ItemCount("spell_wind"));

            // What is owned is refused by the client, and nothing is sent.
            Assert.False(U2G.HandleShopBuy("store_club_2", "club_2", GameThing.GoGolf_Club));
            Assert.False(U2G.HandleShopBuy("store_char_1", "char_1", GameThing.GoGolf_Character));
            // The frames give any request time to come back; coins must still be 500 below the
            // start.
            PlayerLoopRunner.RunFrames(20);
            Assert.Equal(coins - 500, Me.Currency.BetCoin);
            Assert.Empty(game.Exceptions);
        }
    }

    [Fact]
    public void BuyingWithoutEnoughGemsTakesTheErrorPath()
    {
        using (TestGame game = new TestGame())
        {
            Assert.True(game.StartToGameRunning(), string.Join(" | ", game.Exceptions));
            // The GM console takes the player's 50 gems and asks for the game data again.
            DebugConsoleMgr.Instance.ExecuteGMCommand("addgem", "-50", true);
            Assert.True(TestGame.RunUntil(() => Me.Currency.Cash == 0));

            // The card refuses what the player can't pay.
            UIShopItemBase spell = OpenShopTab(UIShopSubViewType.Spell).Single(c => c.storeId == "store_spell_wind");
            spell.btnBuy.onClick.Invoke();
            // The card's own check puts the localized refusal text in the message box.
            Assert.Equal(UIUtility.GetLocal("SHOP/UNABLE_TO_BUY"), MainUI.MessageBox.labelText.text);

            // Sent all the same, the server's NOT_ENOUGH_CURRENCY comes back to StoreMgr's currency notice; nothing is given.
            int notices = 0;
            // Subscribed before the buy is sent, so a notice from the reply isn't missed.
            GameEngine.StoreMgr.OnCurrencyUpdated += () => notices++;
            Assert.True(U2G.HandleShopBuy("store_spell_wind", "spell_wind", GameThing.UISettings_Spells));
            Assert.True(TestGame.RunUntil(() => notices > 0));
            PlayerLoopRunner.RunFrames(10);
            // After ten more frames there is still no spell and no gem was taken or given.
            Assert.Equal(0, ItemCount("spell_wind"));
            Assert.Equal(0, Me.Currency.Cash);
            Assert.Empty(game.Exceptions);
        }
    }

    [Fact]
    public void EquippingAClubACharacterABoostAndASpellAndUnloadingOne()
    {
        using (TestGame game = new TestGame())
        {
            Assert.True(game.StartToGameRunning(), string.Join(" | ", game.Exceptions));
            U2G.HandleShopBuy("store_club_2", "club_2", GameThing.GoGolf_Club);
            U2G.HandleShopBuy("store_char_2", "char_2", GameThing.GoGolf_Character);
            U2G.HandleShopBuy("store_ball_power", "boost_power", GameThing.UISettings_Boosts);
            U2G.HandleShopBuy("store_spell_wind", "spell_wind", GameThing.UISettings_Spells);
            // The four buys are sent without waiting in between; one wait checks their combined
            // result, where 25 gems left means the gem-priced buys took 25 of the 50 in all.
            Assert.True(TestGame.RunUntil(() => ItemCount("boost_power") == 3 && ItemCount("spell_wind") == 2 && Me.Currency.Cash == 25));

            U2G.HandleShopEquip(GameThing.GoGolf_Club, "club_2");
            U2G.HandleShopEquip(GameThing.GoGolf_Character, "char_2");
            U2G.HandleShopEquip(GameThing.Boost, "boost_power");
            U2G.HandleShopEquip(GameThing.Spell, "spell_wind");
            // Only the club and character are waited for; the boost and spell are checked right
            // after, with no wait of their own.
            Assert.True(TestGame.RunUntil(() => Me.GolfBag.Club.ClubId == "club_2" && Me.Info.CharacterId == "char_2"));
            Assert.True(Me.GolfBag.IsBoostEquipped("boost_power"));
            Assert.True(Me.GolfBag.IsSpellEquipped("spell_wind"));

            // The true argument unloads; the asserts right after expect only the spell to be gone
            // and the boost to stay, with no frames run in between.
            U2G.HandleShopEquip(GameThing.Spell, "spell_wind", true);
            Assert.False(Me.GolfBag.IsSpellEquipped("spell_wind"));
            Assert.True(Me.GolfBag.IsBoostEquipped("boost_power"));
            PlayerLoopRunner.RunFrames(20);
            Assert.Empty(game.Exceptions);
        }
    }

    [Fact]
    public void PremiumBuyFailsOnTheUnpaidBillingStandIn()
    {
        // The list and handler live outside the using block; the handler is added inside try and
        // removed in finally, so the global Application.logMessageReceived doesn't keep it after
        // the test.
        List<string> logs = new List<string>();
        Application.LogCallback onLog = (text, stack, type) => logs.Add(text);
        using (TestGame game = new TestGame())
        {
            Application.logMessageReceived += onLog;
            try
            {
                Assert.True(game.StartToGameRunning(), string.Join(" | ", game.Exceptions));
                // Waits for the billing service's failed start to be logged before the shop is
                // opened.
                Assert.True(TestGame.RunUntil(() => logs.Any(l => l.StartsWith("OnInitializeFailed"))));
                Assert.False(OIap.CanMakePurchases);
                // The currency tab has no card for the gems sold for money.
                Assert.DoesNotContain(OpenShopTab(UIShopSubViewType.Currency), c => c.storeId == "store_gems_100");

                GameEngine.PremiumShopMgr.BuyItem("store_gems_100");
                // Checked right after BuyItem with no frames run, so the refusal is logged during
                // the call itself.
                Assert.Contains(logs, l => l.StartsWith("You can't make purchase at the moment"));
                PlayerLoopRunner.RunFrames(30);
                // The player's 50 gems are unchanged, and no log line mentions a pre-purchase in
                // either spelling.
                Assert.Equal(50, Me.Currency.Cash);
                Assert.DoesNotContain(logs, l => l.Contains("pre-purchase") || l.Contains("Pre-purchase"));
            }
            finally
            {
                Application.logMessageReceived -= onLog;
            }
            Assert.Empty(game.Exceptions);
        }
    }

    // Test-only: a paying store behind the project's own Purchaser, driven through its IStoreListener methods.
    sealed class PaidStore : IStoreController, IExtensionProvider
    {
        /// <summary>
        /// Settable, so the test fills in the products after building the store.
        /// </summary>
        public ProductCollection products { get; set; }
        /// <summary>
        /// Holds the last product passed to InitiatePurchase; the test waits for it to be non-null.
        /// </summary>
        public Product Initiated;
        /// <summary>
        /// Product ids in the order ConfirmPendingPurchase received them.
        /// </summary>
        public readonly List<string> Confirmed = new List<string>();
        public void InitiatePurchase(Product product) { Initiated = product; }
        public void ConfirmPendingPurchase(Product product) { Confirmed.Add(product.definition.id); }
        /// <summary>
        /// Every extension asked for comes back as default(T).
        /// </summary>
        public T GetExtension<T>() where T : IStoreExtension { return default(T); }
    }

    [Fact]
    public void PremiumBuyIsConfirmedAndGivenWhenTheStorePays()
    {
        using (TestGame game = new TestGame())
        {
            Assert.True(game.StartToGameRunning(), string.Join(" | ", game.Exceptions));
            Purchaser purchaser = GameObject.Find("UnityPurchaser").GetComponent<Purchaser>();
            ProductMetadata price = new ProductMetadata("$1.99", "100 gems", "", "USD", 1.99m);
            PaidStore store = new PaidStore();
            store.products = new ProductCollection(new[] { new Product(new ProductDefinition("gems_100", "gems_100", ProductType.Consumable), price, null, true) });
            PlayerLoopRunner.RunFrames(5);
            // The same object serves as both the store controller and the extension provider.
            purchaser.OnInitialized(store, store);
            Assert.True(OIap.CanMakePurchases);

            UIShopItemBase gems = OpenShopTab(UIShopSubViewType.Currency).Single(c => c.storeId == "store_gems_100");
            gems.btnBuy.onClick.Invoke();
            // A non-null Initiated means the buy button's request reached the store's
            // InitiatePurchase.
            Assert.True(TestGame.RunUntil(() => store.Initiated != null), "pre-buy was not answered");

            // The receipt nests JSON as strings: Payload holds json and signature, and json holds
            // an orderId equal to the TransactionID order-1.
            string payload = HSMiniJSON.Json.Serialize(new Dictionary<string, object> { { "json", "{\"orderId\":\"order-1\"}" }, { "signature", "sig" } });
            string receipt = HSMiniJSON.Json.Serialize(new Dictionary<string, object> { { "TransactionID", "order-1" }, { "Payload", payload } });
            // The purchase reuses the initiated product's definition, now carrying the receipt.
            purchaser.ProcessPurchase(new PurchaseEventArgs(new Product(store.Initiated.definition, price, receipt, true)));
            Assert.True(TestGame.RunUntil(() => store.Confirmed.Count > 0), "not confirmed");
            Assert.Equal("gems_100", store.Confirmed[0]);
            // 50 starting gems plus the 100 bought make 150.
            Assert.True(TestGame.RunUntil(() => Me.Currency.Cash == 150), "gems " + Me.Currency.Cash);
            Assert.Empty(game.Exceptions);
        }
    }

    [Fact]
    public void ChestsAreListedUnlockedAndOpenedOnTimeOrEarlyWithGems()
    {
        using (TestGame game = new TestGame())
        {
            Assert.True(game.StartToGameRunning(), string.Join(" | ", game.Exceptions));
            List<UIChestItemInfo> chests = U2G.GetChestList();
            // Sorted by slot, the tutorial chest is in slot 0 and the wooden chest in slot 1, and
            // both start in Chest_Wait.
            Assert.Equal(new[] { "chest_Tutorial", "chest_wood" }, chests.OrderBy(c => c.slot).Select(c => c.chestId));
            Assert.All(chests, c => Assert.Equal(UIChestStatus.Chest_Wait, c.chestStatus));

            // Unlock the wooden chest (60 s), then open it early with gems at the cost the client shows for the time left.
            Assert.True(U2G.OnUIChestOption(1, ChestOptionType.ChestOptionType_Unlock, false));
            Assert.True(TestGame.RunUntil(() => U2G.GetChestList().Single(c => c.slot == 1).chestStatus == UIChestStatus.Chest_InUnlockProcess));
            UIChestItemInfo wood = U2G.GetChestList().Single(c => c.slot == 1);
            // The cost comes from the time left, the full time and the full cost of the chest; it
            // is above 0 while unlock time remains.
            int cost = U2G.GetCostGemByTime(wood.time, wood.fullTime, wood.fullCost);
            Assert.True(cost > 0);
            // Exactly the price in gems is enough.
            ProfileJobsTests.ConsoleEnter("addgem -" + (Me.Currency.Cash - cost));
            Assert.True(TestGame.RunUntil(() => Me.Currency.Cash == cost));
            int gems = Me.Currency.Cash, coins = Me.Currency.BetCoin;
            // The four kinds are summed, so the test needs two items in all from the chest without
            // caring which.
            int loot = ItemCount("boost_power") + ItemCount("boost_sticky") + ItemCount("spell_wind") + ItemCount("spell_rewind");
            Assert.True(U2G.OnUIChestOption(1, ChestOptionType.ChestOptionType_Open, true));
            // The chest leaving the list and gems dropping by exactly the cost, to 0, are waited
            // for together.
            Assert.True(TestGame.RunUntil(() => U2G.GetChestList().All(c => c.slot != 1) && Me.Currency.Cash == gems - cost), "gems " + Me.Currency.Cash + ", cost " + cost);
            Assert.InRange(Me.Currency.BetCoin - coins, 10, 50);
            Assert.Equal(loot + 2, ItemCount("boost_power") + ItemCount("boost_sticky") + ItemCount("spell_wind") + ItemCount("spell_rewind"));

            // The tutorial chest (3 s), once unlocked, opens for free.
            Assert.True(U2G.OnUIChestOption(0, ChestOptionType.ChestOptionType_Unlock, false));
            Assert.True(TestGame.RunUntil(() => U2G.GetChestList().Single(c => c.slot == 0).chestStatus == UIChestStatus.Chest_InUnlockProcess));
            // The wait is given 10 seconds for a 3-second unlock.
            Assert.True(TestGame.RunUntil(() => U2G.GetChestList().Single(c => c.slot == 0).chestStatus == UIChestStatus.Chest_Unlocked, TimeSpan.FromSeconds(10)));
            gems = Me.Currency.Cash;
            coins = Me.Currency.BetCoin;
            int boosts = ItemCount("boost_power");
            Assert.True(U2G.OnUIChestOption(0, ChestOptionType.ChestOptionType_Open, false));
            // A count of 0 means both chests are gone; the tutorial chest gives exactly one
            // boost_power.
            Assert.True(TestGame.RunUntil(() => U2G.GetChestList().Count == 0 && ItemCount("boost_power") == boosts + 1));
            Assert.InRange(Me.Currency.BetCoin - coins, 10, 20);
            // Gems unchanged, so opening an unlocked chest costs nothing.
            Assert.Equal(gems, Me.Currency.Cash);
            Assert.Empty(game.Exceptions);
        }
    }
}
