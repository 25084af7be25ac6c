// host: the scenes the Unity player would load, built in code as placeholders (no layout, no art), and registered
// with the engine stand-in's scene registry (PlayerLoopRunner.RegisterScene). A scene the code loads that nothing here
// provides (a hole's scene, "EmptyScene") loads empty. On every load the stand-in fills the serialized fields a scene
// leaves empty with blank placeholders of their declared types. Used by Program.cs and by tests/StartTests.cs.
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public static class HostScenes
{
    /// <summary>The first scene, the one the player opens: a GameObject with GameStartup (GameStartupDev with --dev).</summary>
    public const string BootScene = "Startup";

    /// <summary>Loaded additively by GameEngineStateMachine (InitUI).</summary>
    public const string UIScene = "UI";

    /// <summary>Loaded by GameEngine.RestoreMainScene once the UI is ready (normal start).</summary>
    public const string MainMenuScene = "MainMenuEnvironment";

    /// <summary>The screens MainUI looks up by name (MainUI.GetScreen), each with its class.</summary>
    public static readonly KeyValuePair<string, Type>[] Screens =
    {
        Entry("HUD", typeof(HUD)),
        Entry("SpectatorHud", typeof(HudSpectator)),
        Entry("PvpWaitingRoom", typeof(PvpWaitingRoom)),
        Entry("ScoreCard", typeof(ScoreCard)),
        Entry("FinalResults", typeof(UIFinalResults)),
        Entry("CourseSelect", typeof(GameScreenCourseSelect)),
        Entry("Report", typeof(GameScreenReport)),
        Entry("GameMain", typeof(GameScreenMain)),
        Entry("BettingLobby", typeof(GameScreenBetting)),
        Entry("PlayerLobby", typeof(GameScreenPlayerLobby)),
        Entry("MiniGameSelect", typeof(GameScreenMiniGameSelect)),
        Entry("PartyCupReport", typeof(GameScreenPartyCupReport)),
        Entry("ScreenText", typeof(GameScreenText)),
    };

    /// <summary>The dialogs MainUI looks up by name (MainUI.GetDialog), each with its class.</summary>
    public static readonly KeyValuePair<string, Type>[] Dialogs =
    {
        Entry("WindControl", typeof(DebugWindControl)),
        Entry("GolfPopups", typeof(UIGolfPopups)),
        Entry("Shop", typeof(GameDialogShop)),
        Entry("ProfileMe", typeof(GameDialogProfileMe)),
        Entry("ProfileThem", typeof(GameDialogProfileThem)),
        Entry("TurnToShopConfirm", typeof(GameDialogTurnToShopConfirm)),
        Entry("PlayerLevelUp", typeof(GameDialogPlayerLevelUp)),
        Entry("BuyCoinForMatch", typeof(GameDialogBuyCoinForMatch)),
        Entry("NewsPopup", typeof(GameDialogNewsPopup)),
        Entry("NewsWithImagePopup", typeof(GameDialogNewsPopup)),
        Entry("NewsPopupStatic1", typeof(GameDialogNewsPopup)),
        Entry("NewsPopupStatic2", typeof(GameDialogNewsPopup)),
        Entry("ChestOpen", typeof(GameDialogChestOpen)),
        Entry("RewardReceive", typeof(GameDialogRewardReceive)),
        Entry("ChestRewardReceive", typeof(GameDialogChestRewardReceive)),
        Entry("Mastery", typeof(GameDialogMastery)),
        Entry("MasteryReward", typeof(GameDialogMasteryReward)),
        Entry("EditName", typeof(GameDialogEditName)),
        Entry("SpectatorRewards", typeof(GameDialogSpectatorReward)),
        Entry("Friends", typeof(GameDialogFriend)),
        Entry("SearchMatch", typeof(GameDialogSearchMatch)),
        Entry("OptionSettings", typeof(GameDialogOptionSettings)),
        Entry("LiveSearch", typeof(GameDialogLiveSearch)),
        Entry("Leaderboard", typeof(GameDialogLeaderboard)),
        Entry("Followings", typeof(GameDialogFollowing)),
        Entry("Followers", typeof(GameDialogFollower)),
        Entry("FollowSuggest", typeof(GameDialogFollowSuggest)),
        Entry("AutoBetting", typeof(GameDialogAutoBetting)),
        Entry("SkillTree", typeof(GameDialogSkillTree)),
        Entry("CheerOptions", typeof(GameDialogCheerOptions)),
        Entry("EditProfile", typeof(GameDialogEditProfile)),
        Entry("EditMessage", typeof(GameDialogEditMessage)),
        Entry("EnterMiniGame", typeof(GameDialogEnterMiniGame)),
        Entry("EditAvatar", typeof(GameDialogEditAvatar)),
        Entry("OnCallList", typeof(GameDialogOnCall)),
        Entry("ShopItemInfo", typeof(GameDialogShopItemInfo)),
        Entry("FollowingChannel", typeof(GameDialogFollowingChannel)),
    };

    /// <summary>
    /// The dev start's boot scene: in the editor a developer presses play in a hole's scene that holds GameStartupDev;
    /// its name is the course the debug session asks for (NetPacketDebugSetCourse), and HoleMgr keeps that scene
    /// instead of loading it. The first hole of the shipped data (Resources/CourseInfo).
    /// </summary>
    public const string DefaultDevScene = "COURSE1_HOLE1";

    /// <summary>Registers the scenes and loads the boot scene (on the next frame), as the player does on launch.</summary>
    public static void Start(bool dev, string devScene = DefaultDevScene)
    {
        string boot = dev ? devScene : BootScene;
        PlayerLoopRunner.RegisterScene(boot, () => BuildBoot(dev));
        PlayerLoopRunner.RegisterScene(UIScene, BuildUI);
        PlayerLoopRunner.RegisterScene(MainMenuScene, BuildMainMenuEnvironment);
        SceneManager.LoadScene(boot, LoadSceneMode.Single);
    }

    // Normal: GameStartup. Dev: GameStartupDev in a hole's scene, with the hole's camera (CameraControl), which HoleMgr
    // drives; the normal start has it from MainMenuEnvironment.
    public static void BuildBoot(bool dev)
    {
        if (dev)
        {
            new GameObject("GameStartupDev", typeof(GameStartupDev));
            AddMainCamera();
        }
        else
        {
            new GameObject("GameStartup", typeof(GameStartup));
        }
    }

    // Root "UI": a Canvas with MainUI (MainUI keeps its root across scene loads). Its child "UIObjects" holds
    // GameUIObjects, and below it one inactive object for each screen and dialog, named as MainUI asks for it and
    // carrying its class, listed in GameUIObjects' screens and dialogs under that name as the scene would list them.
    public static void BuildUI()
    {
        GameObject root = new GameObject(UIScene, typeof(RectTransform), typeof(Canvas));
        MainUI mainUI = root.AddComponent<MainUI>();
        mainUI.m_canvas = root.GetComponent<Canvas>();

        GameObject objects = new GameObject("UIObjects", typeof(RectTransform));
        objects.transform.SetParent(root.transform, false);
        GameUIObjects registry = objects.AddComponent<GameUIObjects>();

        foreach (KeyValuePair<string, Type> screen in Screens)
        {
            GameObject panel = AddPanel(objects.transform, screen.Key, screen.Value);
            registry.screens.Add(new GameUIObjects.ScreenCfg { name = screen.Key, screen = panel.GetComponent<GameScreenBase>() });
        }
        BuildScreenParts(objects.transform);
        foreach (KeyValuePair<string, Type> dialog in Dialogs)
        {
            GameObject panel = AddPanel(objects.transform, dialog.Key, dialog.Value);
            registry.dialogs.Add(new GameUIObjects.DialogCfg { name = dialog.Key, dialog = panel.GetComponent<GameDialogBase>() });
        }
    }

    // The parts of screens the code reaches by a fixed index, which a scene holds and the filler can't know: the main
    // screen's three views, the play view's four chest slots (ChestMgr.IsChestSlotFull), the HUD's golfer panels (local,
    // opponent, party cup), the spectator HUD's two, the report's two bonus labels (recent, previous).
    private static void BuildScreenParts(Transform objects)
    {
        GameScreenMain main = objects.Find("GameMain").GetComponent<GameScreenMain>();
        BuildMainScreenViews(main);
        main.playView.chestItems = Parts<UIChestItem>(main.playView, "chestItem", 4);

        HUD hud = objects.Find("HUD").GetComponent<HUD>();
        hud.golferInfo = new List<UIGolferInfo> { Widgets<UIGolferInfo>(hud, "golferInfo0"), Widgets<UIGolferInfo>(hud, "golferInfo1"), Widgets<UIGolferInfo>(hud, "golferInfo2") };
        HudSpectator spectatorHud = objects.Find("SpectatorHud").GetComponent<HudSpectator>();
        spectatorHud.golferInfo = new List<UIGolferInfo> { Widgets<UIGolferInfo>(spectatorHud, "golferInfo0"), Widgets<UIGolferInfo>(spectatorHud, "golferInfo1") };

        GameScreenReport report = objects.Find("Report").GetComponent<GameScreenReport>();
        report.labelBonus = Array.ConvertAll(Parts<Text>(report, "labelBonus", 2), label => label.gameObject);
    }

    // The main screen swipes its scroll view (viewport, content) between three views below the content, indexed by
    // UIMainViewType (news, play, channels); the play and channel views carry their classes.
    private static void BuildMainScreenViews(GameScreenMain main)
    {
        GameObject scroll = new GameObject("scrollView", typeof(RectTransform), typeof(MainScrollHelper));
        scroll.transform.SetParent(main.transform, false);
        GameObject viewport = new GameObject("Viewport", typeof(RectTransform));
        viewport.transform.SetParent(scroll.transform, false);
        GameObject content = new GameObject("Content", typeof(RectTransform));
        content.transform.SetParent(viewport.transform, false);
        main.scrollView = scroll.GetComponent<MainScrollHelper>();
        main.scrollView.viewport = (RectTransform)viewport.transform;
        main.scrollView.content = (RectTransform)content.transform;

        main.viewList = new RectTransform[Enum.GetValues(typeof(UIMainViewType)).Length];
        foreach (UIMainViewType view in Enum.GetValues(typeof(UIMainViewType)))
        {
            GameObject go = new GameObject(view.ToString(), typeof(RectTransform));
            go.transform.SetParent(content.transform, false);
            main.viewList[(int)view] = (RectTransform)go.transform;
            if (view == UIMainViewType.view_game_play) main.playView = go.AddComponent<GameScreenGamePlay>();
            if (view == UIMainViewType.view_channel) main.channelView = go.AddComponent<GameScreenChannel>();
        }
    }

    // A [Serializable] group of widgets (not a component): each of its widget fields gets a blank child of owner with
    // that component, as the scene wires them.
    private static T Widgets<T>(Component owner, string name) where T : new()
    {
        T group = new T();
        GameObject root = new GameObject(name, typeof(RectTransform));
        root.transform.SetParent(owner.transform, false);
        foreach (FieldInfo field in typeof(T).GetFields(BindingFlags.Instance | BindingFlags.Public))
        {
            if (!typeof(Component).IsAssignableFrom(field.FieldType) || field.FieldType.IsAbstract) continue;
            GameObject go = new GameObject(field.Name, typeof(RectTransform), field.FieldType);
            go.transform.SetParent(root.transform, false);
            field.SetValue(group, Array.Find(go.GetComponents<Component>(), c => field.FieldType.IsInstanceOfType(c)));
        }
        return group;
    }

    // count children of owner named name0, name1, ..., each with a T.
    private static T[] Parts<T>(Component owner, string name, int count) where T : Component
    {
        T[] parts = new T[count];
        for (int i = 0; i < count; i++)
        {
            GameObject go = new GameObject(name + i, typeof(RectTransform), typeof(T));
            go.transform.SetParent(owner.transform, false);
            parts[i] = go.GetComponent<T>();
        }
        return parts;
    }

    // MainHUDSceneMgr (MainLoad waits for MainHUDSceneMgr.IsReady) with its HUD camera, and the main camera with
    // CameraControl, which HoleMgr and the camera modules use.
    public static void BuildMainMenuEnvironment()
    {
        GameObject hud = new GameObject("MainHUDSceneMgr");
        MainHUDSceneMgr hudMgr = hud.AddComponent<MainHUDSceneMgr>();
        GameObject hudCamera = new GameObject("HUDCamera", typeof(Camera));
        hudCamera.transform.SetParent(hud.transform, false);
        hudMgr.m_camera = hudCamera.GetComponent<Camera>();

        AddMainCamera();
    }

    private static void AddMainCamera()
    {
        GameObject mainCamera = new GameObject("Main Camera", typeof(Camera), typeof(CameraControl));
        mainCamera.tag = "MainCamera";
    }

    private static GameObject AddPanel(Transform parent, string name, Type type)
    {
        GameObject go = new GameObject(name, typeof(RectTransform), type);
        go.transform.SetParent(parent, false);
        go.SetActive(false);
        return go;
    }

    private static KeyValuePair<string, Type> Entry(string name, Type type)
    {
        return new KeyValuePair<string, Type>(name, type);
    }
}
