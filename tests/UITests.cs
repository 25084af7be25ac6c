/*
 * Checks that MainUI finds the screens and dialogs registered in a GameUIObjects by their config
 * names. It also checks that MainUI tracks the current screen and the front dialog as they switch,
 * open and close, and that it raises its switch-in and dialog-opened events. A second test checks
 * UIUtility's text lookup. Each test resets MainUI on both ends, and Dispose destroys whatever
 * hierarchy the test built.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The UI registry: GameUIObjects as the UI scene holds it, with a screen and two dialogs placed under it; MainUI
// finds them by name. MainUI's state is static, so these run in the serial collection with the start tests.
[Collection("Start")]
public class UITests : IDisposable
{
    /// <summary>
    /// Root of the hierarchy a test builds; it stays null in tests that build none, which is why
    /// Dispose checks it.
    /// </summary>
    GameObject m_root;

    public UITests()
    {
        MainUI.Reset();
    }

    public void Dispose()
    {
        MainUI.Reset();
        if (m_root != null)
        {
            UnityEngine.Object.DestroyImmediate(m_root);
        }
    }

    /// <summary>
    /// Adds an inactive child named name under root, keeping its local transform, and returns the
    /// new T; it starts hidden until it is switched in or opened.
    /// </summary>
    static T Place<T>(GameObject root, string name) where T : Component
    {
        GameObject go = new GameObject(name);
        go.transform.SetParent(root.transform, false);
        go.SetActive(false);
        return go.AddComponent<T>();
    }

    [Fact]
    public void MainUIOpensScreenAndDialogsByNameAndKeepsTheFrontDialog()
    {
        // Stored in m_root before any assertion, so Dispose still destroys the hierarchy if a
        // check fails.
        GameObject root = m_root = new GameObject("UI");
        GameUIObjects objects = root.AddComponent<GameUIObjects>();

        PvpWaitingRoom screen = Place<PvpWaitingRoom>(root, "PvpWaitingRoomScreen");
        GameDialogShopItemInfo itemInfo = Place<GameDialogShopItemInfo>(root, "ShopItemInfoDialog");
        // OpenDialog writes the item's name into labelName, which the test checks as "Driver".
        itemInfo.labelName = itemInfo.gameObject.AddComponent<Text>();
        GameDialogBuyCoinForMatch buyCoin = Place<GameDialogBuyCoinForMatch>(root, "BuyCoinDialog");

        // Lookups use the config name, not the object name: "PvpWaitingRoom" rather than
        // "PvpWaitingRoomScreen", and screenName takes the config name.
        GameUIObjects.ScreenCfg screenCfg = new GameUIObjects.ScreenCfg();
        screenCfg.name = "PvpWaitingRoom";
        screenCfg.screen = screen;
        objects.screens.Add(screenCfg);
        GameUIObjects.DialogCfg itemInfoCfg = new GameUIObjects.DialogCfg();
        itemInfoCfg.name = "ShopItemInfo";
        itemInfoCfg.dialog = itemInfo;
        objects.dialogs.Add(itemInfoCfg);
        GameUIObjects.DialogCfg buyCoinCfg = new GameUIObjects.DialogCfg();
        buyCoinCfg.name = "BuyCoinForMatch";
        buyCoinCfg.dialog = buyCoin;
        objects.dialogs.Add(buyCoinCfg);

        Assert.Same(objects, MainUI.Objects);
        Assert.Same(screen, MainUI.PvpWaitingRoom);
        Assert.Equal("PvpWaitingRoom", screen.screenName);
        Assert.Null(MainUI.GetScreen("NoSuchScreen"));

        string switchedIn = null;
        MainUI.OnScreenSwitchIn += (from, to) => switchedIn = to;
        MainUI.PvpWaitingRoom.SwitchIn(true);
        Assert.True(screen.gameObject.activeInHierarchy);
        Assert.Equal("PvpWaitingRoom", MainUI.CurrentScreen);
        Assert.Equal("PvpWaitingRoom", switchedIn);

        string opened = null;
        MainUI.OnDialogOpened += (name, context) => opened = name;
        MainUI.ShopItemInfo.OpenDialog(new UIDialogShopItemInfo("Driver", "icon_driver", "A long club."));
        Assert.True(itemInfo.IsDialogInDisplaying());
        Assert.Equal("Driver", itemInfo.labelName.text);
        Assert.Equal("ShopItemInfo", opened);
        Assert.Equal("ShopItemInfo", MainUI.Objects.GetFrontDialog().name);

        UIDialogBuyCoinForMatchInfo buyInfo = new UIDialogBuyCoinForMatchInfo();
        buyInfo.buyCoinNum = 100;
        buyInfo.cashCost = 2;
        MainUI.BuyCoinForMatch.OpenDialog(buyInfo);
        // The newest open dialog is the front one, and closing it brings ShopItemInfo back to the
        // front.
        Assert.Equal("BuyCoinForMatch", MainUI.Objects.GetFrontDialog().name);

        MainUI.BuyCoinForMatch.CloseDialog();
        Assert.False(buyCoin.IsDialogInDisplaying());
        Assert.Equal("ShopItemInfo", MainUI.Objects.GetFrontDialog().name);

        MainUI.ShopItemInfo.CloseDialog();
        Assert.False(itemInfo.IsDialogInDisplaying());
        // With no dialog open, there is no front dialog.
        Assert.Null(MainUI.Objects.GetFrontDialog());

        MainUI.PvpWaitingRoom.SwitchOut();
        Assert.False(screen.gameObject.activeInHierarchy);
        Assert.Null(MainUI.CurrentScreen);
    }

    [Fact]
    public void GetLocalGivesTheTextOfAKnownKeyAndTheKeyOfAnUnknownOne()
    {
        // A known key gives its text; an unknown key comes back unchanged, and HasLocal is false
        // for it.
        Assert.Equal("Cancel", UIUtility.GetLocal("CANCEL"));
        Assert.True(UIUtility.HasLocal("CANCEL"));
        Assert.Equal("NO_SUCH/KEY", UIUtility.GetLocal("NO_SUCH/KEY"));
        Assert.False(UIUtility.HasLocal("NO_SUCH/KEY"));
    }
}
