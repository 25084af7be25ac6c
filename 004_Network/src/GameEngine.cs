/*
 * Runs as a persistent Unity component that boots the client and exposes its managers as static
 * properties. Start fixes the boot order: configuration loads first, then the OBi service provider
 * is registered, the managers are created and initialized, and networking, the state machine,
 * physics simulation and golf data are set up. Update then drives the state machine every frame.
 * The managers share one list that is initialized in creation order, started when UIReady is
 * called and shut down in reverse order on quit. Application pause and resume are turned into
 * events carrying the paused time.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

using net.velmevel.proto;

using Shared;
using Shared.Phy2D;
using Shared.Golf;

public class GameEngine : MonoBehaviour
{
    public delegate void ApplicationPauseDelegate();
    /// <summary>
    /// Subscribers receive how long the app was paused in milliseconds, or 0 when no pause time was
    /// recorded.
    /// </summary>
    public delegate void ApplicationResumeDelegate(int pausedTimeMs);
    public event ApplicationPauseDelegate m_onApplicationPause;
    public event ApplicationResumeDelegate m_onApplicationResume;

    private GameObject m_managerObj;
    /// <summary>
    /// Filled by AddManager in creation order; InitManagers and StartManagers walk it forward, and
    /// ShutdownManagers walks it backward.
    /// </summary>
    private List<IManager> m_managers;

    /// <summary>
    /// Built near the end of Start, so it is null before then.
    /// </summary>
    public PhySim PhySim { get; private set; }
    public bool IsReady{ get; set; }

    /// <summary>
    /// s_instance is assigned only by the Instance getter, so this reports false until Instance has
    /// been read at least once.
    /// </summary>
    static public bool IsValidInstance
    {
        get
        {
            return null != s_instance;
        }
    }

    static public GameEngine Instance
    {
        get
        {
            // The first access creates a GameObject named GameEngine, marks it DontDestroyOnLoad
            // so it survives scene loads, and adds this component; later accesses return the same
            // instance.
            if (null == s_instance)
            {
                var go = new GameObject("GameEngine");
                DontDestroyOnLoad(go);
                s_instance = go.AddComponent<GameEngine>();
            }
            return s_instance;
        }
    }

    private static GameEngine s_instance = null;

    private void Awake()
    {
        IsShuttingDown = false;

        // -1 is Unity's SleepTimeout.NeverSleep value.
        Screen.sleepTimeout = -1;                       // Fix safari 70s screen locking problem.
        m_gameMode = GameMode.Unknown;
        IsReady = false;
        // MinValue marks that no pause has been seen yet, which the resume branch of
        // OnApplicationPause turns into a paused time of 0.
        m_pauseTime = DateTime.MinValue;
    }

    private void Start()
    {
        // LOG
        Shared.OLog.RegisterLog(new UnityLogger());

        // SpreadSheets
        InitializeSpreadsheetLoaders();
        // Runs after InitializeSpreadsheetLoaders so that the default config and any override
        // overwrite builtin keys of the same name.
        LoadServerSetting();

        NotificationMgr.RegisterEvents();

        // The service provider only can be registered before it's used.
        // Services shoud be registered earlier than all managers.
        OBi.Register(new AppsFlyerBiServiceProvider(
            GameConfigData.GetString("AppsFlyerKey", string.Empty), 
            GameConfigData.GetBool("AppsFlyerDebug", false),
            GameConfigData.GetString("StoreLinkAppID", string.Empty)));

        // Creates every manager component and then calls Initialize on each; StartManager waits
        // until UIReady is called.
        LoadManagers();
        InitManagers();
        // Read after the config is loaded; gives 30 fps when TargetFrameRate is missing or not an
        // integer.
        Application.targetFrameRate = GameConfigData.GetInt("TargetFrameRate", 30);

        // NETWORK INITIALIZATION
        InitializeNetwork();

        // The game account service can be initialized after the spreadsheets
        // (current GameConfigData) are loaded.
        InitializeHttpNetwork();
    
        // Created after the managers and network are set up; Update dereferences it on every
        // frame.
        m_geSM = new GameEngineStateMachine( this );

        //physicsEngine
        PhysicsEngine physicEngine = new PhysicsEngine();
        // The physics table and the obstacle data are read as text and handed to PhySim together
        // with a new PhysicsEngine.
        string fileContent = Common.SpreadsheetLoader.LoadData(PhysicsData.k_fileName);
        string obstacleFile = Common.SpreadsheetLoader.LoadData(ObstacleDataMgr.k_fileName);
        ObstacleDataMgr obstacleDataMgr = new ObstacleDataMgr();
        obstacleDataMgr.LoadFrom(obstacleFile);
        PhySim = new PhySim(physicEngine, fileContent, obstacleDataMgr);
        // Load GolfData
        string golfData = Common.SpreadsheetLoader.LoadData(GolfData.k_fileName);
        GolfData.Init(golfData);
        LogReflector.Instance.Init();
    }

    private void Update()
    {
        m_geSM.Update();
        OUtility.UpdateTime();
    }


    public enum GameMode
    {
        Unknown,
        Normal,
        Development,
    };

    private GameMode m_gameMode;
    public bool IsDevMode{ get{return m_gameMode == GameMode.Development;} }
    public bool IsNormalMode { get { return m_gameMode == GameMode.Normal; } }
    public bool DebugState { get; set; }

    public void StartUp(bool dev)
    {
        // The mode is set only while still Unknown, so the first call decides: StartUp(true)
        // followed by StartUp(false) leaves Development.
        if (m_gameMode == GameMode.Unknown)
        {
            if (dev)
            {
                m_gameMode = GameMode.Development;
            }
            else
            {
                m_gameMode = GameMode.Normal;
            }
        }
    }

    /// <summary>
    /// Static so that other code can check it without an instance; it is set to true in
    /// OnApplicationQuit before the managers shut down.
    /// </summary>
    static public bool IsShuttingDown{ get; private set; }

    private void OnApplicationQuit()
    {
        IsShuttingDown = true;
        Shutdown();
    }

    public void InitializeNetwork()
    {
        SessionMgr.InitializeNetwork();
    }

    public void Shutdown()
    {
        ShutdownManagers();
    }

    //only use for back login
    public void RestartTest()
    {
        m_geSM.RestartTest();
    }

    public void UIReady()
    {
        StartManagers();
    }

    public void CloseApp()
    {
        Application.Quit();
    }

    private void OnApplicationPause(bool isPaused)
    {
        Debug.LogWarning("Got OnApplicationPause with isPaused == " + isPaused);

        // On pause, notifications are posted and the time is stamped; on resume, they are
        // cancelled and the elapsed time is computed from that stamp.
        if (isPaused)
        {
            NotificationMgr.PostNotifications();
            m_pauseTime = DateTime.Now;
            if (m_onApplicationPause != null)
                m_onApplicationPause();
        }
        else
        {
            NotificationMgr.CancelNotifications();
            // A pause stamped 2.5 seconds before resume gives 2500; with no stamp, m_pauseTime is
            // still MinValue and 0 is passed.
            var pausedTimeMs = m_pauseTime == DateTime.MinValue ? 0 : (int)(DateTime.Now - m_pauseTime).TotalMilliseconds;
            
            if (m_onApplicationResume != null)
                m_onApplicationResume(pausedTimeMs);
        }
    }
    
    //--------------------------------------------
    // Managers
    //--------------------------------------------
    private void LoadManagers()
    {
        // Every manager object hangs under this one Managers child of the engine object, so the
        // managers share its lifetime.
        m_managerObj = new GameObject("Managers");
        m_managerObj.transform.parent = gameObject.transform;
        m_managerObj.transform.localPosition = Vector3.zero;

        m_managers = new List<IManager>();

        // This order sets the order of the Initialize and StartManager calls and the reverse order
        // of Shutdown, so moving a line changes when that manager runs relative to the others.
        HttpNetworkClient    = AddManager<OHttpNetworkClient>();
        SessionMgr           = AddManager<SessionManager>();
        GamePktProcessor     = AddManager<GamePacketProcessor>();
        DebugPktProcessor    = AddManager<DebugPacketProcessor>();
        GameMgr              = AddManager<GameMgr>();
        GolfMgr              = AddManager<GolfMgr>();
        SceneLoader          = AddManager<SceneLoader>();
        SoundMgr             = AddManager<SoundMgr>();
        BackgroundMusicMgr   = AddManager<BackgroundMusicMgr>();
        PlayerMgr            = AddManager<PlayerMgr>();
        GolferMgr            = AddManager<GolferMgr>();
        ClubMgr              = AddManager<ClubMgr>();
        BallBoostMgr         = AddManager<BallBoostMgr>();
        CourseMgr            = AddManager<CourseMgr>();
        HoleMgr              = AddManager<HoleMgr>();
        WeatherMgr           = AddManager<WeatherMgr>();
        SpellMgr             = AddManager<SpellMgr>();
        StoreMgr             = AddManager<StoreMgr>();
        BetMgr               = AddManager<BetMgr>();
        CharacterMgr         = AddManager<CharacterMgr>();
        TimerMgr             = AddManager<TimerMgr>();
        PreCalcClient        = AddManager<PreCalcClient>();
        ObstacleMgr          = AddManager<ObstacleMgr>();
        GameButtonMgr        = AddManager<GameButtonMgr>();
        VipMgr               = AddManager<VipMgr>();
        FriendMgr            = AddManager<FriendMgr>();
        FollowMgr            = AddManager<FollowMgr>();
        MailMgr              = AddManager<MailMgr>();
        DynamicObstacleMgr   = AddManager<DynamicObstacleMgr>();
        ChatMgr              = AddManager<ChatMgr>();
        GolfPopupMgr         = AddManager<GolfPopupMgr>();
        ChestMgr             = AddManager<ChestMgr>();
        ReactionChatMgr      = AddManager<ReactionChatMgr>();
        NewsMgr              = AddManager<NewsMgr>();
        MasteryMgr           = AddManager<MasteryMgr>();
        TvMgr                = AddManager<TvMgr>();
        SessionConnector     = AddManager<SessionConnector>();
        TutorialMgr          = AddManager<TutorialMgr>();
        SkillTreeMgr         = AddManager<SkillTreeMgr>();
        CheerMgr             = AddManager<CheerMgr>();
        WordFilterMgr        = AddManager<WordFilterMgr>();
        MiniGameMgr          = AddManager<MiniGameMgr>();
        AvatarMgr            = AddManager<AvatarMgr>();
        PremiumShopMgr       = AddManager<PremiumShopMgr>();
        OnCallMgr            = AddManager<OnCallMgr>();
    }

    private T AddManager<T>() where T : IManager
    {
        // Each manager gets its own GameObject named after its runtime type, is appended to
        // m_managers, and is returned for the matching static property.
        GameObject go = new GameObject();
        go.transform.parent = m_managerObj.transform;
        go.transform.localPosition = Vector3.zero;
        var manager = go.AddComponent<T>();
        go.name = manager.GetType().Name;
        m_managers.Add(manager);
        return manager;
    } 

    private void InitManagers()
    {
        for (int i = 0; i < m_managers.Count; ++i)
        {
            m_managers[i].Initialize();
        }
    }

    private void StartManagers()
    {
        for (int i = 0; i < m_managers.Count; ++i)
        {
            m_managers[i].StartManager();
        }
    }

    private void ShutdownManagers()
    {
        // The reverse order shuts down later-created managers before earlier ones, so OnCallMgr
        // goes first and HttpNetworkClient last.
        for (int i = m_managers.Count - 1; i >= 0; --i)
        {
            m_managers[i].Shutdown();
        }
    }

    /// <summary>
    /// These static references stay null until LoadManagers runs in Start, and code that reads them
    /// earlier gets null.
    /// </summary>
    public static OHttpNetworkClient HttpNetworkClient { get; private set; }

    public static SessionManager SessionMgr { get; private set; }

    public static GamePacketProcessor GamePktProcessor { get; private set; }

    public static DebugPacketProcessor DebugPktProcessor { get; private set; }

    public static GameMgr GameMgr { get; private set; }

    public static GolfMgr GolfMgr { get; private set; }

    public static SceneLoader SceneLoader { get; private set; }

    public static SoundMgr SoundMgr { get; private set; }

    public static BackgroundMusicMgr BackgroundMusicMgr { get; private set; }

    public static PlayerMgr PlayerMgr { get; private set; }

    public static GolferMgr GolferMgr { get; private set; }

    public static ClubMgr ClubMgr { get; private set; }

    public static BallBoostMgr BallBoostMgr { get; private set; }

    public static CourseMgr CourseMgr { get; private set; }

    public static HoleMgr HoleMgr { get; private set; }

    public static WeatherMgr WeatherMgr { get; private set; }

    public static SpellMgr SpellMgr { get; private set; }

    public static StoreMgr StoreMgr { get; private set; }

    public static BetMgr BetMgr { get; private set; }

    public static CharacterMgr CharacterMgr { get; private set; }

    public static TimerMgr TimerMgr { get; private set; }

    public static PreCalcClient PreCalcClient { get; private set; }

    public static ObstacleMgr ObstacleMgr { get; private set; }

    public static GameButtonMgr GameButtonMgr { get; private set; }

    public static VipMgr VipMgr { get; private set; }

    public static FriendMgr FriendMgr { get; private set; }

    public static FollowMgr FollowMgr { get; private set; }

    public static MailMgr MailMgr { get; private set; }

    public static DynamicObstacleMgr DynamicObstacleMgr { get; private set; }

    public static ChatMgr ChatMgr { get; private set; }

    public static GolfPopupMgr GolfPopupMgr { get; private set; }

    public static ChestMgr ChestMgr { get; private set; }

    public static ReactionChatMgr ReactionChatMgr { get; private set; }

    public static NewsMgr NewsMgr { get; private set; }

    public static MasteryMgr MasteryMgr { get; private set; }

    public static TvMgr TvMgr { get; private set; }

    public static SessionConnector SessionConnector { get; private set; }

    public static TutorialMgr TutorialMgr { get; private set; }

    public static SkillTreeMgr SkillTreeMgr { get; private set; }

    public static CheerMgr CheerMgr { get; private set; }

    public static WordFilterMgr WordFilterMgr { get; private set; }

    public static MiniGameMgr MiniGameMgr { get; private set; }

    public static AvatarMgr AvatarMgr { get; private set; }
    
    public static PremiumShopMgr PremiumShopMgr { get; private set; }
    
    public static OnCallMgr OnCallMgr { get; private set; }

    //--------------------------------------------
    // Assets
    //--------------------------------------------

    private GameEngineStateMachine m_geSM;
    private DateTime m_pauseTime;

    #region SpreadsheetLoaders
    // Load spreadsheets that are not managed by any manager, e.g. ExperienceSpreadsheet,
    // UpgradeSpreadsheet. Spreadsheets that are managed by manager should be loaded in those
    // managers, or you may encounter crash when you load before the manager is started.
    private void InitializeSpreadsheetLoaders()
    {
        // The builtin spreadsheet loads first, then the ConfigBuiltin text asset, whose keys
        // overwrite it.
        GameConfigData.Init();
        GameConfigData.Load("ConfigBuiltin");
    }

    private void LoadServerSetting()
    {
        GameConfigData.Load("ConfigDefault");

        // The override config loads last, and only when it is enabled and named, so its keys win
        // over ConfigDefault.
        var overrideCfg = new CustomServerPrefs();
        if (overrideCfg.UseConfigOverride && !string.IsNullOrEmpty(overrideCfg.ConfigOverride))
        {
            GameConfigData.Load(overrideCfg.ConfigOverride);
        }
    }
    #endregion
    
    #region Network
    public static void SendMainServer(IHttpPktReq request)
    {
        // Relies on LoadManagers having set the static HttpNetworkClient; the request supplies its
        // own message id and body.
        HttpNetworkClient.RequestServer(request.Id, request.GetBody());
    }

    public static void SendMainServerPreCalcRequest(MessageId type, MessageBody body)
    {
        // The same pattern, routed through PreCalcClient instead of the main HTTP client.
        PreCalcClient.RequestServer(type, body);
    }

    public static void SendMainServerPreCalcRequest(IHttpPktReq req)
    {
        SendMainServerPreCalcRequest(req.Id, req.GetBody());
    }
    #endregion


    #region AccountThings
    public static bool HasRunTutorial = false;
    #endregion
    #region Http Network Login
    private void InitializeHttpNetwork()
    {
        // The standalone provider is always registered here. The game account provider is added
        // only when no custom user name is set and GameAccountEnabled is true or absent.
        OAccount.Register(new StandaloneAccountServiceProvider());
        if (!StandaloneAccountServiceProvider.HasCustomUserName && GameConfigData.GetBool("GameAccountEnabled", true))
        {
            // Log into our server only when there's no custom user name.
            // Remote nofitication will work anyway.
            OAccount.Register(new GameAccountServiceProvider());
        }

        // Login results and network errors from the HTTP client are routed to HandleNetworkLogin
        // and HandleNetworkError.
        HttpNetworkClient.onLogin += HandleNetworkLogin;
        HttpNetworkClient.onError += HandleNetworkError;
    }

    public void RequestLoginMainServer()
    {
        // These placeholders are sent when OAccount reports no login; the server address comes
        // from the MainServer key and is empty when that key is missing.
        string accountId = "unknown";
        string accountKey = "nokey";

        if (OAccount.IsLogin)
        {
            accountId = OAccount.AccountId;
            accountKey = OAccount.AccountKey;
        }

            
        
        HttpNetworkClient.SetServerAddress(GameConfigData.GetString("MainServer", string.Empty));
        HttpNetworkClient.RequestLogin(accountId, accountKey, OAccount.ServiceName, OAccount.AuthProvider, OAccount.AuthData, false);
    }

    public void HandleNetworkLogin(OHttpNetworkClient.Error errorCode, string errorMsg, string extraData)
    {
        Debug.Log("Received login response.  ErrrorCode: " + errorCode + ", error message: " + errorMsg);
        // The post-login setup runs only for a successful response; any other error code is only
        // logged above.
        if (errorCode == OHttpNetworkClient.Error.None)
        {
            string accountId = OAccount.AccountId;

            // Setup Crashlytics
            Fabric.Crashlytics.Crashlytics.SetDebugMode(
                GameConfigData.GetBool("CrashlyticsDebugMode", false));
            Fabric.Crashlytics.Crashlytics.SetUserIdentifier(accountId);

            // Init IronSourceSDK
            string appKey_Android = null;
            
            // The app key and the ad unit string both default to empty strings when absent from
            // the config.
            appKey_Android = GameConfigData.GetString("IronSourceAppKey_Android", string.Empty);

            string adUnits = GameConfigData.GetString("IronSourceAdUnits", string.Empty);

            OIronSource.Init(appKey_Android, adUnits, accountId);

            RemoteNotificationMgr.Initialize();
        }
    }
    public void HandleNetworkError(MessageId messageId, string error)
    {
        // Only logs the error; messageId is not used.
        Debug.Log("Login Error: " + error);
    }
    #endregion

    //--------------------------------------------
    public void RestoreMainScene()
    {
        var currentScene = SceneManager.GetActiveScene().name;
        // Loads the main scene only when another scene is active, so a call made from the main
        // menu does not reload it.
        if( currentScene != k_mainSceneName)
        {
            SceneManager.LoadScene(k_mainSceneName);
        }
    }

    private readonly string k_mainSceneName = "MainMenuEnvironment";

    public CustomPlayerPrefs Cpp = new CustomPlayerPrefs();
}
