// host: the scenes the Unity player would load, built in code as placeholders (no layout, no art), and registered
// with the engine stand-in's scene registry (PlayerLoopRunner.RegisterScene). A scene the code loads that nothing here
// provides ("EmptyScene") loads empty; a hole's scene holds its camera and effects pack. On every load the stand-in fills the serialized fields a scene
// leaves empty with blank placeholders of their declared types. Used by Program.cs and by tests/StartTests.cs.
using System;
using System.Collections.Generic;
using System.Linq;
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
        // A hole's scene (named as its scene data, Resources/<HOLE>.json) holds its camera (CameraControl) and effects pack
        // (SceneFxPak: wind, water, sand).
        foreach (string data in System.IO.Directory.GetFiles(System.IO.Path.Combine(AppContext.BaseDirectory, "Resources"), "*.json"))
            PlayerLoopRunner.RegisterScene(System.IO.Path.GetFileNameWithoutExtension(data), BuildHole);
        PlayerLoopRunner.RegisterScene(boot, () => BuildBoot(dev));
        PlayerLoopRunner.RegisterScene(UIScene, BuildUI);
        PlayerLoopRunner.RegisterScene(MainMenuScene, BuildMainMenuEnvironment);
        RegisterPrefabs();
        SceneManager.LoadScene(boot, LoadSceneMode.Single);
    }

    // The prefabs the code loads from Resources (ResourceUtil.LoadResource, ResLoader.GetObject) as placeholders, each with
    // the components the code looks up on it; a loader lists its prefabs (m_resList) by the names the data gives them.
    public static void RegisterPrefabs()
    {
        Prefab("SwingControl", typeof(SwingCtrl));
        Prefab("SwingDirectionIndicator", typeof(SwingIndicator));
        Prefab("SwingDirectionIndicatorTutorial", typeof(SwingIndicator));
        // A golfer's rig: its Animator and animation events on the model below it, and the "Head" GolferModel scales.
        Loader("CharacterGolferLoader", new[] { "RIG_CFA001_ChineseSkirtShort", "RIG_Golfer01", "RIG_Golfer02" }, rig =>
        {
            GameObject model = new GameObject("Model", typeof(Animator), typeof(GolferEvents));
            model.transform.SetParent(rig.transform, false);
            model.GetComponent<Animator>().runtimeAnimatorController = GolferController();
            new GameObject("Head").transform.SetParent(rig.transform, false);
        });
        Loader("BallLoader", new[] { "DefaultBallRed", "DefaultBallBlue", "DefaultBallTracker", "Ball_Power", "Ball_Sticky" },
            ball => ball.AddComponent(ball.name.EndsWith("Tracker") ? typeof(BallTracker) : typeof(GolfBall)));
        Loader("ClubFxLoader", new[] { "ClubFx_Basic", "ClubFx_Pro", "ClubFx_Power", "ClubFx_Sticky" }, fx => fx.AddComponent<ClubFxPak>());
    }

    private static void Prefab(string name, params Type[] components)
    {
        PlayerLoopRunner.RegisterPrefab(name, root => Array.ForEach(components, type => root.AddComponent(type)));
    }

    private static void Loader(string loaderName, string[] names, Action<GameObject> build)
    {
        foreach (string name in names)
            PlayerLoopRunner.RegisterPrefab(loaderName + "/" + name, build);
        PlayerLoopRunner.RegisterPrefab(loaderName, root =>
        {
            ResLoader loader = root.GetComponent<ResLoader>() ?? root.AddComponent<ResLoader>();
            loader.m_resList = loader.m_resList ?? new List<GameObject>();
            loader.m_resList.AddRange(Array.ConvertAll(names, name => Resources.Load<GameObject>(loaderName + "/" + name)));
        });
    }

    private static void BuildHole()
    {
        new GameObject("SceneFxPak", typeof(SceneFxPak));
        AddMainCamera();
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
        // The sudden-death transition plays its states on an Animator below it (TransitionSuddenDeath.Awake looks it up).
        mainUI.m_transitionSuddenDeath = new GameObject("TransSuddenDeath", typeof(RectTransform), typeof(TransitionSuddenDeath)).GetComponent<TransitionSuddenDeath>();
        mainUI.m_transitionSuddenDeath.transform.SetParent(root.transform, false);
        new GameObject("Animator", typeof(Animator)).transform.SetParent(mainUI.m_transitionSuddenDeath.transform, false);

        // The message panel (MainUI.Message) and its item prefab (inactive): a UIMessageItem on the Text it writes.
        mainUI.m_panelMessge = new GameObject("PanelMessage", typeof(RectTransform), typeof(GamePanelMessage)).GetComponent<GamePanelMessage>();
        mainUI.m_panelMessge.transform.SetParent(root.transform, false);
        mainUI.m_panelMessge.messagePrefab = new GameObject("messagePrefab", typeof(RectTransform), typeof(Text), typeof(UIMessageItem));
        mainUI.m_panelMessge.messagePrefab.transform.SetParent(mainUI.m_panelMessge.transform, false);
        mainUI.m_panelMessge.messagePrefab.SetActive(false);
        // The chat panel (MainUI.ChatPanel, shown in a TV channel): its content appends a copy of its message prefab, a
        // UIChatMessageItem, for each message sent.
        mainUI.m_chatPanel = new GameObject("ChatPanel", typeof(RectTransform), typeof(UIChatPanel)).GetComponent<UIChatPanel>();
        mainUI.m_chatPanel.transform.SetParent(root.transform, false);
        mainUI.m_chatPanel.chatContent = Parts<UIChatContent>(mainUI.m_chatPanel, "chatContent", 1)[0];
        mainUI.m_chatPanel.chatContent.chatMessagePrefab = Cell(typeof(UIChatMessageItem));
        // The scene's EventSystem: the selected object the UI sets (GameDialogConsole's Enter).
        new GameObject("EventSystem", typeof(UnityEngine.EventSystems.EventSystem)).transform.SetParent(root.transform, false);
        GameObject objects = new GameObject("UIObjects", typeof(RectTransform));
        objects.transform.SetParent(root.transform, false);
        GameUIObjects registry = objects.AddComponent<GameUIObjects>();

        foreach (KeyValuePair<string, Type> screen in Screens)
        {
            GameObject panel = AddPanel(objects.transform, screen.Key, screen.Value);
            registry.screens.Add(new GameUIObjects.ScreenCfg { name = screen.Key, screen = panel.GetComponent<GameScreenBase>() });
        }
        foreach (KeyValuePair<string, Type> dialog in Dialogs)
        {
            GameObject panel = AddPanel(objects.transform, dialog.Key, dialog.Value);
            registry.dialogs.Add(new GameUIObjects.DialogCfg { name = dialog.Key, dialog = panel.GetComponent<GameDialogBase>() });
        }
        BuildScreenParts(objects.transform);
        BuildTutorialPanel(mainUI);
        BuildPartyCupScores(objects.transform);
        BuildAnimators(objects.transform, mainUI);
    }

    // The golfer rig's controller: the swing and putt triggers lead to their clips, whose events reach GolferEvents: the
    // club going down, then its contact with the ball at the time GolfData gives from a swing's or putt's start to its
    // strike. Reset leads back to the idle state.
    private static RuntimeAnimatorController GolferController()
    {
        float shot = Shared.Golf.GolfData.ShotAnimTime, putt = Shared.Golf.GolfData.PuttAnimTime;
        return new RuntimeAnimatorController
        {
            defaultState = "IdleBase",
            transitions = { (null, "Swing", "Swing"), (null, "Putt", "Putt"), (null, "Reset", "IdleBase") },
            events = { ["Swing"] = new[] { (shot / 2, "DownSwing"), (shot, "SwingContact") }, ["Putt"] = new[] { (putt / 2, "DownSwing"), (putt, "SwingContact") } },
        };
    }

    // The animators whose states the screens, dialogs and the sudden-death transition wait on, each with as much of its
    // controller as the code needs: the state its entry animation ends in, the state a trigger or bool leads to.
    private static void BuildAnimators(Transform objects, MainUI mainUI)
    {
        GameScreenGamePlay play = Find<GameScreenMain>(objects, "GameMain").playView;
        play.PlayRootAnim = Animated(play, "PlayRootAnim", new RuntimeAnimatorController { defaultState = "Base", transitions = { (null, "btn_Play_Tap", "ANM_MainGamePlay"), (null, "btn_Back", "Base") } });
        play.SelectRootAnim = Animated(play, "SelectRootAnim", new RuntimeAnimatorController { defaultState = "Base", transitions = { (null, "btn_Play_Tap", "ANM_GameSelect"), (null, "btn_Back", "Base") } });
        GameScreenCourseSelect courseSelect = Find<GameScreenCourseSelect>(objects, "CourseSelect");
        courseSelect.courseSelectControl = Animated(courseSelect, "courseSelectControl", new RuntimeAnimatorController { defaultState = "On", endsIn = { ["On"] = "course_idle" }, transitions = { (null, "exit", "Exit") } });
        GameScreenReport report = Find<GameScreenReport>(objects, "Report");
        report.entryAnimatorControl = Animated(report, "entryAnimatorControl", new RuntimeAnimatorController { defaultState = "Entry", endsIn = { ["Entry"] = "Idle" }, transitions = { (null, "Options", "Options") } });
        GameDialogSearchMatch searchMatch = Find<GameDialogSearchMatch>(objects, "SearchMatch");
        searchMatch.entryAnimatorControl = Animated(searchMatch, "entryAnimatorControl", new RuntimeAnimatorController { defaultState = "Entry", endsIn = { ["Entry"] = "Idle" }, transitions = { (null, "Exit", "Exit") } });
        // The chest's controller, which the dialog also gives a chest it loads.
        GameDialogChestRewardReceive chestReward = Find<GameDialogChestRewardReceive>(objects, "ChestRewardReceive");
        chestReward.openChestAnimationControl = new RuntimeAnimatorController { defaultState = "Entry", endsIn = { ["Entry"] = "Idle" } };
        chestReward.openChestAnimation = Animated(chestReward, "openChestAnimation", chestReward.openChestAnimationControl);
        GameScreenPlayerLobby lobby = Find<GameScreenPlayerLobby>(objects, "PlayerLobby");
        lobby.animatorControl = Animated(lobby, "animatorControl", new RuntimeAnimatorController { transitions = { (null, "Exit", "ANM_PlayerLobby_Exit") } });
        GameScreenBetting betting = Find<GameScreenBetting>(objects, "BettingLobby");
        betting.animatorControl = Animated(betting, "animatorControl", new RuntimeAnimatorController { transitions = { (null, "Exit", "Exit") } });
        mainUI.m_transitionSuddenDeath.GetComponentInChildren<Animator>().runtimeAnimatorController = new RuntimeAnimatorController
        {
            defaultState = "Idle",
            transitions = { (null, "TransitionInOut", "Active"), (null, "!TransitionInOut", "Idle") },
        };
    }

    // A child of owner named name with an Animator playing controller.
    private static Animator Animated(Component owner, string name, RuntimeAnimatorController controller)
    {
        GameObject go = new GameObject(name, typeof(RectTransform), typeof(Animator));
        go.transform.SetParent(owner.transform, false);
        Animator animator = go.GetComponent<Animator>();
        animator.runtimeAnimatorController = controller;
        return animator;
    }

    // The party cup's score rows, the HUD's and the party-cup report's: UIPartyCupScores.Init copies one of its three item
    // prefabs (start, middle, end) for each shot, each carrying UIPartyCupScoreItem.
    private static void BuildPartyCupScores(Transform objects)
    {
        HUD hud = objects.Find("HUD").GetComponent<HUD>();
        hud.partyCup = Parts<UIPartyCup>(hud, "partyCup", 1)[0];
        GameScreenPartyCupReport report = objects.Find("PartyCupReport").GetComponent<GameScreenPartyCupReport>();
        hud.partyCup.uiScores = Parts<UIPartyCupScores>(hud.partyCup, "uiScores", 1)[0];
        report.uiScores = Parts<UIPartyCupScores>(report, "uiScores", 1)[0];
        foreach (UIPartyCupScores scores in new[] { hud.partyCup.uiScores, report.uiScores })
        {
            UIPartyCupScoreItem[] items = Parts<UIPartyCupScoreItem>(scores, "prefabScoreItem", 3);
            scores.prefabScoreItemStart = items[0].gameObject;
            scores.prefabScoreItemMiddle = items[1].gameObject;
            scores.prefabScoreItemEnd = items[2].gameObject;
        }
    }

    // The tutorial overlay (UITutorialPanel.TextBox): one text frame for each style, hidden, with its typewriter label and
    // portrait stage, and the tap mask (hidden) whose click ends a text that waits for a tap.
    private static void BuildTutorialPanel(MainUI mainUI)
    {
        GameObject go = new GameObject("TutorialPanel", typeof(RectTransform), typeof(UITutorialPanel));
        go.transform.SetParent(mainUI.transform, false);
        UITutorialPanel panel = go.GetComponent<UITutorialPanel>();
        Array styles = Enum.GetValues(typeof(UITutorialPanel.Style));
        panel.frames = new UITutorialPanel.FrameCfg[styles.Length];
        for (int i = 0; i < styles.Length; i++)
        {
            GameObject frame = new GameObject(styles.GetValue(i).ToString(), typeof(RectTransform));
            frame.transform.SetParent(go.transform, false);
            frame.SetActive(false);
            GameObject label = new GameObject("labelContent", typeof(RectTransform), typeof(Text), typeof(UITextWriteAnimation));
            label.transform.SetParent(frame.transform, false);
            label.GetComponent<UITextWriteAnimation>().labelContent = label.GetComponent<Text>();
            GameObject portrait = new GameObject("portrait", typeof(RectTransform), typeof(UIGolferModelStage));
            portrait.transform.SetParent(frame.transform, false);
            panel.frames[i] = new UITutorialPanel.FrameCfg { style = (UITutorialPanel.Style)styles.GetValue(i), root = frame.transform, labelContent = label.GetComponent<Text>(), portrait = portrait.transform };
        }
        GameObject mask = new GameObject("textMask", typeof(RectTransform), typeof(Image), typeof(Button));
        mask.transform.SetParent(go.transform, false);
        mask.SetActive(false);
        panel.textMask = mask.GetComponent<Button>();
        mainUI.m_tutorialPanel = panel;
    }

    // The parts of screens the code reaches by a fixed index, which a scene holds and the filler can't know: the main
    // screen's three views, the play view's four chest slots (ChestMgr.IsChestSlotFull), the HUD's golfer panels (local,
    // opponent, party cup) and its boost and spell slots, the spectator HUD's two panels, the score card's columns, the
    // betting lobby's amount toggles, the report's two bonus labels (recent, previous); and the channel view's items, the
    // HUDs' reaction chat prefab and the spectator HUD's cheer buttons.
    private static void BuildScreenParts(Transform objects)
    {
        GameScreenMain main = objects.Find("GameMain").GetComponent<GameScreenMain>();
        BuildMainScreenViews(main);
        // The news view's cells, one per News row, which SetContent fills and whose buttons open the news popups.
        RectTransform newsView = main.viewList[(int)UIMainViewType.view_news];
        main.newsCell = new[] { Widgets<GameScreenMain.NewsCell>(newsView, "newsCell0"), Widgets<GameScreenMain.NewsCell>(newsView, "newsCell1") };
        main.playView.chestItems = Parts<UIChestItem>(main.playView, "chestItem", 4);
        // The channel view's items as the scene holds them (GameScreenChannel.CreateListItem is never called): one for each
        // TV channel of TvChannelDisplay and one with no id, which watches a live match; each enters its channel
        // (U2G.EnterChannel(m_channelId)) from its btnTarget, and the filler gives it the labels SetContent would fill.
        Shared.SpreadsheetReader tv = new Shared.SpreadsheetReader("TvChannelDisplay", Common.SpreadsheetLoader.LoadData("TvChannelDisplay"));
        tv.Sheet = tv.Sheets[0];
        foreach (string id in Enumerable.Range(0, tv.RowsInSheet).Select(row => tv.GetString("Tv Id", row)).Append(string.Empty))
        {
            UIChannelItem item = new GameObject("channelItem_" + id, typeof(RectTransform), typeof(UIChannelItem)).GetComponent<UIChannelItem>();
            item.transform.SetParent(main.channelView.transform, false);
            item.m_channelId = id;
            item.btnTarget = Parts<Button>(item, "btnTarget", 1)[0];
        }

        HUD hud = objects.Find("HUD").GetComponent<HUD>();
        hud.golferInfo = new List<UIGolferInfo> { Widgets<UIGolferInfo>(hud, "golferInfo0"), Widgets<UIGolferInfo>(hud, "golferInfo1"), Widgets<UIGolferInfo>(hud, "golferInfo2") };
        HudSpectator spectatorHud = objects.Find("SpectatorHud").GetComponent<HudSpectator>();
        spectatorHud.golferInfo = new List<UIGolferInfo> { Widgets<UIGolferInfo>(spectatorHud, "golferInfo0"), Widgets<UIGolferInfo>(spectatorHud, "golferInfo1") };
        // The spectator HUD's cheers (UICheerFxMgr): its cheer button, which opens the cheer options while no golfer is
        // chosen, and its cheer-options button; the effects' roots stay blank.
        UICheerFxMgr cheer = Parts<UICheerFxMgr>(spectatorHud, "cheerFxMgr", 1)[0];
        cheer.btnCheer = Parts<Button>(cheer, "btnCheer", 1)[0];
        cheer.btnCheerOptions = Parts<Button>(cheer, "btnCheerOptions", 1)[0];
        // The reaction chat both HUDs copy (UIUtility.AddChild) from their prefabReactionChat: its Awake fills its chat window
        // (a grid, whose width ChatSwitch reads) with a copy of prefabEmoji (a button with its image) or prefabText (a button
        // with its text) for each reaction the player owns.
        GameObject emoji = Cell(typeof(Button), typeof(Image)), text = Cell(typeof(Button), typeof(Text));
        hud.prefabReactionChat = spectatorHud.prefabReactionChat = Cell(new[] { typeof(UIReactionChat) }, root =>
        {
            UIReactionChat chat = root.GetComponent<UIReactionChat>();
            chat.chatWindow = new GameObject("chatWindow", typeof(RectTransform), typeof(GridLayoutGroup));
            chat.chatWindow.transform.SetParent(root.transform, false);
            chat.prefabEmoji = emoji;
            chat.prefabText = text;
        });
        // The HUD's boost and spell menus: a slot for each boost and spell of the golf bag (GolfBag.txt: two of each) in the
        // menu their open button shows, a button with its icon and its count, which AddBoost/AddSpell fill and a tap picks.
        hud.boostSelect = Parts<UIBoostSelect>(hud, "boostSelect", 1)[0];
        Button[] boosts = Slots(hud.boostSelect, "boost", 2);
        hud.boostSelect.m_selectObj = boosts[0].transform.parent.gameObject;
        hud.boostSelect.m_boostDisplayList = boosts.Select(slot => new UIBoostSelect.BoostDisplayInfo { m_boostButton = slot, m_boostImage = slot.GetComponent<Image>(), m_boostCount = slot.gameObject.GetComponentInChildren<Text>(true) }).ToList();
        hud.spellSelect = Parts<UISpellSelect>(hud, "spellSelect", 1)[0];
        Button[] spells = Slots(hud.spellSelect, "spell", 2);
        hud.spellSelect.m_selectObj = spells[0].transform.parent.gameObject;
        hud.spellSelect.m_spellDisplayList = spells.Select(slot => new UISpellSelect.SpellDisplayInfo { m_spellButton = slot, m_spellImage = slot.GetComponent<Image>(), m_spellCount = slot.gameObject.GetComponentInChildren<Text>(true) }).ToList();
        // The score card between holes: each golfer's name, level and avatar, and a column per hole of the longest course
        // (CourseInfo) with its par and both golfers' shots.
        ScoreCard scoreCard = objects.Find("ScoreCard").GetComponent<ScoreCard>();
        Shared.SpreadsheetReader courses = new Shared.SpreadsheetReader("CourseInfo", Common.SpreadsheetLoader.LoadData("CourseInfo"));
        int holes = courses.Sheets.Max(sheet => courses.GetNumRows(sheet));
        scoreCard.labelPars = Parts<Text>(scoreCard, "labelPar", holes);
        scoreCard.labelScores1 = Parts<Text>(scoreCard, "labelScore1_", holes);
        scoreCard.labelScores2 = Parts<Text>(scoreCard, "labelScore2_", holes);
        scoreCard.labelNames = Parts<Text>(scoreCard, "labelName", 2);
        scoreCard.labelLevels = Parts<Text>(scoreCard, "labelLevel", 2);
        scoreCard.imageAvatars = Parts<Image>(scoreCard, "imageAvatar", 2);
        // The betting lobby's amount toggles, a share of the player's coins each (GetBetPercent: 10, 30, 50, 80, 100 %).
        GameScreenBetting betting = objects.Find("BettingLobby").GetComponent<GameScreenBetting>();
        betting.betValueList = Parts<Toggle>(betting, "betValue", 5);

        GameScreenReport report = objects.Find("Report").GetComponent<GameScreenReport>();
        report.labelBonus = Array.ConvertAll(Parts<Text>(report, "labelBonus", 2), label => label.gameObject);

        // The friends dialog's three tabs (friend list shown, requests and search behind their toggles).
        GameDialogFriend friends = objects.Find("Friends").GetComponent<GameDialogFriend>();
        friends.friendSubView = new UIFriendSubBase[] { Parts<UIFriendSubFriendList>(friends, "friendList", 1)[0], Parts<UIFriendSubRequests>(friends, "requests", 1)[0], Parts<UIFriendSubSearch>(friends, "search", 1)[0] };
        friends.friendSubView[1].gameObject.SetActive(false);
        friends.friendSubView[2].gameObject.SetActive(false);

        BuildShopSubViews(objects.Find("Shop").GetComponent<GameDialogShop>());

        // The skill tree's item and link-line prefabs (inactive), which InitTree instantiates per skill, and the mask
        // below its scroll view whose size InitWhenAwake reads.
        GameDialogSkillTree skillTree = objects.Find("SkillTree").GetComponent<GameDialogSkillTree>();
        skillTree.skillItemPrefab = Parts<UISkillTreeItem>(skillTree, "skillItemPrefab", 1)[0].gameObject;
        skillTree.skillTreelinePrefab = Parts<Image>(skillTree, "skillTreelinePrefab", 1)[0].gameObject;
        skillTree.skillItemPrefab.SetActive(false);
        skillTree.skillTreelinePrefab.SetActive(false);
        skillTree.scrollRect = Parts<ScrollRect>(skillTree, "scrollRect", 1)[0];
        Parts<Mask>(skillTree.scrollRect, "mask", 1);

        BuildLists(objects);
        // The mastery dialog's list: one UIMasteryItem instance of its item prefab (inactive) per mastery level.
        GameDialogMastery mastery = objects.Find("Mastery").GetComponent<GameDialogMastery>();
        mastery.scrollList = Parts<UIScrollList>(mastery, "scrollList", 1)[0];
        mastery.scrollList.itemPrefab = Parts<UIMasteryItem>(mastery.scrollList, "itemPrefab", 1)[0].gameObject;
        mastery.scrollList.itemPrefab.SetActive(false);
        mastery.scrollList.content = mastery.scrollList.transform;

        // The cheer options' list: one UICheerSelectItem instance of its item prefab (inactive) per cheer.
        GameDialogCheerOptions cheerOptions = objects.Find("CheerOptions").GetComponent<GameDialogCheerOptions>();
        cheerOptions.cheerList = Parts<UIScrollList>(cheerOptions, "cheerList", 1)[0];
        cheerOptions.cheerList.itemPrefab = Parts<UICheerSelectItem>(cheerOptions.cheerList, "itemPrefab", 1)[0].gameObject;
        cheerOptions.cheerList.itemPrefab.SetActive(false);
        cheerOptions.cheerList.content = cheerOptions.cheerList.transform;
    }

    // The lists the dialogs and screens fill, each with its cell prefab carrying the item class the list's code reads.
    // Reward lists (UIItemListView) make reward cells (RewardCell).
    private static void BuildLists(Transform objects)
    {
        UIFriendSubBase[] friends = Find<GameDialogFriend>(objects, "Friends").friendSubView;
        friends[0].scrollViewContent = Cells(friends[0], typeof(UIFriendsListItem));
        friends[1].scrollViewContent = Cells(friends[1], typeof(UIFriendsRequestItem));
        friends[2].scrollViewContent = Cells(friends[2], typeof(UIFriendsSearchItem));
        GameDialogFollowing followings = Find<GameDialogFollowing>(objects, "Followings");
        followings.scrollViewContent = Cells(followings, typeof(UIFollowingItem));
        GameDialogFollower followers = Find<GameDialogFollower>(objects, "Followers");
        followers.scrollViewContent = Cells(followers, typeof(UIFollowerItem));
        GameDialogFollowSuggest suggest = Find<GameDialogFollowSuggest>(objects, "FollowSuggest");
        suggest.scrollViewContent = Cells(suggest, typeof(UIFollowSuggestItem));
        GameDialogOnCall onCall = Find<GameDialogOnCall>(objects, "OnCallList");
        onCall.scrollViewContent = Cells(onCall, typeof(UIOnCallItem));
        GameDialogFollowingChannel channels = Find<GameDialogFollowingChannel>(objects, "FollowingChannel");
        channels.scrollViewContent = Cells(channels, typeof(UIFollowingChannelItem));
        GameDialogEditAvatar avatars = Find<GameDialogEditAvatar>(objects, "EditAvatar");
        avatars.scrollViewContent = Cells(avatars, typeof(UIAvatarItem));

        GameDialogLeaderboard leaderboard = Find<GameDialogLeaderboard>(objects, "Leaderboard");
        leaderboard.scrollList = Rows(leaderboard, typeof(UILeaderboardItem));
        GameScreenCourseSelect courseSelect = Find<GameScreenCourseSelect>(objects, "CourseSelect");
        courseSelect.scrollList = Rows(courseSelect, typeof(UICourseScrollItem));
        // A course card's width: the carousel's step from one course to the next.
        courseSelect.scrollList.itemPrefab.GetComponent<RectTransform>().sizeDelta = new Vector2(600f, 400f);
        // The news view's private chat: its friends (UIPrivateChatPlayer) and its messages (an Image with a Text).
        GameScreenMain main = Find<GameScreenMain>(objects, "GameMain");
        main.privateChat = Parts<UIPrivateChat>(main.viewList[(int)UIMainViewType.view_news], "privateChat", 1)[0];
        main.privateChat.friendList = Rows(main.privateChat, typeof(UIPrivateChatPlayer));
        main.privateChat.msgList = Rows(main.privateChat, typeof(Image), typeof(Text));

        Find<GameDialogMasteryReward>(objects, "MasteryReward").rewardList = Rewards(objects.Find("MasteryReward"));
        Find<GameDialogPlayerLevelUp>(objects, "PlayerLevelUp").rewardList = Rewards(objects.Find("PlayerLevelUp"));
        Find<GameDialogRewardReceive>(objects, "RewardReceive").rewardList = Rewards(objects.Find("RewardReceive"));
        Find<GameDialogChestRewardReceive>(objects, "ChestRewardReceive").summaryRewards = Rewards(objects.Find("ChestRewardReceive"));
        Find<GameDialogSpectatorReward>(objects, "SpectatorRewards").listView = Rewards(objects.Find("SpectatorRewards"));
        // The betting lobby's result view: a result group (its root, labels and reward list) for each side.
        GameScreenBetting betting = Find<GameScreenBetting>(objects, "BettingLobby");
        betting.resultView = Parts<UIBetResultView>(betting, "resultView", 1)[0];
        betting.resultView.BlueResult = Widgets<UIBetResultView.UIBetResultCfg>(betting.resultView, "BlueResult");
        betting.resultView.RedResult = Widgets<UIBetResultView.UIBetResultCfg>(betting.resultView, "RedResult");
        foreach (UIBetResultView.UIBetResultCfg result in new[] { betting.resultView.BlueResult, betting.resultView.RedResult })
        {
            result.mainRoot = result.rewardRoot.transform.parent.gameObject;
            result.rewardRoot.itemPrefab = RewardCell();
        }
    }

    // A list's cell: a prefab as Resources holds it (never live itself; its copies are), carrying the given classes and the
    // parts given to it; the placeholder filler gives it the other widgets they use.
    private static GameObject Cell(params Type[] components)
    {
        return Cell(components, null);
    }

    private static GameObject Cell(Type[] components, Action<GameObject> parts)
    {
        string path = "Cells/" + string.Join("+", Array.ConvertAll(components, type => type.Name));
        PlayerLoopRunner.RegisterPrefab(path, root =>
        {
            root.AddComponent<RectTransform>();
            Array.ForEach(components, type => root.AddComponent(type));
            if (parts != null) parts(root);
        });
        return Resources.Load<GameObject>(path);
    }

    // A reward cell: a layout for each reward type (its root, name, icon and count), of which SetContent shows its reward's;
    // the avatar's and club's model stages stay blank.
    private static GameObject RewardCell()
    {
        return Cell(new[] { typeof(UIRewardGeneric) }, cell => cell.GetComponent<UIRewardGeneric>().rewardItemList =
            Array.ConvertAll((UIRewardType[])Enum.GetValues(typeof(UIRewardType)), type =>
            {
                UIRewardGeneric.UIRewardBase layout = Widgets<UIRewardGeneric.UIRewardBase>(cell.transform, type.ToString());
                layout.type = type;
                layout.root = layout.labelName.transform.parent.gameObject;
                return layout;
            }));
    }

    private static UIScrollViewContent Cells(Component owner, Type item)
    {
        UIScrollViewContent list = Parts<UIScrollViewContent>(owner, "scrollViewContent", 1)[0];
        list.m_cellItemPrefab = Cell(item);
        return list;
    }

    private static UIScrollList Rows(Component owner, params Type[] item)
    {
        UIScrollList list = Parts<UIScrollList>(owner, "list", 1)[0];
        list.itemPrefab = Cell(item);
        list.content = list.transform;
        return list;
    }

    private static UIItemListView Rewards(Component owner)
    {
        UIItemListView list = Parts<UIItemListView>(owner, "rewardList", 1)[0];
        list.itemPrefab = RewardCell();
        return list;
    }

    private static T Find<T>(Transform objects, string name) where T : Component
    {
        return objects.Find(name).GetComponent<T>();
    }

    // The shop's tabs, indexed by UIShopSubViewType (None has none), all hidden until GameDialogShop.ShowSubView: each a
    // sub view with its scroll list, whose item prefab (inactive) carries the card class the tab's goods use.
    private static void BuildShopSubViews(GameDialogShop shop)
    {
        shop.subViews = new UIShopSubViewBase[Enum.GetValues(typeof(UIShopSubViewType)).Length];
        foreach (UIShopSubViewType type in Enum.GetValues(typeof(UIShopSubViewType)))
        {
            if (type == UIShopSubViewType.None) continue;
            Type view = type == UIShopSubViewType.Club ? typeof(UIClubView) : type == UIShopSubViewType.Character ? typeof(UIShopCharacterView) : typeof(UIShopSubViewBase);
            Type card = type == UIShopSubViewType.Club ? typeof(UIShopClubItem) : type == UIShopSubViewType.Character ? typeof(UIShopCharacterItem)
                : type == UIShopSubViewType.Currency || type == UIShopSubViewType.Social ? typeof(UIShopItemBase) : typeof(UIShopBallItem);
            GameObject go = new GameObject(type.ToString(), typeof(RectTransform), view);
            go.transform.SetParent(shop.transform, false);
            go.SetActive(false);
            UIShopSubViewBase subView = go.GetComponent<UIShopSubViewBase>();
            GameObject list = new GameObject("scrollList", typeof(RectTransform), typeof(UIScrollList));
            list.transform.SetParent(go.transform, false);
            GameObject prefab = new GameObject("itemPrefab", typeof(RectTransform), card);
            prefab.transform.SetParent(go.transform, false);
            prefab.SetActive(false);
            subView.scrollList = list.GetComponent<UIScrollList>();
            subView.scrollList.content = list.transform;
            subView.scrollList.itemPrefab = prefab;
            subView.itemPrefab = prefab;
            shop.subViews[(int)type] = subView;
        }
        // Its tab toggles, one for each sub view, which open it when turned on.
        shop.tabs = Array.ConvertAll(shop.subViews, view => view == null ? null : Parts<Toggle>(shop, view.name + "Tab", 1)[0]);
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

    // A menu below owner (the select object its open button shows) with count slots named name0, name1, ...: each a
    // button with its icon image and a count label below it.
    private static Button[] Slots(Component owner, string name, int count)
    {
        GameObject menu = new GameObject("m_selectObj", typeof(RectTransform));
        menu.transform.SetParent(owner.transform, false);
        Button[] slots = Parts<Button>(menu.transform, name, count);
        foreach (Button slot in slots)
        {
            slot.gameObject.AddComponent<Image>();
            Parts<Text>(slot, "count", 1);
        }
        return slots;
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
