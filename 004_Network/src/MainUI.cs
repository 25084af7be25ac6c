/*
 * Serves as the static entry point to the game's UI. Awake copies the always-present panels
 * assigned in the inspector into static properties. Register supplies the GameUIObjects registry,
 * through which each named screen and dialog is looked up and, if needed, loaded from its prefab.
 * Switching screens tracks one current screen name, raises events, and then recomputes the
 * overlays (resource title, chat panel and multi-touch) from the frontmost dialog, or from the
 * current screen when no dialog is open. Opening and closing dialogs goes through the registry and
 * raises events, and Reset empties the registry, the current screen and all subscribers.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using UnityEngine.Events;
using DG.Tweening;

/**********************Main UI*************************
 *	该类相当于一个菜单，提供所有UI窗口的调用接口
 *	所有窗口从这里指向
 *	所有的主要标签都应该在这里
 * 
 */
public class MainUI : MonoBehaviour
{
    /// <summary>
    /// Severity for Message; it maps to a text colour: Normal white, Warning yellow, Error red,
    /// Success green.
    /// </summary>
    public enum MessageType
    {
        Normal,
        Warning,
        Error,
        Success,
    }

    /// <summary>
    /// Set true in Awake and never cleared here, not even by Reset, so it only tells whether a
    /// MainUI has woken at least once.
    /// </summary>
    public static bool IsReady { get; private set; }

	/// <summary>
	/// 永远挂载的panel
	/// </summary>
	public GamePanelMessage m_panelMessge;
	/// <summary>
	/// This and the neighbouring inspector references are copied into the matching static
	/// properties in Awake; an unassigned one leaves its static null, and the static helpers check
	/// for that.
	/// </summary>
	public TextPopper m_popUpText;
	public UIMessageBox m_messageBox;
	public UIMessageBoxYesNo m_messageBoxYesNo;
	public UIMessageBoxFrontLoading m_messageBoxFrontLoading;
	public LoadingScreen m_loadingScreen;
	public UIResourceTitle m_resourceTitle;
	public UITutorialPanel m_tutorialPanel;
    public UIChatPanel m_chatPanel;
	public GameDebugMenu m_debugMenu;
    public UIChestFxMgr m_chestFxMgr;
    public Canvas m_canvas;
    public GameObject m_iphoneXSafeView;
    public Transform m_UIDurationMaskPanel;
    public TransitionSuddenDeath m_transitionSuddenDeath;
    /// <summary>
    /// Static copies of the inspector references, so any code can reach the permanent panels
    /// without a MainUI instance.
    /// </summary>
    public static Canvas MainCanvas { get; private set; }
    /// <summary>
    /// Written only through SetWidScreen; nothing in MainUI reads these values itself.
    /// </summary>
    public static bool IsWideScreen  { get; private set; }
    public static float WideScreenScale { get; private set; }

    public static void SetWidScreen(bool value, float scale)
    {
        IsWideScreen = value;
        WideScreenScale = scale;
    }

	/// <summary>
	/// 读取进度条
	/// </summary>
	public static LoadingScreen LoadingScreen { get; private set; }

	/// <summary>
	/// 提示框
	/// </summary>
	public static UIMessageBox MessageBox { get; private set; }

	/// <summary>
	/// 选择框
	/// </summary>
	public static UIMessageBoxYesNo MessageBoxYesNo { get; private set; }

	/// <summary>
	/// 前置加载提示框
	/// </summary>
	public static UIMessageBoxFrontLoading MessageBoxFrontLoading { get; private set; }

	/// <summary>
	/// 跳字
	/// </summary>
	public static TextPopper TextPopup { get; private set; }

	/// <summary>
	/// 消息面板
	/// </summary>
	public static GamePanelMessage PanelMessage { get; private set; }

	/// <summary>
	/// 调试菜单
	/// </summary>
	public static GameDebugMenu DebugMenu { get; private set; }

    /// <summary>
    /// suddent death
    /// </summary>
    public static TransitionSuddenDeath TransSuddenDeath { get; private set; }

    /// <summary>
    /// HUD
    /// </summary>
    public static HUD HUD
    {
        // Each screen and dialog accessor resolves its name on every call through GetScreen or
        // GetDialog. The first access may therefore load a prefab. The result is null when no
        // registry is registered, the name is unknown, the load fails, or the component is of
        // another type.
        get { return GetScreen("HUD") as HUD; }
    }

    /// <summary>
    /// SpectatorHUD
    /// </summary>
    public static HudSpectator SpectatorHUD
    {
        get { return GetScreen("SpectatorHud") as HudSpectator; }
    }

    /// <summary>
    /// PvP Waiting Room
    /// </summary>
    public static PvpWaitingRoom PvpWaitingRoom
    {
        get { return GetScreen("PvpWaitingRoom") as PvpWaitingRoom; }
    }

    /// <summary>
    /// 准备阶段记分板
    /// </summary>
    public static ScoreCard ScoreCard
    {
		get { return GetScreen("ScoreCard") as ScoreCard; }
    }

    /// <summary>
    /// 结束阶段记分板
    /// </summary>
	public static UIFinalResults FinalResults
	{
        get { return GetScreen("FinalResults") as UIFinalResults; }
    }

    /// <summary>
    /// 课程选择面板
    /// </summary>
	public static GameScreenCourseSelect CourseSelect
	{
		get { return GetScreen("CourseSelect") as GameScreenCourseSelect; }
	}

	/// <summary>
	/// 报告画面
	/// </summary>
	public static GameScreenReport Report
	{
        get { return GetScreen("Report") as GameScreenReport; }
    }

	/// <summary>
	/// Game的菜单界面
	/// </summary>
	public static GameScreenMain GameMain
	{
        get { return GetScreen("GameMain") as GameScreenMain; }
    }

    /// <summary>
    /// Betting Lobby
    /// </summary>
	public static GameScreenBetting BettingLobby
	{
		get { return GetScreen("BettingLobby") as GameScreenBetting; }
	}

    /// <summary>
    /// Player Lobby
    /// </summary>
    public static GameScreenPlayerLobby PlayerLobby
    {
        get { return GetScreen("PlayerLobby") as GameScreenPlayerLobby; }
    }

	/// <summary>
	/// 小游戏选择界面
	/// </summary>
	public static GameScreenMiniGameSelect MiniGameSelect
	{
        get { return GetScreen("MiniGameSelect") as GameScreenMiniGameSelect; }
    }

	/// <summary>
	/// 派队战结算
	/// </summary>
	public static GameScreenPartyCupReport PartyCupReport
	{
        get { return GetScreen("PartyCupReport") as GameScreenPartyCupReport; }
    }

	/// <summary>
	/// 单纯显示文字的界面
	/// </summary>
	public static GameScreenText ScreenText
	{
        get { return GetScreen("ScreenText") as GameScreenText; }
    }

    /// <summary>
    /// 风向设置
    /// </summary>
	public static DebugWindControl DebugWindCtrl
	{
        // Dialog accessors use GetDialog, which also writes the requested name onto a dialog that
        // is already loaded.
        get { return GetDialog("WindControl") as DebugWindControl; }
    }

    /// <summary>
    /// 高尔夫弹窗
    /// </summary>
    public static UIGolfPopups GolfPopups
    {
        get { return GetDialog("GolfPopups") as UIGolfPopups; }
    }

    /// <summary>
    /// 资源显示
    /// </summary>
    public static UIResourceTitle ResourceTitle { get; private set; }

    /// <summary>
    /// 商店
    /// </summary>
    public static GameDialogShop Shop
	{
        get { return GetDialog("Shop") as GameDialogShop; }
    }

    /// <summary>
    /// 自身详细信息
    /// </summary>
    public static GameDialogProfileMe ProfileMe
	{
        get { return GetDialog("ProfileMe") as GameDialogProfileMe; }
    }

    /// <summary>
    /// 他人详细信息
    /// </summary>
    public static GameDialogProfileThem ProfileThem
	{
        get { return GetDialog("ProfileThem") as GameDialogProfileThem; }
    }

    /// <summary>
    /// 告石商店转换确认
    /// </summary>
    public static GameDialogTurnToShopConfirm TurnToShopConfirm
	{
        get { return GetDialog("TurnToShopConfirm") as GameDialogTurnToShopConfirm; }
    }

    /// <summary>
    /// 等级提升
    /// </summary>
    public static GameDialogPlayerLevelUp PlayerLevelUp
	{
        get { return GetDialog("PlayerLevelUp") as GameDialogPlayerLevelUp; }
    }

    /// <summary>
    /// 比赛金币购买
    /// </summary>
    public static GameDialogBuyCoinForMatch BuyCoinForMatch
	{
        get { return GetDialog("BuyCoinForMatch") as GameDialogBuyCoinForMatch; }
    }

    /// <summary>
    /// 新闻
    /// </summary>
	public static GameDialogNewsPopup NewsPopup
	{
        get { return GetDialog("NewsPopup") as GameDialogNewsPopup; }
    }

    /// <summary>
    /// 新闻
    /// </summary>
    public static GameDialogNewsPopup NewsWithImagePopup
    {
        // Four names share the GameDialogNewsPopup type; each name is looked up as its own
        // registry entry.
        get { return GetDialog("NewsWithImagePopup") as GameDialogNewsPopup; }
    }

    /// <summary>
    /// 静态新闻显示框 1
    /// </summary>
    public static GameDialogNewsPopup NewsPopupStatic1
    {
        get { return GetDialog("NewsPopupStatic1") as GameDialogNewsPopup; }
    }

    /// <summary>
    /// 静态新闻显示框 2
    /// </summary>
    public static GameDialogNewsPopup NewsPopupStatic2
    {
        get { return GetDialog("NewsPopupStatic2") as GameDialogNewsPopup; }
    }

    /// <summary>
    /// 开宝箱
    /// </summary>
    public static GameDialogChestOpen ChestOpen
	{
        get { return GetDialog("ChestOpen") as GameDialogChestOpen; }
    }

    /// <summary>
    /// 奖励领取
    /// </summary>
    public static GameDialogRewardReceive RewardReceive
	{
        get { return GetDialog("RewardReceive") as GameDialogRewardReceive; }
    }

    /// <summary>
    /// 宝箱奖励
    /// </summary>
    public static GameDialogChestRewardReceive ChestRewardReceive
    {
        get { return GetDialog("ChestRewardReceive") as GameDialogChestRewardReceive; }
    }

    /// <summary>
    /// 熟练度
    /// </summary>
    public static GameDialogMastery Mastery
	{
        get { return GetDialog("Mastery") as GameDialogMastery; }
    }

	/// <summary>
	/// 熟练度奖励
	/// </summary>
	public static GameDialogMasteryReward MasteryReward
	{
        get { return GetDialog("MasteryReward") as GameDialogMasteryReward; }
    }

    /// <summary>
    /// 名称编辑
    /// </summary>
    public static GameDialogEditName EditName
	{
        get { return GetDialog("EditName") as GameDialogEditName; }
    }

    /// <summary>
    /// 观战奖励
    /// </summary>
    public static GameDialogSpectatorReward SpectatorRewards
    {
        get { return GetDialog("SpectatorRewards") as GameDialogSpectatorReward; }
    }

    public static GameDialogFriend Friends
    {
        get { return GetDialog("Friends") as GameDialogFriend; }
    }

    public static GameDialogSearchMatch SearchMatch
    {
        get { return GetDialog("SearchMatch") as GameDialogSearchMatch; }
    }

    public static GameDialogOptionSettings OptionSettings
    {
        get { return GetDialog("OptionSettings") as GameDialogOptionSettings; }
    }

    public static GameDialogLiveSearch LiveSearch
    {
        get { return GetDialog("LiveSearch") as GameDialogLiveSearch; }
    }
    
    public static GameDialogLeaderboard Leaderboard
    {
        get { return GetDialog("Leaderboard") as GameDialogLeaderboard; }
    }

    public static GameDialogFollowing Followings
    {
        get { return GetDialog("Followings") as GameDialogFollowing; }
    }

    public static GameDialogFollower Followers
    {
        get { return GetDialog("Followers") as GameDialogFollower; }
    }
    
    public static GameDialogFollowSuggest FollowSuggest
    {
        get { return GetDialog("FollowSuggest") as GameDialogFollowSuggest; }
    }

    public static GameDialogAutoBetting AutoBetting
    {
        get { return GetDialog("AutoBetting") as GameDialogAutoBetting; }
    }

    public static GameDialogSkillTree DialogSkillTree
    {
        get { return GetDialog("SkillTree") as GameDialogSkillTree; }
    }

    public static GameDialogCheerOptions CheerOptions
    {
        get { return GetDialog("CheerOptions") as GameDialogCheerOptions; }
    }

    public static GameDialogEditProfile EditProfile
    {
        get { return GetDialog("EditProfile") as GameDialogEditProfile; }
    }

    public static GameDialogEditMessage EditMessage
    {
        get { return GetDialog("EditMessage") as GameDialogEditMessage; }
    }
    public static GameDialogEnterMiniGame EnterMiniGame
    {
        get { return GetDialog("EnterMiniGame") as GameDialogEnterMiniGame; }
    }
    public static GameDialogEditAvatar EditAvatar
    {
        get { return GetDialog("EditAvatar") as GameDialogEditAvatar; }
    }

    public static GameDialogOnCall OnCallList
    {
        get { return GetDialog("OnCallList") as GameDialogOnCall; }
    }

    public static GameDialogShopItemInfo ShopItemInfo
    {
        get { return GetDialog("ShopItemInfo") as GameDialogShopItemInfo; }
    }

    public static GameDialogFollowingChannel FollowingChannel
    {
        get { return GetDialog("FollowingChannel") as GameDialogFollowingChannel; }
    }

    public static UIChestFxMgr ChestFxMgr { get; private set; }
    public static UITutorialPanel TutorialPanel { get; private set; }
    public static UIChatPanel ChatPanel { get; private set; }
    public static GameObject IphoneXSafeView { get; private set; }

    /// <summary>
    /// Places the tutorial operation mask over a UI element, or hides it. The mask is moved to the
    /// element's 2D screen point and sized from its sizeDelta; sizeDelta equals the real size only
    /// when the element's anchors meet at one point. A request to show with a null element changes
    /// nothing, and hiding ignores the element.
    /// </summary>
    public static void SetMask(bool mask, RectTransform uiItem = null)
    {
        if(TutorialPanel == null)
        {
            return;
        }

        if(mask)
        {
            if(uiItem == null)
            {
                return;
            }

            Vector2 position = UIUtility.Get2DScreenPoint(uiItem);
            Vector2 size = uiItem.sizeDelta;
            TutorialPanel.SetMaskPosition(position);
            TutorialPanel.SetMaskSize(size);
            TutorialPanel.operationMask.gameObject.SetActive(true);
        }
        else
        {
            TutorialPanel.operationMask.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Shorthand for a three-second message.
    /// </summary>
    public static void Message(string msg, MessageType type = MessageType.Normal)
    {
		Message(msg, 3, type);
    }

	public static void Message(string msg, float duration, MessageType type = MessageType.Normal)
    {
        // Normal and any value outside the enum both fall back to white.
        Color clr = Color.white;
        switch (type)
        {
            case MessageType.Normal:
                clr = Color.white;
                break;
            case MessageType.Warning:
                clr = Color.yellow;
                break;
            case MessageType.Error:
                clr = Color.red;
                break;
            case MessageType.Success:
                clr = Color.green;
                break;
            default:
                clr = Color.white;
                break;
        }

        Message(msg, duration, clr);
    }

    /// <summary>
    /// Appends the text to the message panel and activates the panel's object first if it is
    /// inactive. With no panel the message is dropped without any error.
    /// </summary>
    public static void Message(string msg, float duration, Color color)
    {
        if (PanelMessage == null)
        {
            return;
        }

        // 激活 GamePanelMessage
        if (!PanelMessage.gameObject.activeSelf)
        {
            PanelMessage.gameObject.SetActive(true);
        }

        PanelMessage.Append(msg, duration, color);
    }

    /// <summary>
    /// Publishes the inspector references as statics and marks the UI as ready. DontDestroyOnLoad
    /// keeps this object, and so the objects behind the statics, alive across scene loads. A second
    /// MainUI waking would overwrite every static with its own references.
    /// </summary>
    void Awake()
	{
        IsReady = true;
        DontDestroyOnLoad(this);
		DebugMenu = m_debugMenu;
		TextPopup = m_popUpText;
		LoadingScreen = m_loadingScreen;
		MessageBox = m_messageBox;
		MessageBoxYesNo = m_messageBoxYesNo;
        MessageBoxFrontLoading = m_messageBoxFrontLoading;
		PanelMessage = m_panelMessge;
		ResourceTitle = m_resourceTitle;
		TutorialPanel = m_tutorialPanel;
        ChatPanel = m_chatPanel;
        MainCanvas = m_canvas;
        ChestFxMgr = m_chestFxMgr;
        IphoneXSafeView = m_iphoneXSafeView;
        TransSuddenDeath = m_transitionSuddenDeath;
		// The loading screen is switched on when this object wakes, so it is visible from startup
		// until something hides it.
		m_loadingScreen.gameObject.SetActive(true);
        UIDurationMaskPanel = m_UIDurationMaskPanel;
    }

    void Start()
    {

    }

    void OnConsoleClick(BaseEventData data)
    {
    }

    /// <summary>
    /// Forwards an update to the registry and refreshes the resource title's values. It then
    /// updates the current screen, but only if that screen implements IGameUICommonUpdate.
    /// </summary>
    public static void HandleCommonUpdate()
    {
        if (s_UIObjects != null)
        {
            s_UIObjects.HandleCommonUpdate();
        }

        if (ResourceTitle != null)
        {
            ResourceTitle.SetResourceInfo();
        }

		// 当前的Screen
		if (!string.IsNullOrEmpty(s_newCurScreen))
		{
			// Resolving by name may load the screen's prefab here if it was never loaded.
			GameScreenBase screenCfg = GetScreen(s_newCurScreen);
			if (screenCfg != null)
			{
				IGameUICommonUpdate screenCommon = screenCfg as IGameUICommonUpdate;
				if (screenCommon != null)
				{
					screenCommon.HandleCommonUpdate();
				}
			}
		}
    }

    public static GameUIObjects Objects
    {
        get { return s_UIObjects; }
    }

    public static string CurrentScreen
    {
        get { return s_newCurScreen; }
    }

    // 判断是否根Screen
    public static bool IsRootScreen
    {
        // Compares the current name against ROOT_UI_SCREENS with string equality. A null current
        // screen matches none of them, so the result is false before any screen has switched in or
        // after the current one has switched out.
        get
        {
            string curScreen = CurrentScreen;
            foreach (string root in ROOT_UI_SCREENS)
            {
                if (root == curScreen)
                {
                    return true;
                }
            }
            return false;
        }
    }

    /// <summary>
    /// Replaces the registry that all lookups go through. Until this is called, GetScreen and
    /// GetDialog return null and CheckOverlays does nothing.
    /// </summary>
    public static void Register(GameUIObjects objs)
    {
        s_UIObjects = objs;
    }

    public static Transform UIDurationMaskPanel { get; private set; }
    /// <summary>
    /// Does nothing if no duration mask panel was assigned.
    /// </summary>
    public static void SetUIDurationMask(bool masked)
    {
        if (UIDurationMaskPanel == null)
        {
            return;
        }
        UIDurationMaskPanel.gameObject.SetActive(masked);
    }
    public static bool IsUIDurationMask
    {
        // Uses activeInHierarchy, so it reads false while a parent is inactive, even if the panel
        // itself is set active.
        get { return (UIDurationMaskPanel != null) ? UIDurationMaskPanel.gameObject.activeInHierarchy : false; }
    }

    /// <summary>
    /// Each event starts with an empty delegate so it can be invoked without a null check, and
    /// Reset restores that state. OnScreenSwitchIn receives the previous screen name, which may be
    /// null, and then the new one.
    /// </summary>
    public static event System.Action<string, string> OnScreenSwitchIn = delegate { };
    public static event System.Action<string> OnScreenSwitchOut = delegate { };
    public static event System.Action<string, string> OnDialogOpened = delegate { };
    public static event System.Action<string, string> OnDialogClosed = delegate { };

    /// <summary>
    /// These two raise only the events and do not touch the registry, for dialogs that are opened
    /// or closed some other way.
    /// </summary>
    public static void SendDialogOpenEvent(string name, string context)
    {
        OnDialogOpened(name, context);
    }

    public static void SendDialogCloseEvent(string name, string context)
    {
        OnDialogClosed(name, context);
    }

    /// <summary>
    /// The opened event fires even when no registry is registered and nothing was actually opened.
    /// </summary>
    public static void HandleDialogOpen(string dialog, object passby, string context = "")
    {
        if (s_UIObjects != null)
        {
            s_UIObjects.OpenDialog(dialog, passby);
        }
        OnDialogOpened(dialog, context);
    }

    public static void HandleDialogClosed(string dialog, string context = "")
    {
        if (s_UIObjects != null)
        {
            s_UIObjects.CloseDialog(dialog);
        }
        // The closed event likewise fires whether or not a registry handled the close.
        OnDialogClosed(dialog, context);
    }

    public static GameUIObjects.ScreenCfg GetCurScreenCfg()
    {
        // Null before any screen has switched in, or after the current one switched out.
        if (s_newCurScreen == null)
        {
            return null;
        }

        return s_UIObjects.GetScreen(s_newCurScreen);
    }

    /// <summary>
    /// The screens that IsRootScreen treats as roots; comparison is exact and case-sensitive.
    /// </summary>
    private static string[] ROOT_UI_SCREENS = new string[]
    {
        "MainView",
        "GolfPlay",
        "TVPlatform",
    };

    /// <summary>
    /// Forgets the current screen only when it is the one leaving. Any other named screen is still
    /// cleared and hidden. The out event fires only if the screen resolves, and overlays are not
    /// recomputed here, so callers switching in a new screen get that from HandleSwitchInScreen.
    /// </summary>
    public static void HandleSwitchOutScreen(string screenName)
    {
        if (s_newCurScreen == screenName)
        {
            s_newCurScreen = null;
        }

        if (!string.IsNullOrEmpty(screenName))
        {
            GameScreenBase screenBase = GetScreen(screenName);
            if (screenBase != null)
            {
                screenBase.Clear();
                screenBase.gameObject.SetActive(false);
                OnScreenSwitchOut(screenName);
            }
        }
    }

    /// <summary>
    /// Recomputes the resource title, the chat panel and multi-touch from the frontmost dialog, or
    /// from the current screen; it is skipped entirely when no registry is registered.
    /// </summary>
    public static void CheckOverlays()
    {
        if (s_UIObjects == null)
        {
            return;
        }

        CheckResourceTitle();
        CheckChatPanel();
        CheckMultyTouch();
    }

    private static void CheckResourceTitle()
    {
        if (ResourceTitle == null)
        {
            return;
        }

        // The frontmost dialog decides; the current screen decides only when no dialog is in
        // front, and with neither the title keeps its current state.
        GameUIObjects.DialogCfg frontDialog = s_UIObjects.GetFrontDialog();
        if (frontDialog != null)
        {
            ResourceTitle.Show(frontDialog.showResourceTitle);
        }
        else
        {
            GameUIObjects.ScreenCfg screen = GetCurScreenCfg();
            if (screen != null)
            {
                ResourceTitle.Show(screen.showResourceTitle);
            }
        }
    }

    private static void CheckMultyTouch()
    {
        // Input.multiTouchEnabled is a global Unity setting, so it keeps the last value applied
        // when neither a dialog nor a screen config is found.
        GameUIObjects.DialogCfg frontDialog = s_UIObjects.GetFrontDialog();
        if (frontDialog != null)
        {
            Input.multiTouchEnabled = frontDialog.enableMultyTouch;
        }
        else
        {
            GameUIObjects.ScreenCfg screen = GetCurScreenCfg();
            if (screen != null)
            {
                Input.multiTouchEnabled = screen.enableMultyTouch;
            }
        }
    }

    private static void CheckChatPanel()
    {
        if (ChatPanel == null)
        {
            return;
        }

        GameUIObjects.DialogCfg frontDialog = s_UIObjects.GetFrontDialog();
        if (frontDialog != null)
        {
            // A live TV broadcast forces the chat panel to show, whatever the config says.
            ChatPanel.Show(frontDialog.showChatPanel || GameEngine.TvMgr.IsLive);
        }
        else
        {
            GameUIObjects.ScreenCfg screen = GetCurScreenCfg();
            if (screen != null)
            {
                ChatPanel.Show(screen.showChatPanel || GameEngine.TvMgr.IsLive);
            }
        }
    }

    /// <summary>
    /// The order matters. The old screen switches out first. The new screen gets
    /// SetContentBeforeEnable before it is activated. The event receives the previous name. Only
    /// then does s_newCurScreen change, so CheckOverlays reads the new screen's config. Example:
    /// with "MainView" current, calling with "GolfPlay" and true hides MainView and nulls the
    /// current name, so the event gets (null, "GolfPlay"). With false it gets ("MainView",
    /// "GolfPlay"), and MainView stays active.
    /// </summary>
    public static void HandleSwitchInScreen(string screenName, bool switchOutOlder = false)
    {
        // 切换Screen的时候需要切换出另一个
        if (switchOutOlder && s_newCurScreen != screenName)
        {
            HandleSwitchOutScreen(s_newCurScreen);
        }

        GameScreenBase screenBase = GetScreen(screenName);
        if (screenBase != null)
        {
            screenBase.SetContentBeforeEnable();
            screenBase.doAlpha = true;
            // 通用
            screenBase.gameObject.SetActive(true);
        }

        OnScreenSwitchIn(s_newCurScreen, screenName);

        // Recorded even when the name did not resolve to a screen, so later overlay checks and
        // IsRootScreen use that name.
        s_newCurScreen = screenName;

        // 检查Overlays，ResourceTitle、ChatPanel和多点触控
        CheckOverlays();
    }

    /// <summary>
    /// IsVisible changes only when a registry is registered; otherwise the call has no effect.
    /// </summary>
    public static void ChangeUIStatus(bool value)
    {
        if (s_UIObjects == null)
        {
            return;
        }

        IsVisible = value;
        s_UIObjects.ChangeUIStatus(value);
    }

    public static bool IsVisible = true;

    /// <summary>
    /// Clears the registry, the current screen and every event subscriber. IsReady and the
    /// inspector-backed statics keep their values, so the permanent panels still work after a
    /// reset.
    /// </summary>
    public static void Reset()
    {
        OnScreenSwitchIn = delegate { };
        OnScreenSwitchOut = delegate { };
        OnDialogOpened = delegate { };
        OnDialogClosed = delegate { };
        IsVisible = true;
        s_UIObjects = null;

        s_newCurScreen = null;
    }

    #region API
    private static GameUIObjects s_UIObjects = null;
    private static string s_newCurScreen = null;

    /// <summary>
    /// Returns the cached screen if there is one; otherwise asks the registry to load its prefab. A
    /// failed load logs an error and returns null, while an unknown name returns null without
    /// logging.
    /// </summary>
    public static GameScreenBase GetScreen(string screenName)
    {
        if (s_UIObjects != null)
        {
            GameUIObjects.ScreenCfg cfg = s_UIObjects.GetScreen(screenName);
            if (cfg != null)
            {
                if(cfg.screen != null)
                {
                    return cfg.screen;
                }

                if(s_UIObjects.LoadScreenPrefab(cfg))
                {
                    return cfg.screen;
                }

                Debug.LogError("Can not load screen: " + screenName);
            }
        }

        return null;
    }

    public static GameDialogBase GetDialog(string dialogName)
    {
        if (s_UIObjects != null)
        {
            // Same lookup and lazy loading as GetScreen, but for dialogs.
            GameUIObjects.DialogCfg cfg = s_UIObjects.GetDialog(dialogName);
            if (cfg != null)
            {
                if(cfg.dialog != null)
                {
                    // Writes the lookup name onto a cached dialog on each return; a dialog loaded
                    // just now is returned without this step here.
                    cfg.dialog.dialogName = dialogName;
                    return cfg.dialog;
                }

                if (s_UIObjects.LoadDialogPrefab(cfg))
                {
                    return cfg.dialog;
                }

                Debug.LogError("Can not load dialog: " + dialogName);
            }
        }

        return null;
    }

    public static bool ScreenMainOn()
    {
        // True only while the main game screen is active and enabled, its play view is idle, and
        // no dialog is in front.
        return GameMain.isActiveAndEnabled
            && GameMain.playView.IsPlayIdle
            && s_UIObjects.GetFrontDialog() == null;
    }
    #endregion
}
