/*
 * Downloads, caches, loads and reference-counts Unity asset bundles for a main manifest and an
 * "add" manifest, driven by a Stateless state machine. Each state's OnEntry starts a coroutine
 * that fires the next trigger when it finishes, so the flow runs: read built-in CRCs, probe mirror
 * URLs for the server CRC, download and diff the manifest, download changed bundles, apply stored
 * hot updates, initialize once, preload, then repeat update and preload for the add manifest.
 * Download counters, m_error, the asset dictionaries and probe fields are shared between
 * coroutines and read by Progress and TaskDescription. Callers go Create, Init, BeginUpdate,
 * BeginInitialize, BeginPreload, then BeginAddUpdate.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using I2.Loc;
using UnityEngine;
using Stateless;

/// <summary>
/// Awake registers the latest instance in s_instance; most static members forward to it without a
/// null check, so they need Create to have run first, while Load, LoadAll and GetAssetNames return
/// null when no instance exists.
/// </summary>
public class ResourceMgr : MonoBehaviour, ITask
{
    /// <summary>
    /// States are listed roughly in flow order; Error can be entered from most main-flow states,
    /// and the Add* states only follow AllDone.
    /// </summary>
    public enum State
    {
        Init,     // 初始状态
        Starting,   // 启动中
        Started,  // 已启动，还未开始更新

        CheckingManifest,  // 检查清单更新中
        LoadingManifest,   // 下载清单后比较中
        DownloadingAssets, // 资源更新中
        DownloadingHotUpdates, // 可选热更新
        Updated,  // 资源更新结束

        Initializing,  // 资源初始化中
        Initialized,  // 资源初始化结束

        Preloading,   // 预加载中
        
        AddUpdating,  // （副包资源）资源更新中
        AddPreloading,    // （副包资源）预加载中
        
        Error,    // 有错误
        AllDone,  // 更新，初始化，预加载完毕（主包）
        AddDone,  // 更新，初始化，预加载完毕（副包）
        Fini, // Finished
    }
    
    /// <summary>
    /// The target of Skip depends on the state: Init goes to Started; Started, CheckingManifest,
    /// LoadingManifest and DownloadingAssets go to DownloadingHotUpdates; Updated goes to AllDone;
    /// AddUpdating goes to AddPreloading; Error, AllDone and AddDone ignore it.
    /// </summary>
    enum Trigger 
    {
        Init,
        Started,
        Skip,       // 跳过资源更新，直接进入资源初始化环节
        Error,      // 报错
        Quit,       // 主动退出

        BeginUpdate,    // 开始更新

        DoneCheckingManifest,   // 结束清单检查，不管清单是否有变化，下一步都是确认清单
        SameManifest,    // 清单无变化        
        DifferentManifest,    // 清单有变化        
        DoneUpdating,    // 结束更新      
        DoneHotUpdating, // 可选热更新处理完毕

        BeginInitializing,  // 开始资源初始化
        DoneInitializing,   // 资源初始化结束
        
        BeginPreloading,  // 开始预加载
        DonePreloading,   // 预加载结束

        BeginAddUpdate,      // 副包资源开始更新
        SkipAddUpdate,      // 跳过副包资源更新，直接重新进入预加载环节
    }

    /// <summary>
    /// A hook that Load calls before anything else; returning true makes Load return res without
    /// touching loaded bundles.
    /// </summary>
    public delegate bool ExternalLoaderDelegate(string bundle, string name, Type type, out UnityEngine.Object res);

    public delegate bool ExternalLoaderAllDelegate(string bundle, Type[] types, out UnityEngine.Object[] res);

    public delegate void ProgressChangedDelegate(string bundle);

    /// <summary>
    /// Consulted first by every Load overload; Reset sets it back to null.
    /// </summary>
    public static ExternalLoaderDelegate ExternalLoader = null;

    public static ExternalLoaderAllDelegate ExternalLoaderAll = null;

    /// <summary>
    /// Raised with null when a main download batch starts, and with the bundle name after each
    /// downloaded bundle and each bundle auto-loaded in AddPreloadingProcess.
    /// </summary>
    public static event ProgressChangedDelegate OnProgressChanged;

    private bool m_useBuiltinRes;
    private string[] m_assetVersionBaseURLs;
    private string[] m_assetBaseURLs;
    /// <summary>
    /// Set from m_probeUrlIndex after a successful probe and used to index both m_assetBaseURLs and
    /// the CRC URLs built from m_assetVersionBaseURLs, which is why BeginUpdate rejects arrays of
    /// different length.
    /// </summary>
    private int m_assetURLIndex;  // 如果m_assetURLs.Length>1，则它是最终使用的base URL
    private string m_assetFormat;

    /// <summary>
    /// PlayerPrefs keys for the last fully downloaded manifest; UpdatingContext picks the main or
    /// add set, and ClearCaches deletes both sets.
    /// </summary>
    private const string MANIFEST_CRC_KEY = "ManifestCRC";
    private const string MANIFEST_VERSION_KEY = "ManifestVersion";
    private const string MANIFEST_CONTENT_KEY = "ManifestContent";
    private const string ADD_MANIFEST_CRC_KEY = "AddManifestCRC";
    private const string ADD_MANIFEST_VERSION_KEY = "AddManifestVersion";
    private const string ADD_MANIFEST_CONTENT_KEY = "AddManifestContent";
    /// <summary>
    /// Holds the built-in manifest CRC once InitializingProcess has finished, so
    /// IsResourceInitialized skips initialization until the built-in CRC changes.
    /// </summary>
    private const string RESOURCE_INITIALIZED_KEY = "ResourceInitialized";

    /// <summary>
    /// HotUpdates stores the manifest text written by SetHotUpdates, HotUpdatesReady is 1 after a
    /// complete download, and HotUpdatesRetry counts attempts against the HotUpdateRetryMax config
    /// value.
    /// </summary>
    private const string HOT_UPDATES_READY_KEY = "HotUpdatesReady";
    private const string HOT_UPDATES_VERSION_KEY = "HotUpdatesVersion";
    private const string HOT_UPDATES_KEY = "HotUpdates";
    private const string HOT_UPDATES_RETRY_KEY = "HotUpdatesRetry";

    private const string INIT_ASSETS = "init_assets";

    /// <summary>
    /// Serves both as the per-try probe timeout and as the total timeout for the manifest bundle
    /// download; zero or less means no time limit.
    /// </summary>
    private float m_checkManifestTimeout;
    private int m_checkManifestTryCount = 1;

    /// <summary>
    /// Seconds a bundle download may show zero measured speed before that attempt is dropped; 0
    /// turns the check off.
    /// </summary>
    private float m_downloadABZeroSpeedTimeout;
    private int m_downloadABTryCount = 2;
    private bool m_downloadABCheckInternetReachability;

    /// <summary>
    /// When true, each bundle's WWW is kept in s_wwws, a stale one is disposed before a new
    /// request, and a loaded bundle's WWW lives until the bundle is unloaded.
    /// </summary>
    private bool m_checkExistingWWW = true;

    /// <summary>
    /// Read only by GetEssentialAssetsVersion.
    /// </summary>
    private string[] m_essentialAssets;

    /// <summary>
    /// Default attempt count for SmartDownload and ProbeNetwork, and the seconds they wait between
    /// failed attempts.
    /// </summary>
    private const int DOWNLOAD_RETRY_MAX = 2;
    private const float DOWNLOAD_RETRY_INTERVAL = 1f;
    
    /// <summary>
    /// SmartDownload and ProbeNetwork wait while the state is Prompting; DoRetry restarts their
    /// whole attempt loop and NoRetry lets them give up, both being reset to None when consumed.
    /// </summary>
    enum RetryState { None, Prompting, DoRetry, NoRetry }
    
    private StateMachine<State, Trigger> m_sm;
    public State CurrentState => m_sm.State;
    
    private const string BUILDIN_MANIFEST_CRC_DEFAULT = "0"; 

    /// <summary>
    /// Entries come from the built-in manifest in Resources; an entry is removed when the server
    /// manifest or a hot update gives the asset another crc or version, so URL resolution then
    /// points at the server.
    /// </summary>
    private Dictionary<string, AssetManifestEntry> m_buildinAssets = new Dictionary<string, AssetManifestEntry>();   // key为assetName
    /// <summary>
    /// Filled from the server manifest and from hot updates; GetAssetEntry uses it whenever it is
    /// non-empty, otherwise it falls back to m_buildinAssets.
    /// </summary>
    private Dictionary<string, AssetManifestEntry> m_allAssets = new Dictionary<string, AssetManifestEntry>();   // key为assetName

    /// <summary>
    /// refCount starts at 1 on the first load; each later _loadAssetBundle of the same bundle adds
    /// 1 and each _unloadAssetBundle subtracts 1, unloading at 0.
    /// </summary>
    public class LoadedAssetBundleEntry
    {
        public AssetBundle bundle;
        public int refCount;
        public LoadedAssetBundleEntry(AssetBundle bundle)
        {
            this.bundle = bundle;
            this.refCount = 1;
        }
    }
    private Dictionary<string, LoadedAssetBundleEntry> m_loadedAssetBundles = new Dictionary<string, LoadedAssetBundleEntry>(); // key为assetName

    /// <summary>
    /// Marks bundles with a load in progress; the value is the requester id of the loader that owns
    /// the marker, and only that id can clear it through _clearLoadingAssetBundle.
    /// </summary>
    private Dictionary<string, int> m_loadingAssetBundles = new Dictionary<string, int>(); // key为assetName; value表示请求者sid
    /// <summary>
    /// GenerateRequesterId pre-increments, so handed-out ids start at 1 and 0 is left for internal
    /// loads.
    /// </summary>
    private static int s_requesterSid = 0;
    
    /// <summary>
    /// Reset at the start of each download batch; DownloadProgress divides downloaded plus
    /// in-flight bytes by m_totalDownloadSize.
    /// </summary>
    int m_totalDownload;     // 剩余的资源文件下载总数
    int m_downloadedCount;
    long m_totalDownloadSize;       // 剩余下载资源文件总大小
    long m_downloadedSize;
    long m_downloadingSize;
    float m_recordDownloadSize = 0f;

    /// <summary>
    /// CalcDownloadingSpeed averages bytes over windows of at least this many seconds.
    /// </summary>
    private const float SPEED_CALC_INTERVAL = 2f;

    private int m_downloadingSizeRecent = 0;
    private float m_downloadingTimeRecent = 0f;
    /// <summary>
    /// Bytes per second from the last closed window; it stays 0 until the first window closes,
    /// feeds the zero-speed timeout and is shown by TaskDescription.
    /// </summary>
    private int m_downloadingSpeedRecent = 0;

    /// <summary>
    /// The request SmartDownload is running now, read by DownloadProgress for in-flight bytes; null
    /// between requests.
    /// </summary>
    private WWW m_downloadingWWW;

    /// <summary>
    /// The asset being downloaded, initialized or preloaded, shown in TaskDescription; _prioritize
    /// refuses to move it.
    /// </summary>
    private string m_currentName;
    /// <summary>
    /// Shown by the error dialog and TaskDescription; PreloadingProcess treats any non-empty value
    /// after a load as failure, and InitializingProcess clears it when done.
    /// </summary>
    private string m_error;
    /// <summary>
    /// Last failure message from SmartDownload or a probe, used in error texts and retry prompts.
    /// </summary>
    private string m_downloadError;

    /// <summary>
    /// Queue of bundles still to download during UpdatingProcess; non-null only while that loop
    /// runs, and _prioritize reorders it.
    /// </summary>
    private LinkedList<AssetManifestEntry> m_updatingEntries = null;
    private float m_progress;
    /// <summary>
    /// Set by BeginPreload and walked by PreloadingProcess; it must not be null.
    /// </summary>
    private string[] m_preloadBundles;

    /// <summary>
    /// Everything that differs between the main and the add manifest, so one UpdatingProcess can
    /// handle either.
    /// </summary>
    class UpdatingContext
    {
        /// <summary>
        /// Starts as the built-in CRC in UpdatingProcess and becomes the server CRC once the probed
        /// text parses; it is also the version folder used in remote bundle URLs.
        /// </summary>
        public string currentManifestCRC;    // 服务器端清单CRC
        public string buildinManifestCRC;    // 本地清单CRC
        public string serverAssetManifestCRCFileName;
        public string manifestContentKey;
        public string manifestVersionKey;
        public string manifestCrcKey;
        public string manifestAssetName;
        public string buildinManifestName;
        public string buildinManifestFile;
        /// <summary>
        /// True for main so its manifest replaces m_allAssets; false for add so add entries are
        /// merged into it.
        /// </summary>
        public bool clearAllAssets;
        /// <summary>
        /// Both contexts set this false, which makes downloads prompt for retry and stops the batch
        /// at the first failed bundle.
        /// </summary>
        public bool continueOnError;
        /// <summary>
        /// Set only by CheckForUpdateProcess and reset by InitContexts; read by NeedUpdate.
        /// </summary>
        public bool needUpdate;
    }

    /// <summary>
    /// Describes one asset and an optional placeholder that Load uses when the asset's bundle is
    /// not loaded.
    /// </summary>
    public class AssetInfo
    {
        public string name;
        public string bundle;
        public string placeholderName;
        public string placeholderBundle;
        public Type type;
        public bool autoLoadBundle;
    }

    /// <summary>
    /// When autoLoad is true, the bundle is loaded right after UpdatingProcess downloads it and
    /// again in AddPreloadingProcess.
    /// </summary>
    public class BundleInfo
    {
        public string bundle;
        public bool autoLoad;
    }
    
    private UpdatingContext m_mainContext = new UpdatingContext();
    private UpdatingContext m_addContext = new UpdatingContext();
    
    private static ResourceMgr s_instance;
    private List<string> m_loadLog = new List<string>();
    /// <summary>
    /// The current file time, added as ?v= to URLs that have no version folder so each process
    /// start asks for fresh files; refreshed in Awake and in every CheckForUpdateProcess.
    /// </summary>
    private string m_urlVersion; // 每次进程启动更新一下，避免更新新包后由于Cache问题而无法获取的问题。

    /// <summary>
    /// Keys are "bundle_name_TypeName" for the full map and "name_TypeName" for the name map, built
    /// by GetAssetFullKey and GetAssetNameTypeKey.
    /// </summary>
    private static Dictionary<string, AssetInfo> s_assetFullDict = new Dictionary<string, AssetInfo>();
    private static Dictionary<string, AssetInfo> s_assetNameTypeDict = new Dictionary<string, AssetInfo>();
    private static Dictionary<string, BundleInfo> s_bundleInfos = new Dictionary<string, BundleInfo>();
    /// <summary>
    /// Live WWW per bundle name, used only when m_checkExistingWWW is set; cleared by UnloadAll and
    /// Reset.
    /// </summary>
    private static Dictionary<string, WWW> s_wwws = new Dictionary<string, WWW>();

    /// <summary>
    /// ToFileTime counts 100-nanosecond ticks, so each refresh yields a new query value as long as
    /// the clock has moved.
    /// </summary>
    void RefeshUrlVersion()
    {
        m_urlVersion = System.DateTime.Now.ToFileTime().ToString();
    }

    /// <summary>
    /// Runs from BeginUpdate after m_assetFormat is stored, because the server CRC file names
    /// depend on it; with format "x" the main file is "x_manifest_crc.txt".
    /// </summary>
    void InitContexts()
    {
        m_mainContext.serverAssetManifestCRCFileName = ServerAssetManifestCRCFileName;
        m_mainContext.manifestContentKey = MANIFEST_CONTENT_KEY;
        m_mainContext.manifestVersionKey = MANIFEST_VERSION_KEY;
        m_mainContext.manifestCrcKey = MANIFEST_CRC_KEY;
        m_mainContext.manifestAssetName = "android_manifest";
        m_mainContext.buildinManifestName = "buildin_manifest";
        m_mainContext.buildinManifestFile = "manifest.ab";
        m_mainContext.clearAllAssets = true;
        m_mainContext.continueOnError = false;
        m_mainContext.needUpdate = false;

        m_addContext.serverAssetManifestCRCFileName = ServerAddAssetManifestCRCFileName;
        m_addContext.manifestContentKey = ADD_MANIFEST_CONTENT_KEY;
        m_addContext.manifestVersionKey = ADD_MANIFEST_VERSION_KEY;
        m_addContext.manifestCrcKey = ADD_MANIFEST_CRC_KEY;
        m_addContext.manifestAssetName = "android_add_manifest";
        m_addContext.buildinManifestName = "buildin_add_manifest";
        m_addContext.buildinManifestFile = "add_manifest.ab";
        m_addContext.clearAllAssets = false;
        m_addContext.continueOnError = false;
        m_addContext.needUpdate = false;
    }

    /// <summary>
    /// Builds the transition table. Stateless throws when a trigger has no transition and is not
    /// ignored in the current state, which is why the public methods check CanFire first and the
    /// done states ignore Skip and Error.
    /// </summary>
    void InitStateMachine()
    {
        var sm = new StateMachine<State, Trigger>(State.Init);
        
        sm.Configure(State.Init)
            .Permit(Trigger.Init, State.Starting)
            .Permit(Trigger.Skip, State.Started);
        
        // A failed built-in CRC read fires Error here, which lands in Started instead of Error, so
        // startup still goes on.
        sm.Configure(State.Starting)
            .OnEntry(OnEntryStarting)
            .Permit(Trigger.Error, State.Started)    // 不登录Box，直接继续启动游戏
            .Permit(Trigger.Started, State.Started)
            ;
        
        sm.Configure(State.Started)
            .Permit(Trigger.Skip, State.DownloadingHotUpdates)  // 跳过清单检查、热更新
            .Permit(Trigger.BeginUpdate, State.CheckingManifest)
            ;
        
        // PermitReentry makes a repeated Error run OnEntryError again and show another dialog;
        // Quit from the dialog ends in Fini.
        sm.Configure(State.Error)
            .OnEntry(OnEntryError)
            .PermitReentry(Trigger.Error)
            .Ignore(Trigger.Skip)
            .Permit(Trigger.Quit, State.Fini)
            ;
        
        sm.Configure(State.CheckingManifest)
            .OnEntry(OnEntryCheckingManifest)
            .Permit(Trigger.Error, State.Error)
            .Permit(Trigger.Skip, State.DownloadingHotUpdates)
            .Permit(Trigger.DoneCheckingManifest, State.LoadingManifest)
            ;
        
        // No entry action: the UpdatingProcess coroutine started in CheckingManifest keeps running
        // and fires the next trigger itself.
        sm.Configure(State.LoadingManifest)
            .Permit(Trigger.Error, State.Error)
            .Permit(Trigger.Skip, State.DownloadingHotUpdates)
            .Permit(Trigger.SameManifest, State.DownloadingHotUpdates)
            .Permit(Trigger.DifferentManifest, State.DownloadingAssets)
            ;
        
        sm.Configure(State.DownloadingAssets)
            .Permit(Trigger.Error, State.Error)
            .Permit(Trigger.Skip, State.DownloadingHotUpdates)
            .Permit(Trigger.DoneUpdating, State.DownloadingHotUpdates)
            ;
        
        sm.Configure(State.DownloadingHotUpdates)
            .OnEntry(OnEntryDownloadingHotUpdates)
            .Permit(Trigger.Error, State.Error)
            .Permit(Trigger.DoneHotUpdating, State.Updated)
            ;
        
        // BeginInitialize fires DoneInitializing straight from here when the resources are already
        // initialized.
        sm.Configure(State.Updated)
            .Permit(Trigger.Error, State.Error)
            .Permit(Trigger.DoneInitializing, State.Initialized)
            .Permit(Trigger.BeginInitializing, State.Initializing)
            .Permit(Trigger.BeginPreloading, State.Preloading)
            .Permit(Trigger.Skip, State.AllDone)
            ;
        
        sm.Configure(State.Initializing)
            .OnEntry(OnEntryInitializing)
            .Permit(Trigger.Error, State.Error)
            .Permit(Trigger.DoneInitializing, State.Initialized)
            ;
        
        sm.Configure(State.Initialized)
            .Permit(Trigger.Error, State.Error)
            .Permit(Trigger.BeginPreloading, State.Preloading)
            ;
        
        sm.Configure(State.Preloading)
            .OnEntry(OnEntryPreloading)
            .Permit(Trigger.Error, State.Error)
            .Permit(Trigger.DonePreloading, State.AllDone)
            ;
        
        // Ignoring Skip and Error keeps late triggers from background coroutines from throwing
        // once the main flow is done.
        sm.Configure(State.AllDone)
            .Ignore(Trigger.Skip)
            .Ignore(Trigger.Error)
            .Permit(Trigger.BeginAddUpdate, State.AddUpdating)
            .Permit(Trigger.SkipAddUpdate, State.AddPreloading)
            ;
        
        // DoneCheckingManifest and DifferentManifest are ignored so the shared UpdatingProcess
        // stays in AddUpdating while it downloads; an Error only moves on to AddPreloading, so add
        // failures do not stop the game.
        sm.Configure(State.AddUpdating)
            .OnEntry(OnEntryAddUpdating)
            .Permit(Trigger.Skip, State.AddPreloading)
            .Permit(Trigger.Error, State.AddPreloading)
            .Ignore(Trigger.DoneCheckingManifest)
            .Permit(Trigger.SameManifest, State.AddPreloading)
            .Ignore(Trigger.DifferentManifest)
            .Permit(Trigger.DoneUpdating, State.AddPreloading)
            ;

        sm.Configure(State.AddPreloading)
            .OnEntry(OnEntryAddPreloading)
            .Permit(Trigger.DonePreloading, State.AddDone)
            ;
        
        sm.Configure(State.AddDone)
            .Ignore(Trigger.Skip)
            .Ignore(Trigger.Error);

        m_sm = sm;
    }

    void OnEntryStarting()
    {
        StartCoroutine(StartupProcess());
    }
    
    /// <summary>
    /// Empty: nothing here changes m_downloadRetryState, so the retry loops that call it do not
    /// wait on it.
    /// </summary>
    void PromptRetry(string url, string error)
    {
    }

    /// <summary>
    /// Sets DoRetry, which the waiting SmartDownload or ProbeNetwork loop uses to restart its
    /// attempts.
    /// </summary>
    void OnRetryPrompt()
    {
        m_downloadRetryState = RetryState.DoRetry;
    }

    /// <summary>
    /// Reports m_error unless the ResourceMgrErrorCrashlyticsLogEnabled config is false, then shows
    /// a dialog whose confirm button calls OnErrorPrompt and fires Quit.
    /// </summary>
    void OnEntryError()
    {
        if (GameConfigData.GetBool("ResourceMgrErrorCrashlyticsLogEnabled", true))
        {
            OUtility.ReportError("ResourceMgr.OnEntryError: " + m_error);
        }
        MainUI.MessageBox.AddText(string.Format(UIUtility.GetLocal("AUTO_UPDATE_ERROR_DLG_MSG", false), m_error), UIUtility.GetLocal("AUTO_UPDATE_ERROR_DLG_CONFIRM", false), false, OnErrorPrompt, string.Empty);
    }
    
    void OnErrorPrompt()
    {
        m_sm.Fire(Trigger.Quit);
    }

    void OnErrorDetailConfirmed()
    {
        m_sm.Fire(Trigger.Quit);
    }

    void OnEntryCheckingManifest()
    {
        StartCoroutine(UpdatingProcess(m_mainContext));
    }
    
    /// <summary>
    /// A Skip from Started or CheckingManifest comes before UpdatingProcess has loaded the built-in
    /// manifest, so it is loaded here; from LoadingManifest or DownloadingAssets it is already
    /// loaded.
    /// </summary>
    void OnEntryDownloadingHotUpdates(StateMachine<State, Trigger>.Transition transition)
    {
        if (transition.Trigger == Trigger.Skip)
        {
            if (transition.Source == State.CheckingManifest || transition.Source == State.Started)    // 跳过清单检查，要重新加载一次现有的清单
                LoadBuildinAssetsManifest(m_mainContext.buildinManifestName);
        }
        StartCoroutine(DownloadHotUpdatesProcess());
    }
    
    void OnEntryInitializing()
    {
        StartCoroutine(InitializingProcess());
    }
    
    void OnEntryPreloading()
    {
        StartCoroutine(PreloadingProcess());
    }
    
    /// <summary>
    /// Zeroing the total makes DownloadProgress report 0 for the add pass until UpdatingProcess
    /// counts the add batch size.
    /// </summary>
    void OnEntryAddUpdating()
    {
        m_totalDownloadSize = 0;
        StartCoroutine(UpdatingProcess(m_addContext));
    }
    
    /// <summary>
    /// Skip and SkipAddUpdate arrive before UpdatingProcess has loaded the built-in add manifest,
    /// so it is loaded here before preloading.
    /// </summary>
    void OnEntryAddPreloading(StateMachine<State, Trigger>.Transition transition)
    {
		if (transition.Trigger == Trigger.Skip || transition.Trigger == Trigger.SkipAddUpdate)
		{
		    LoadBuildinAssetsManifest(m_addContext.buildinManifestName);
		}
        StartCoroutine(AddPreloadingProcess());
    }
    
    //=============================Public Interface==============================
    // if there is a manifest update
    public static bool NeedUpdate => s_instance.m_mainContext.needUpdate || s_instance.m_addContext.needUpdate;

    public bool UseBuiltinRes 
    {
        get { return m_useBuiltinRes; }
        set { m_useBuiltinRes = value; }
    }

    /// <summary>
    /// True in either done state, so a finished main flow counts even if no add pass ran.
    /// </summary>
    public bool Success => CurrentState == State.AllDone || CurrentState == State.AddDone;

    /// <summary>
    /// Also true before any update has run, since both CRCs in the main context are still null and
    /// compare equal.
    /// </summary>
    public bool IsBuiltinResUpToDate
    {
        get
        {
            return m_useBuiltinRes || m_assetBaseURLs == null || m_assetBaseURLs.Length == 0
                   || m_mainContext.currentManifestCRC == m_mainContext.buildinManifestCRC;
        }
    }

    public bool IsDone
    {
        get
        {
            var s = CurrentState;
            return s == State.AllDone || s == State.AddDone || s == State.Fini;
        }
    }
    
    public bool IsStarting => CurrentState == State.Starting;
    
    public bool IsUpdating
    {
        get
        {
            var s = CurrentState;
            return s == State.CheckingManifest || s == State.LoadingManifest || s == State.DownloadingAssets || s == State.DownloadingHotUpdates;
        }
    }
    
    public bool IsInitializing => CurrentState == State.Initializing;
    public bool IsPreloading => CurrentState == State.Preloading;

    public bool IsAddUpdating
    {
        get
        {
            var s = CurrentState;
            return s == State.AddUpdating || s == State.AddPreloading;
        }
    }
    public bool HasAddUpdateBegunOrDone
    {
        get
        {
            var s = CurrentState;
            return s == State.AddUpdating || s == State.AddPreloading || s == State.AddDone;
        }
    }

    public bool IsAddUpdateDone => CurrentState == State.AddDone;

    /// <summary>
    /// Reports 1 in the done states, the init or preload fraction while those run, and download
    /// progress in every other state.
    /// </summary>
    public float Progress
    {
        get
        {
            var s = CurrentState;
            if (s == State.AllDone || s == State.AddDone)
                return 1;
            if (s == State.Initializing || s == State.Initialized || s == State.Preloading)
                return m_progress;
            return DownloadProgress;
        }
    }
    
    /// <summary>
    /// Worked case: total 1000, downloaded 400, current bundle 200 bytes at WWW progress 0.5 gives
    /// 100 in-flight bytes, so 500/1000 = 0.5. Reading it raises m_recordDownloadSize.
    /// </summary>
    public float DownloadProgress
    {
        get
        {
            if (m_totalDownloadSize > 0)
            {
                float size = m_downloadedSize;
                var www = m_downloadingWWW;
                if (www != null)
                {
                    var progresssBytes = www.progress * m_downloadingSize;
                    if (m_recordDownloadSize < progresssBytes)
                        m_recordDownloadSize = progresssBytes;
                }

                size += m_recordDownloadSize;
                
                return size / m_totalDownloadSize;
            }
            return 0;
        }
    }

    public float InitialPreloadProgress
    {
        get { return m_progress; }
    }

    public int TotalDownload => m_totalDownload;

    public int DownloadedCount => m_downloadedCount;
    
    public static ResourceMgr Instance => s_instance;

    /// <summary>
    /// Adding the component through the GameObject constructor runs Awake at once, so s_instance is
    /// set before this returns.
    /// </summary>
    public static ResourceMgr Create()
    {
        GameObject go = new GameObject("ResourceMgr", typeof(ResourceMgr));
        return go.GetComponent<ResourceMgr>();
    }

    /// <summary>
    /// Sets up the URL version and the state machine before any public call; DontDestroyOnLoad
    /// keeps the manager across scene loads.
    /// </summary>
    private void Awake()
    {
        s_instance = this;
        RefeshUrlVersion();
        InitStateMachine();

        DontDestroyOnLoad(gameObject);
    }

    /// <summary>
    /// Returns an iterator that the caller has to run as a coroutine; the result is only seen
    /// through NeedUpdate and AssetUrlIndex. BeginUpdate must have stored the version URLs first.
    /// </summary>
    public static IEnumerator CheckForUpdate()
    {
        return s_instance.CheckForUpdateProcess(s_instance.m_mainContext);
    }

    public static AssetBundle GetLoadedAssetBundle(String bundle)
    {
        var entry = s_instance.getLoadedAssetBundleEntry(bundle);
        return entry != null ? entry.bundle : null;
    }

    public static bool IsLoadingAssetBundle(String bundle)
    {
        return s_instance._isLoadingAssetBundle(bundle);
    }

    public static int GenerateRequesterId()
    {
        return ++s_requesterSid;
    }

    /// <summary>
    /// Builtin takes precedence over the others; Updating means the bundle is queued or downloading
    /// in the current batch.
    /// </summary>
    public enum AssetStatus
    {
        Ready,  // download already or local resource
        Builtin,    // builtin resource
        Updating,   // updating now
        NotExist,  // not exist
    }

    public static AssetStatus GetAssetBundleStatus(String bundle)
    {
        return s_instance._getAssetBundleStatus(bundle);
    }

    /// <summary>
    /// Only the requester that set the marker can clear it; another id only logs a warning.
    /// </summary>
    public static void ClearLoadingAssetBundle(String bundle, int requesterId = 0)
    {
        s_instance._clearLoadingAssetBundle(bundle, requesterId);
    }

    /// <summary>
    /// Bundles that are still being downloaded are skipped without loading, so callers check
    /// GetLoadedAssetBundle afterwards.
    /// </summary>
    public static IEnumerator LoadAssetBundle(String bundle, string reason, int requesterId = 0)
    {
        return s_instance._loadAssetBundle(bundle, reason, requesterId, true);
    }

    public static void UnloadAssetBundle(String bundle, string reason)
    {
        s_instance._unloadAssetBundle(bundle, reason);
    }

    public static UnityEngine.Object Load(string bundle, String name)
    {
        var isPlaceholder = false;
        return Load(bundle, name, typeof(UnityEngine.Object), ref isPlaceholder);
    }

    public static UnityEngine.Object Load(string bundle, String name, Type type)
    {
        var isPlaceholder = false;
        return Load(bundle, name, type, ref isPlaceholder);
    }
    
    public static UnityEngine.Object Load(string bundle, String name, Type type, bool report)
    {
        var isPlaceholder = false;
        return Load(bundle, name, type, ref isPlaceholder, report);
    }

    /// <summary>
    /// Order: ExternalLoader, then the loaded bundle, then the placeholder from GetAssetInfo. The
    /// placeholder is loaded through the non-ref overload, so isPlaceholder is set by this call
    /// only and not by placeholders of the placeholder.
    /// </summary>
    public static UnityEngine.Object Load(string bundle, String name, Type type, ref bool isPlaceholder, bool report = true)
    {
        UnityEngine.Object res;
        if (ExternalLoader != null && ExternalLoader(bundle, name, type, out res))
        {
            return res;
        }
        
        if (s_instance == null)	// 程序关闭时可能发生
            return null;
        
        var entry = s_instance.getLoadedAssetBundleEntry(bundle);
        if (entry != null && entry.bundle != null)
        {
            var output = entry.bundle.LoadAsset(name, type);
            if (output == null && report)
            {
                UnityEngine.Debug.LogWarning(string.Format("Asset \"{0}\" of type \"{1}\" not found in bundle \"{2}\".", name, type, bundle));
            }
            return output;
        }
        else
        {
            UnityEngine.Debug.LogWarning("AssetBundle not loaded: \"" + bundle + "\" while trying to load \"" + name + "\"");
            var info = GetAssetInfo(bundle, name, type);
            if (info != null && !string.IsNullOrEmpty(info.placeholderBundle) && !string.IsNullOrEmpty(info.placeholderName))
            {
                UnityEngine.Debug.Log("Load placeholder asset: \"" + info.placeholderName + "\" from \"" + info.placeholderBundle + "\" instead.");
                isPlaceholder = true;
                return Load(info.placeholderBundle, info.placeholderName, type, report);
            }
            return null;
        }
    }

    /// <summary>
    /// types only reaches ExternalLoaderAll; the bundle path loads every asset as
    /// UnityEngine.Object.
    /// </summary>
    public static UnityEngine.Object[] LoadAll(string bundle, Type[] types = null, bool report = true)
    {
        UnityEngine.Object[] res;
        if (ExternalLoaderAll != null && ExternalLoaderAll(bundle, types, out res))
        {
            return res;
        }
        
        if (s_instance == null)	// 程序关闭时可能发生
            return null;
        
        var entry = s_instance.getLoadedAssetBundleEntry(bundle);
        if (entry != null && entry.bundle != null)
        {
            var output = entry.bundle.LoadAllAssets(typeof(UnityEngine.Object));
            if (output == null && report)
            {
                UnityEngine.Debug.LogWarning(string.Format("Assets not found in bundle \"{0}\".", bundle));
            }
            return output;
        }
        else
        {
            UnityEngine.Debug.LogWarning("AssetBundle not loaded: \"" + bundle + "\" while trying to load all assets");
            return null;
        }
    }

    public static string[] GetAssetNames(string bundle)
    {
        if (s_instance == null)	// 程序关闭时可能发生
            return null;
        
        var entry = s_instance.getLoadedAssetBundleEntry(bundle);
        if (entry == null || entry.bundle == null)
        {
            UnityEngine.Debug.LogWarning("AssetBundle not loaded: \"" + bundle + "\" while trying to list assets.");
            return null;
        }
        var output = entry.bundle.GetAllAssetNames();
        return output;
    }

    public static bool IsBuildin(String asset)
    {
        return s_instance._isBuildin(asset);
    }

    public static int GetAssetVersion(String asset, out uint crc)
    {
        return s_instance._getAssetVersion(asset, out crc);
    }

    public static String GetAssetUrl(String asset, out int version, out uint crc)
    {
        return s_instance._GetAssetUrl(asset, out version, out crc);
    }

    /// Move given asset to the head of download queue, if it exists and is not being downloading.
    public static bool Prioritize(String asset)
    {
        return s_instance._prioritize(asset);
    }

    /// <summary>
    /// Null when no base URLs are set or the chosen index is outside the array.
    /// </summary>
    public static string AssetBaseUrl => s_instance._assetBaseUrl;

    public static int AssetUrlIndex => s_instance.m_assetURLIndex;

    /// <summary>
    /// Settings are stored even when the transition is refused; Trigger.Init is only allowed in
    /// State.Init, where it starts StartupProcess.
    /// </summary>
    public void Init(float checkManifestTimeout, int checkManifestTryCount, float downloadABZeroSpeedTimeout, int downloadABTryCount,
        bool downloadABCheckInternetReachability, bool checkExistingWWW, string[] essentialAssets)
    {
        m_checkManifestTimeout = checkManifestTimeout;
        m_checkManifestTryCount = checkManifestTryCount;
        m_downloadABZeroSpeedTimeout = downloadABZeroSpeedTimeout;
        m_downloadABTryCount = downloadABTryCount;
        m_downloadABCheckInternetReachability = downloadABCheckInternetReachability;
        m_checkExistingWWW = checkExistingWWW;
        m_essentialAssets = essentialAssets;
        if (!m_sm.CanFire(Trigger.Init))
        {
            Debug.LogWarning("ResourceMgr can not init in state " + m_sm.State);
            return;
        }
        m_sm.Fire(Trigger.Init);
    }

    /// <summary>
    /// Each early exit fires Skip, whose target depends on the current state: from Started it goes
    /// straight to hot updates without checking the manifest.
    /// </summary>
    public void BeginUpdate(string[] assetVersionAddresses, string[] assetAddresses, string assetFormat)
    {
        m_assetVersionBaseURLs = assetVersionAddresses;
        m_assetBaseURLs = assetAddresses;
        m_assetFormat = assetFormat;
        InitContexts();
        if (assetVersionAddresses != null && assetAddresses != null && assetVersionAddresses.Length != assetAddresses.Length)
        {
            Debug.LogErrorFormat("assetVersionAddresses.Length({0}) does not match assetAddress.Length({1})", assetVersionAddresses.Length, assetAddresses.Length);
            m_sm.Fire(Trigger.Skip);
            return;
        }
        if (m_useBuiltinRes || m_assetBaseURLs == null || m_assetBaseURLs.Length == 0)
        {
            m_sm.Fire(Trigger.Skip);
            return;
        }
        if (!m_sm.CanFire(Trigger.BeginUpdate))
        {
            Debug.LogWarning("ResourceMgr can not begin update in state " + m_sm.State);
            return;
        }
        m_sm.Fire(Trigger.BeginUpdate);
    }

    /// <summary>
    /// Only Updated allows BeginInitializing; if the built-in CRC matches the stored initialized
    /// CRC, the state jumps straight to Initialized.
    /// </summary>
    public void BeginInitialize()
    {
        if (!m_sm.CanFire(Trigger.BeginInitializing))
        {
            Debug.LogWarning("ResourceMgr can not begin initializing in state " + m_sm.State);
            return;
        }
        if (IsResourceInitialized())
        {
            m_sm.Fire(Trigger.DoneInitializing);
            return;
        }
        m_sm.Fire(Trigger.BeginInitializing);
    }

    /// <summary>
    /// Allowed from Updated or Initialized, so initialization can be left out.
    /// </summary>
    public void BeginPreload(string[] preloadBundles)
    {
        if (!m_sm.CanFire(Trigger.BeginPreloading))
        {
            Debug.LogWarning("ResourceMgr can not begin preloading in state " + m_sm.State);
            return;
        }
        m_preloadBundles = preloadBundles;
        m_sm.Fire(Trigger.BeginPreloading);
    }

    /// <summary>
    /// Returns true only when a real add update starts; without server URLs it moves straight to
    /// AddPreloading but still returns false.
    /// </summary>
    public bool BeginAddUpdate()
    {
        if (m_useBuiltinRes || m_assetBaseURLs == null || m_assetBaseURLs.Length == 0)
        {
            if (!m_sm.CanFire(Trigger.SkipAddUpdate))
                return false;
            m_sm.Fire(Trigger.SkipAddUpdate);
            return false;
        }
        if (!m_sm.CanFire(Trigger.BeginAddUpdate))
        {
            Debug.LogWarning("ResourceMgr can not begin add updating in state " + m_sm.State);
            return false;
        }
        m_sm.Fire(Trigger.BeginAddUpdate);
        return true;
    }

    /// <summary>
    /// Fires without a CanFire check, so calling it in a state that neither permits nor ignores
    /// Skip, such as Preloading, throws.
    /// </summary>
    public void Skip()
    {
        m_sm.Fire(Trigger.Skip);
    }

    // 当前对autoloadbundle资源的一致性要求比较低，后续有需要可增加。
    public string GetEssentialAssetsVersion()
    {
        if (m_essentialAssets == null || m_essentialAssets.Length == 0)
            return null;
        UInt32 crcSum = 0;
        for (var i = 0; i < m_essentialAssets.Length; i++)
        {
            UInt32 crc;
            int version = _getAssetVersion(m_essentialAssets[i], out crc);
            if (version <= 0)
            {
                continue;
            }
            crcSum += crc;
        }

        return crcSum.ToString();
    }

    private bool _isBuildin(String asset)
    {
        AssetManifestEntry entry;
        if (!m_buildinAssets.TryGetValue(asset, out entry))
        {
            return false;
        }
        return true;
    }

    private int _getAssetVersion(String asset, out uint crc)
    {
        crc = 0;
        AssetManifestEntry entry = GetAssetEntry(asset);
        if (entry == null)
        {
            return 0;
        }
        crc = entry.crc;
        return entry.version;
    }

    /// <summary>
    /// Once m_allAssets holds any entry, only it is searched, so an asset that is only in
    /// m_buildinAssets then returns null.
    /// </summary>
    private AssetManifestEntry GetAssetEntry(String asset)
    {
        AssetManifestEntry entry;
        if (m_allAssets.Count == 0)
        {
            if (!m_buildinAssets.TryGetValue(asset, out entry))
            {
                return null;
            }
            return entry;
        }
        if (!m_allAssets.TryGetValue(asset, out entry))
        {
            return null;
        }
        return entry;
    }

    /// <summary>
    /// Built-in entries are checked first, so an asset in both maps reports Builtin.
    /// </summary>
    private AssetStatus _getAssetBundleStatus(String bundle)
    {
        AssetManifestEntry entry;
        if (m_buildinAssets.TryGetValue(bundle, out entry))
        {
            return AssetStatus.Builtin;
        }
        if (!m_allAssets.TryGetValue(bundle, out entry) || entry == null)
        {
            return AssetStatus.NotExist;
        }
        return entry.isUpdating ? AssetStatus.Updating : AssetStatus.Ready;
    }

    private string _assetBaseUrl => m_assetBaseURLs != null && m_assetURLIndex >= 0 && m_assetURLIndex < m_assetBaseURLs.Length
        ? m_assetBaseURLs[m_assetURLIndex] : null;

    private String _GetAssetUrl(String asset, out int version, out uint crc)
    {
        var entry = GetAssetEntry(asset);
        if (entry == null)
        {
            crc = 0;
            version = 0;
        }
        else
        {
            crc = entry.crc;
            version = entry.version;
        }
        
        if (entry != null && !string.IsNullOrEmpty(entry.url))
        {
            return entry.url;
        }
        
        if (m_useBuiltinRes || IsBuildin(asset) || m_assetBaseURLs == null || m_assetBaseURLs.Length == 0)
            return GetFullLocalPath(asset + ".ab");
        
        return GetFullURL(m_assetBaseURLs[m_assetURLIndex], asset + ".ab", (asset.StartsWith("add_") ? m_addContext : m_mainContext).currentManifestCRC);
    }
    
    // 更安全的方式是加上verion信息和CRC信息，目前先只加个时间戳
    string GetFullURL(string urlPrefix, string obj, string versionDir=null)
    {
        if (!urlPrefix.StartsWith("http://") && !urlPrefix.StartsWith("https://"))
        {
            urlPrefix = "http://" + urlPrefix;
        }
        if (!urlPrefix.EndsWith("/"))
        {
            urlPrefix += "/";
        }
        string url;
        if (!string.IsNullOrEmpty(versionDir))
        {
            url = urlPrefix + versionDir + "/" + obj;
        }
        else
        {
            url = urlPrefix + obj + "?v=" + m_urlVersion;
        }
        return url;
    }
    
    string GetFullLocalPath(string obj)
    {
        var url = System.IO.Path.Combine(Application.streamingAssetsPath, obj);
        
        if (url.Contains("://") == false)
            url = "file://" + url;
        
        url = url.Replace(" ", "%20");
        
        return url;
    }

    /// <summary>
    /// With no format the plain name is used; with format "x" it becomes "x_manifest_crc.txt".
    /// </summary>
    string ServerAssetManifestCRCFileName
    {
        get
        {
            if (string.IsNullOrEmpty(m_assetFormat))
            {
                return "manifest_crc.txt";
            }
            return m_assetFormat + "_manifest_crc.txt";
        }
    }

    string ServerAddAssetManifestCRCFileName
    {
        get
        {
            if (string.IsNullOrEmpty(m_assetFormat))
            {
                return "add_manifest_crc.txt";
            }
            return m_assetFormat + "_add_manifest_crc.txt";
        }
    }

    private LoadedAssetBundleEntry getLoadedAssetBundleEntry(String bundle)
    {
        LoadedAssetBundleEntry entry;
        if (!m_loadedAssetBundles.TryGetValue(bundle, out entry))
        {
            return null;
        }
        return entry;
    }

    private bool _isLoadingAssetBundle(String bundle)
    {
        return m_loadingAssetBundles.ContainsKey(bundle);
    }

    /// <summary>
    /// A missing marker is a no-op; a marker owned by another requester is kept and only logged.
    /// </summary>
    private void _clearLoadingAssetBundle(String bundle, int requesterId)
    {
        int id;
        if (!m_loadingAssetBundles.TryGetValue(bundle, out id))
        {
            return;
        }
        if (id != requesterId)
        {
            UnityEngine.Debug.LogWarningFormat("ClearLoadingAssetBundle {0} current id({1}) != requesterId({2})", bundle, id, requesterId);
            return;
        }
        m_loadingAssetBundles.Remove(bundle);
    }

    /// <summary>
    /// Lists at most the last 30 entries, newest first.
    /// </summary>
    public string PrintLoadLog()
    {
        var builder = new StringBuilder();
        for (int min = Mathf.Max(m_loadLog.Count - 30, 0), i = m_loadLog.Count - 1; i >= min; --i)
        {
            builder.AppendLine(m_loadLog[i]);
        }
        return builder.ToString();
    }

    private void AppendLoadLog(bool load, String bundle, string reason, string extra)
    {
    }

    // requesterId=0 is special, to work with old code.
    // checkUpdating: 资源预加载时因为只有加载一次机会，所以要跳过正在资源检查/更新中状态的资源项
    private IEnumerator _loadAssetBundle(String bundle, string reason, int requesterId, bool checkUpdating = false)
    {
        var loadedBundle = getLoadedAssetBundleEntry(bundle);
        if (loadedBundle != null)
        {
            loadedBundle.refCount += 1;
            AppendLoadLog(true, bundle, reason, "already loaded");
            yield break;
        }

        // The entry's isUpdating flag is set for every bundle of the current batch in
        // UpdatingProcess and cleared as each finishes.
        if (checkUpdating)
        {
            var entry = GetAssetEntry(bundle);
            if (entry != null && entry.isUpdating)
            {
                AppendLoadLog(true, bundle, reason, "updating");
                yield break;
            }
        }

        var waitForLoading = false;
        // 因为可能有多个共享既定资源数据需要加载，为用户友好性，这些加载在遇到相同项加载时需要等待而不是重复加载
        while (m_loadingAssetBundles.ContainsKey(bundle))
        {
            waitForLoading = true;
            yield return null;
        }
        // After waiting, the other load may have failed; then no entry exists and this call loads
        // the bundle itself.
        if (waitForLoading)
        {
            loadedBundle = getLoadedAssetBundleEntry(bundle);
            if (loadedBundle != null)
            {
                loadedBundle.refCount += 1;
                AppendLoadLog(true, bundle, reason, "already loaded after waiting");
                yield break;
            }
        }
        // This call now owns the marker under its requesterId, so the clears below release it.
        if (!m_loadingAssetBundles.ContainsKey(bundle))
        {
            m_loadingAssetBundles.Add(bundle, requesterId);
        }

        // Wait for cache System initialization
        while (!Caching.ready)
            yield return null;

        // A WWW left over for the same bundle is disposed first, and one frame passes before the
        // new request starts.
        if (m_checkExistingWWW)
        {
            WWW existingWWW = null;
            if (s_wwws.TryGetValue(bundle, out existingWWW) && existingWWW != null)
            {
                OHttpNetworkClient.SafeDisposeWWW(ref existingWWW);
                s_wwws.Remove(bundle);
                yield return null;  // 延迟1帧再加载资源
            }
        }
        
        int version;
        uint crc;
        string path = GetAssetUrl(bundle, out version, out crc);
        // Version 0 means no manifest entry, so a plain uncached request is made; otherwise the
        // cache is used with version and crc.
        WWW www = version == 0 ? new WWW(path) : WWW.LoadFromCacheOrDownload(path, version, crc);

        if (m_checkExistingWWW)
        {
            s_wwws[bundle] = www;
        }

        yield return www;
        // On error the marker is released so waiters stop, and m_error is set, which
        // PreloadingProcess checks after each load.
        if (!string.IsNullOrEmpty(www.error))
        {
            _clearLoadingAssetBundle(bundle, requesterId);
            SetAndLogError(string.Format("Failed to load AssetBundle \"{0}\"\nError: \"{1}\"\nRequester={2}\nReason={3}", path, www.error, requesterId, reason));
            
            AppendLoadLog(true, bundle, reason, "load failed");
            OHttpNetworkClient.SafeDisposeWWW(ref www);
            if (m_checkExistingWWW)
            {
                s_wwws.Remove(bundle);
            }
            yield break;
        }
        AssetBundle assetBundle = www.assetBundle;
        // No yield comes between releasing the marker and adding the bundle below, so a waiter
        // that resumes finds the loaded entry.
        _clearLoadingAssetBundle(bundle, requesterId);
        
        if (assetBundle == null)
        {
            AppendLoadLog(true, bundle, reason, "assetbundle null");
            OHttpNetworkClient.SafeDisposeWWW(ref www);
            if (m_checkExistingWWW)
            {
                s_wwws.Remove(bundle);
            }
            yield break;
        }

        // Without tracking, the WWW is disposed right after taking its bundle; with tracking it
        // stays in s_wwws until _unloadAssetBundle.
        if (!m_checkExistingWWW)
        {
            OHttpNetworkClient.SafeDisposeWWW(ref www);
        }
        m_loadedAssetBundles.Add(bundle, new LoadedAssetBundleEntry(assetBundle));
        AppendLoadLog(true, bundle, reason, "success");
    }

    /// <summary>
    /// Decrements the count and unloads only at zero; Unload(false) keeps objects already loaded
    /// from the bundle.
    /// </summary>
    private void _unloadAssetBundle(String bundle, string reason)
    {
        var entry = getLoadedAssetBundleEntry(bundle);
        if (entry == null)
        {
            Debug.LogWarning("AssetBundle not loaded, can not be unload: " + bundle);
            AppendLoadLog(false, bundle, reason, "not loaded");
            return;
        }
        entry.refCount -= 1;
        if (entry.refCount > 0)
        {
            AppendLoadLog(false, bundle, reason, "refCount>0");
            return;
        }
        m_loadedAssetBundles.Remove(bundle);
        if (entry.bundle != null)
        {
            entry.bundle.Unload(false);
            entry.bundle = null;
        }

        if (m_checkExistingWWW)
        {
            WWW existingWWW;
            if (s_wwws.TryGetValue(bundle, out existingWWW))
            {
                OHttpNetworkClient.SafeDisposeWWW(ref existingWWW);
                s_wwws.Remove(bundle);
            }
        }
        AppendLoadLog(false, bundle, reason, "success");
    }

    /// <summary>
    /// Delays the Error trigger with MonoBehaviour.Invoke instead of firing inside the current
    /// call, which can be an entry handler or a coroutine step.
    /// </summary>
    void FireError()
    {
        Invoke("DelayedFireError", 0);
    }

    void DelayedFireError()
    {
        m_sm.Fire(Trigger.Error);
    }

    /// <summary>
    /// Changes no state: it only chooses the mirror and sets needUpdate. Before UpdatingProcess has
    /// run, currentManifestCRC is null, so any fetched CRC marks an update.
    /// </summary>
    IEnumerator CheckForUpdateProcess(UpdatingContext context)
    {
        if (m_useBuiltinRes)
            yield break;

        RefeshUrlVersion();

        string[] newCrcUrls = GetCrcUrls(context);
        yield return StartCoroutine(ProbeNetwork(newCrcUrls, m_checkManifestTimeout, m_assetURLIndex, false, m_checkManifestTryCount));
        if (m_probeUrlIndex == -1)
        {
            Debug.LogWarning("Asset manifest CRC download (ProbeNetwork) error.");
            yield break;
        }

        m_assetURLIndex = m_probeUrlIndex;
        var newCrcStr = m_probeUrlContent;
        // version does not match, means an update is available.
        if (context.currentManifestCRC == newCrcStr)
        {
            yield break;
        }

        context.needUpdate = true;
    }

    /// <summary>
    /// Runs for either context: probe the server CRC, compare with the built-in CRC, download and
    /// parse the manifest bundle, diff against the last saved manifest, download the changed
    /// bundles, then save the manifest only if every bundle succeeded.
    /// </summary>
    IEnumerator UpdatingProcess(UpdatingContext context)
    {
        // Starts from the built-in CRC so the context holds a valid value even if the probe fails.
        context.currentManifestCRC = context.buildinManifestCRC;
        string[] newCrcUrls = GetCrcUrls(context);
        // Retry prompting follows continueOnError; both contexts prompt.
        yield return StartCoroutine(ProbeNetwork(newCrcUrls, m_checkManifestTimeout, m_assetURLIndex, !context.continueOnError, m_checkManifestTryCount));
        if (m_probeUrlIndex == -1)
        {
            Debug.LogWarning("Asset manifest CRC download (ProbeNetwork) error.");
            m_sm.Fire(Trigger.Skip);
            yield break;
        }
        m_assetURLIndex = m_probeUrlIndex;
        uint newCrc = 0;
        var newCrcStr = m_probeUrlContent;

        if (!uint.TryParse(newCrcStr, out newCrc))
        {
            Debug.LogError("Asset manifest CRC has invalid format: \"" + newCrcStr + "\"");
            m_sm.Fire(Trigger.Skip);
            yield break;
        }

        context.currentManifestCRC = newCrcStr;
        // Moves the main flow to LoadingManifest; AddUpdating ignores this trigger.
        m_sm.Fire(Trigger.DoneCheckingManifest);

        // Fills m_buildinAssets and buildinManifestCRC's counterpart entries before the diff below
        // reads them.
        LoadBuildinAssetsManifest(context.buildinManifestName);
        uint buildinManifestCRC = 0;
        if (!uint.TryParse(context.buildinManifestCRC, out buildinManifestCRC))
        {
            Debug.LogError("Buildin asset manifest CRC has invalid format: \"" + context.buildinManifestCRC + "\"");
            
            FireError();
            yield break;
        }
        
        // A server CRC equal to the built-in one means the shipped bundles are current and nothing
        // is fetched.
        if (newCrc == buildinManifestCRC)
        {
            m_sm.Fire(Trigger.SameManifest);
            yield break;
        }
        
        string manifestContent = null;
        bool manifestChanged = false;
        // Counts server manifest changes for the cache version of the manifest bundle: stored
        // version 3 and stored CRC "111" with server CRC "222" gives 4, so a new CRC never reads
        // an old cached manifest.
        int manifestVersion = PlayerPrefs.GetInt(context.manifestVersionKey, 0);
        string currentCrc = PlayerPrefs.GetString(context.manifestCrcKey, string.Empty);
        if (currentCrc != newCrcStr)
        {
            manifestVersion += 1;
            manifestChanged = true;
        }

        List<AssetManifestEntry> needDownloadEntries = new List<AssetManifestEntry>();
        AssetManifestEntry[] newEntries = null;
        {
            string manifestABPath = GetFullURL(m_assetBaseURLs[m_assetURLIndex], context.buildinManifestFile, newCrcStr);
            // Total timeout only and no zero-speed check, since the manifest bundle has no known
            // size.
            yield return StartCoroutine(SmartDownload(null, manifestABPath, manifestVersion, newCrc, m_checkManifestTimeout, 0, !context.continueOnError, m_checkManifestTryCount));
            WWW www = RetrieveDownloadResult(manifestABPath);
            if (www == null)
            {
                m_sm.Fire(Trigger.Skip);
                yield break;
            }
            newEntries = ParseAssetManifestEntries(www, context.manifestAssetName, ref manifestContent);
            www.Dispose();
            www = null;

            if (newEntries == null)
            {
                m_sm.Fire(Trigger.Skip);
                yield break;
            }
        }

        if (context.clearAllAssets)
        {
            m_allAssets.Clear();
        }
        // needDownloadEntries gets every asset that is missing from the built-in manifest or
        // differs in crc or version; differing built-in entries are dropped so their URLs point at
        // the server.
        foreach (var entry in newEntries)
        {
            m_allAssets[entry.asset] = entry;
            AssetManifestEntry buildinEntry;
            if (!m_buildinAssets.TryGetValue(entry.asset, out buildinEntry))
            {
                needDownloadEntries.Add(entry);
            }
            else if (buildinEntry.crc != entry.crc || buildinEntry.version != entry.version)
            {
                m_buildinAssets.Remove(entry.asset);
                needDownloadEntries.Add(entry);
            }
        }

        // A stored CRC equal to the server CRC is only saved after a fully successful batch, so
        // the listed bundles are already cached.
        if (!manifestChanged)
        {
            m_sm.Fire(Trigger.SameManifest);
            yield break;
        }

        m_sm.Fire(Trigger.DifferentManifest);

        // The last saved manifest lets CompareManifest drop bundles unchanged since then; on a
        // first run it is empty, oldEntries is null and every needed entry is downloaded.
        string oldManifestContent = PlayerPrefs.GetString(context.manifestContentKey, string.Empty);
        AssetManifestEntry[] oldEntries = AssetManifestEntry.LoadString(oldManifestContent);
        if (oldEntries == null)
        {
            Debug.LogWarning("Old asset manifest has invalid format: " + manifestContent);
        }

        bool allSuccess = true;

        AssetManifestEntry[] diffEntries = CompareManifest(oldEntries, needDownloadEntries.ToArray());

        if (diffEntries != null)
        {
            m_totalDownload = diffEntries.Length;
            
            m_downloadedCount = 0;
            m_totalDownloadSize = 0;
            m_downloadedSize = 0;
            m_downloadingSizeRecent = 0;
            m_downloadingTimeRecent = 0f;
            m_downloadingSpeedRecent = 0;
            m_recordDownloadSize = 0f;
            
            // isUpdating makes GetAssetBundleStatus report Updating and makes checked loads skip
            // the bundle until it is done.
            foreach (AssetManifestEntry entry in diffEntries)
            {
                m_totalDownloadSize += entry.size;
                m_allAssets[entry.asset].isUpdating = true;
            }

            NotifyProgressChange(null);

            // A linked list lets _prioritize move entries to the front; the loop always takes the
            // first node, and downloadIndex only counts finished bundles.
            m_updatingEntries = new LinkedList<AssetManifestEntry>(diffEntries);
            int downloadIndex = 0;
            while (downloadIndex < diffEntries.Length)
            {
                LinkedListNode<AssetManifestEntry> firstNode = m_updatingEntries.First;
                if (firstNode == null)
                    break;
                    
                AssetManifestEntry diffEntry = firstNode.Value;
                m_updatingEntries.RemoveFirst();
                m_downloadingSize = diffEntry.size;
                m_currentName = diffEntry.asset;

                string assetABPath = GetFullURL(m_assetBaseURLs[m_assetURLIndex], diffEntry.asset + ".ab", newCrcStr);
                // No total timeout here; only the zero-speed timeout ends an attempt, and the CRC
                // folder pins the URL to this manifest.
                yield return StartCoroutine(SmartDownload(diffEntry.asset, assetABPath, diffEntry.version, diffEntry.crc, 0, m_downloadABZeroSpeedTimeout, !context.continueOnError, m_downloadABTryCount, m_downloadABCheckInternetReachability));
                WWW assetWWW = RetrieveDownloadResult(assetABPath);
                if (assetWWW == null)
                {
                    SetAndLogError(string.Format("{0}/{1} {2} download error: \"{3}\" URL:\"{4}\"",
                        m_downloadedCount + 1, m_totalDownload, diffEntry, m_downloadError, assetABPath));
                    allSuccess = false;
                    if (context.continueOnError == false)
                    {
                        m_updatingEntries = null;
                        m_currentName = null;
                        FireError();
                        yield break;
                    }
                }
                assetWWW.Dispose();
                assetWWW = null;

                m_allAssets[diffEntry.asset].isUpdating = false;

                // Auto-load bundles are loaded as soon as they arrive, with requester 0.
                if (IsAutoLoad(diffEntry.asset))
                {
                    // 注意对default bundle的加载请求实际上是不需要监控的
                    yield return StartCoroutine(_loadAssetBundle(diffEntry.asset, "UpdatingAutoLoad", 0));
                }

                m_downloadedCount += 1;
                m_downloadedSize += diffEntry.size;
                m_recordDownloadSize = 0f;
                m_downloadingWWW = null;
                NotifyProgressChange(diffEntry.asset);

                downloadIndex++;
            }

            m_updatingEntries = null;
            m_currentName = null;
        }

        // If any download failed the manifest is not saved, so the next run sees a changed CRC and
        // downloads what is missing.
        if (allSuccess)
        {
            PlayerPrefs.SetString(context.manifestContentKey, manifestContent);
            PlayerPrefs.SetInt(context.manifestVersionKey, manifestVersion);
            PlayerPrefs.SetString(context.manifestCrcKey, newCrcStr);
        }

        m_sm.Fire(Trigger.DoneUpdating);
    }

    /// <summary>
    /// One CRC URL per mirror, at the same index as m_assetBaseURLs, without a version folder so
    /// the ?v= query is added.
    /// </summary>
    private string[] GetCrcUrls(UpdatingContext context)
    {
        var res = new string[m_assetVersionBaseURLs.Length];
        for (var i =0;i < m_assetVersionBaseURLs.Length;i++)
        {
            res[i] = GetFullURL(m_assetVersionBaseURLs[i], context.serverAssetManifestCRCFileName);
        }
        return res;
    }

    void SetAndLogError(string error)
    {
        m_error = error;
        Debug.LogError(error);
    }

    /// <summary>
    /// Returns new entries whose asset is missing from the old list or differs in crc or version:
    /// old {a} and new {a unchanged, b} gives {b}. A duplicate asset name in oldEntries makes
    /// Dictionary.Add throw.
    /// </summary>
    AssetManifestEntry[] CompareManifest(AssetManifestEntry[] oldEntries, AssetManifestEntry[] newEntries)
    {
        Dictionary<string, AssetManifestEntry> entryDict = new Dictionary<string, AssetManifestEntry>();
        if (oldEntries != null)
        {
            foreach (AssetManifestEntry entry in oldEntries)
            {
                entryDict.Add(entry.asset, entry);
            }
        }
        if (newEntries == null)     // parameter error
            return null;

        List<AssetManifestEntry> diffEntries = new List<AssetManifestEntry>();
        foreach (AssetManifestEntry newEntry in newEntries)
        {
            AssetManifestEntry oldEntry;
            if (entryDict.TryGetValue(newEntry.asset, out oldEntry) && oldEntry.crc == newEntry.crc && oldEntry.version == newEntry.version)
            {
                continue;
            }
            diffEntries.Add(newEntry);
        }
        return diffEntries.ToArray();
    }

    /// <summary>
    /// Reads both built-in CRC files from streaming assets. A failed main read fires Error, which
    /// leads to Started while buildinManifestCRC stays unset; a failed add read is only logged and
    /// its text is stored anyway.
    /// </summary>
    IEnumerator StartupProcess()
    {
        {
            WWW buildinManifestCRCWWW = new WWW(GetFullLocalPath("manifest_crc.txt"));
            yield return buildinManifestCRCWWW;
            if (!string.IsNullOrEmpty(buildinManifestCRCWWW.error))
            {
                SetAndLogError(string.Format("Buildin asset manifest CRC open error: \"{0}\" URL[ {1} ]", buildinManifestCRCWWW.error, buildinManifestCRCWWW.url));
                OHttpNetworkClient.SafeDisposeWWW(ref buildinManifestCRCWWW);
                FireError();
                yield break;
            }
            m_mainContext.buildinManifestCRC = buildinManifestCRCWWW.text;
            OHttpNetworkClient.SafeDisposeWWW(ref buildinManifestCRCWWW);
        }
        {
            WWW buildinAddManifestCRCWWW = new WWW(GetFullLocalPath("add_manifest_crc.txt"));
            yield return buildinAddManifestCRCWWW;
            if (!string.IsNullOrEmpty(buildinAddManifestCRCWWW.error))
            {
                Debug.LogError(string.Format("Buildin add asset manifest CRC open error: \"{0}\" URL[ {1} ]", buildinAddManifestCRCWWW.error, buildinAddManifestCRCWWW.url));
            }
            m_addContext.buildinManifestCRC = buildinAddManifestCRCWWW.text;
            OHttpNetworkClient.SafeDisposeWWW(ref buildinAddManifestCRCWWW);
        }

        m_sm.Fire(Trigger.Started);
    }

    /// <summary>
    /// A missing resource returns quietly; entries are merged by asset name over whatever is
    /// already in m_buildinAssets and never cleared.
    /// </summary>
    void LoadBuildinAssetsManifest(string buildinManifestName)
    {
        string path = buildinManifestName;
        TextAsset buildinAssetsManifest = Resources.Load(path, typeof(TextAsset)) as TextAsset;
        if (buildinAssetsManifest == null)
        {
            return;
        }
        string manifestContent = buildinAssetsManifest.text;
        AssetManifestEntry[] buildinEntries = AssetManifestEntry.LoadString(manifestContent);
        if (buildinEntries == null)
        {
            SetAndLogError("Buildin asset manifest has invalid format: " + manifestContent);
            
            FireError();
            return;
        }
        foreach (AssetManifestEntry entry in buildinEntries)
        {
            m_buildinAssets[entry.asset] = entry;
        }
    }

    /// <summary>
    /// Every path that has a bundle unloads it with Unload(false) before returning; manifestContent
    /// is set before parsing, so a caller can log the text that failed.
    /// </summary>
    AssetManifestEntry[] ParseAssetManifestEntries(WWW manifestWWW, string manifestAssetName, ref string manifestContent)
    {
        if (!string.IsNullOrEmpty(manifestWWW.error))
        {
            Debug.LogWarning(string.Format("Asset manifest download error: \"{0}\" URL[ {1} ]", manifestWWW.error, manifestWWW.url));
            return null;
        }
        AssetBundle ab = manifestWWW.assetBundle;
        if (ab == null)
        {
            Debug.LogError("Asset manifest can not be loaded as AssetBundle.");
            return null;
        }

        TextAsset manifestTextAsset = ab.LoadAsset(manifestAssetName, typeof(TextAsset)) as TextAsset;
        if (manifestTextAsset == null)
        {
            Debug.LogError("Asset manifest can not be found in AssetBundle.");
            ab.Unload(false);
            return null;
        }
        manifestContent = manifestTextAsset.text;
        AssetManifestEntry[] entries = AssetManifestEntry.LoadString(manifestContent);
        if (entries == null)
        {
            Debug.LogError("Asset manifest has invalid format: " + manifestContent);
            ab.Unload(false);
            return null;
        }

        ab.Unload(false);

        return entries;
    }

    bool IsResourceInitialized()
    {
        string crc = PlayerPrefs.GetString(RESOURCE_INITIALIZED_KEY, string.Empty);
        return crc == m_mainContext.buildinManifestCRC;
    }

    /// <summary>
    /// Loads and at once unloads every built-in bundle through the cache path, then stores the
    /// built-in CRC so later starts skip this. With 4 bundles m_progress goes 0, 0.25, 0.5, 0.75.
    /// </summary>
    IEnumerator InitializingProcess()
    {
        List<string> bundles = new List<string>();
        bundles.AddRange(m_buildinAssets.Keys);
        int totalCount = bundles.Count;
        int preloadCount = 0;
        foreach (string bundle in bundles)
        {
            m_progress = (float)preloadCount / totalCount;
            m_currentName = bundle;
            yield return StartCoroutine(_loadAssetBundle(bundle, "ResInitialize", 0));
            _unloadAssetBundle(bundle, "ResInitialize"); // 这里是一个trick，依靠Preloading里在ignoreUpdating情况下重新加载，并不影响deps的真实加载。
            ++preloadCount;
        }
        PlayerPrefs.SetString(RESOURCE_INITIALIZED_KEY, m_mainContext.buildinManifestCRC);
        m_error = null;
        m_sm.Fire(Trigger.DoneInitializing);
    }

    /// <summary>
    /// Any non-empty m_error after a load ends preloading with Error; bundles stay loaded with
    /// their reference counts.
    /// </summary>
    IEnumerator PreloadingProcess()
    {
        int totalCount = m_preloadBundles.Length;
        int preloadCount = 0;
        foreach (string bundle in m_preloadBundles)
        {
            m_progress = (float)preloadCount / totalCount;
            m_currentName = bundle;
            yield return StartCoroutine(_loadAssetBundle(bundle, "ResPreload", 0));
            if (!string.IsNullOrEmpty(m_error))
            {
                FireError();
                yield break;
            }
            ++preloadCount;
        }
        m_progress = 1f;

        m_sm.Fire(Trigger.DonePreloading);
    }

    #region AddUpdate

    /// <summary>
    /// Loads each auto-load bundle from the built-in map and then from the server map, raising a
    /// progress event after each, then finishes the add flow.
    /// </summary>
    IEnumerator AddPreloadingProcess()
    {
        using (var buildinEnum = m_buildinAssets.GetEnumerator())
        {
            while (buildinEnum.MoveNext())
            {
                var asset = buildinEnum.Current.Value;
                if (!IsAutoLoad(asset.asset))
                    continue;
                yield return StartCoroutine(_loadAssetBundle(asset.asset, "AddResPreload1", 0, false));
                NotifyProgressChange(asset.asset);
            }
        }
        using (var allEnum = m_allAssets.GetEnumerator())
        {
            while (allEnum.MoveNext())
            {
                var asset = allEnum.Current.Value;
                if (!IsAutoLoad(asset.asset))
                    continue;
                yield return StartCoroutine(_loadAssetBundle(asset.asset, "AddResPreload2", 0, false));
                NotifyProgressChange(asset.asset);
            }
        }
        m_sm.Fire(Trigger.DonePreloading);
    }

    #endregion

    #region Download

    /// <summary>
    /// Returns false when nothing is queued, the asset is downloading now, or it is already first;
    /// otherwise it moves the asset to the front, so [a,b,c] with "c" becomes [c,a,b].
    /// </summary>
    bool _prioritize(string asset)
    {
        if (string.IsNullOrEmpty(asset) || m_updatingEntries == null || m_updatingEntries.Count == 0)
        {
            return false;
        }

        if (m_currentName == asset)
        {
            return false;
        }

        LinkedListNode<AssetManifestEntry> node = m_updatingEntries.First;
        if (node != null && node.Value != null && node.Value.asset == asset)
        {
            return false;
        }
        while (node != null)
        {
            if (node.Value != null && node.Value.asset == asset)
            {
                AssetManifestEntry entry = node.Value;
                m_updatingEntries.Remove(node);
                m_updatingEntries.AddFirst(entry);
                return true;
            }
            node = node.Next;
        }
        return false;
    }
    
    /// <summary>
    /// Shared by SmartDownload and ProbeNetwork; OnRetryPrompt sets it.
    /// </summary>
    RetryState m_downloadRetryState;

    /// <summary>
    /// Makes up to tryCount attempts per round, each watched for lost connection, total timeout and
    /// zero speed. Success is stored in m_downloadedWWWs under the URL for RetrieveDownloadResult;
    /// no entry there means every attempt failed.
    /// </summary>
    IEnumerator SmartDownload(string asset, string url, int version = 0, uint crc = 0, float timeout = 0, float zeroSpeedTimeout = 0, 
        bool promptRetry=true, int tryCount = DOWNLOAD_RETRY_MAX, bool checkInternetReachability = true)
    {
        // Wait for cache System initialization
        while (!Caching.ready)
            yield return null;

        // Tracking needs an asset name; the manifest download passes null and is never put in
        // s_wwws.
        bool checkExistingWWW = m_checkExistingWWW && !string.IsNullOrEmpty(asset);
        do
        {
            for (int i = 0; i < tryCount; i++)
            {
                if (checkExistingWWW)
                {
                    WWW existingWWW = null;
                    if (s_wwws.TryGetValue(asset, out existingWWW) && existingWWW != null)
                    {
                        OHttpNetworkClient.SafeDisposeWWW(ref existingWWW);
                        s_wwws.Remove(asset);
                        yield return null;  // 延迟1帧再加载资源
                    }
                }
                
                float beginTime = OUtility.realtimeSinceStartup;
                // Version 0 with crc 0 bypasses the cache; otherwise the cache is used with that
                // version and crc.
                WWW www = (version == 0 && crc == 0) ? new WWW(url) : WWW.LoadFromCacheOrDownload(url, version, crc);
                m_downloadingWWW = www;
                if (checkExistingWWW)
                {
                    s_wwws[asset] = www;
                }
                bool donwloadInterrupted = false;
                int bytesDownloaded = 0;
                float zeroSpeedTime = 0f;
                while (!www.isDone && string.IsNullOrEmpty(www.error))
                {
                    int progressBytes = Mathf.RoundToInt(m_downloadingSize * www.progress);
                    CalcDownloadingSpeed(progressBytes - bytesDownloaded);
                    bytesDownloaded = progressBytes;

                    if (checkInternetReachability && Application.internetReachability == NetworkReachability.NotReachable)
                    {
                        m_downloadError = "Internet not reachable.";
                        Debug.LogWarning(string.Format("SmartDownload Error. URL=\"{0}\", Error=\"{1}\", Try[{2}/{3}].", url, m_downloadError, i + 1, tryCount));
                        OHttpNetworkClient.SafeDisposeWWW(ref www);
                        m_downloadingWWW = null;
                        donwloadInterrupted = true;
                        break;
                    }
					if (timeout > 0)
                    {
                        float timeElapsed = OUtility.realtimeSinceStartup - beginTime;
                        if (timeElapsed >= timeout)
	                    {
	                        m_downloadError = "Manual timeout.";
	                        Debug.LogWarning(string.Format("SmartDownload Error. URL=\"{0}\", Error=\"{1}\", Try[{2}/{3}].", url, m_downloadError, i + 1, tryCount));
	                        OHttpNetworkClient.SafeDisposeWWW(ref www);
	                        m_downloadingWWW = null;
	                        donwloadInterrupted = true;
	                        break;
	                    }
                    }

                    // The timer starts on a frame with speed 0 and is cleared once speed is above
                    // 0. Speed reads 0 during the first 2-second window, so the timer starts at
                    // once: with a 10 s limit, zero from t=5 ends the attempt at t>=15.
                    if (zeroSpeedTimeout > 0)
                    {
                        if (zeroSpeedTime == 0)
                        {
                            if (m_downloadingSpeedRecent == 0)
                            {
                                zeroSpeedTime = OUtility.realtimeSinceStartup;
                            }
                        }
                        else
                        {
                            if (OUtility.realtimeSinceStartup - zeroSpeedTime >= zeroSpeedTimeout)
                            {
                                m_downloadError = "Can't download.";
                                Debug.LogWarning(string.Format("SmartDownload Error. URL=\"{0}\", Error=\"{1}\", Try[{2}/{3}].", url, m_downloadError, i + 1, tryCount));

                                OHttpNetworkClient.SafeDisposeWWW(ref www);
                                m_downloadingWWW = null;
                                donwloadInterrupted = true;
                                break;
                            }
                            if (m_downloadingSpeedRecent > 0)
                            {
                                zeroSpeedTime = 0;
                            }
                        }
                    }

                    yield return null;
                }
                // One more speed sample covers the bytes that arrived on the last frame.
                if (www != null)
                {
                    int progressBytes = Mathf.RoundToInt(m_downloadingSize * www.progress);
                    CalcDownloadingSpeed(progressBytes - bytesDownloaded);
                    bytesDownloaded = progressBytes;
                }

                if (donwloadInterrupted)
                {
                    yield return new WaitForSeconds(DOWNLOAD_RETRY_INTERVAL);
                    continue;
                }
                else if (!www.isDone || !string.IsNullOrEmpty(www.error))
                {
                    Debug.LogWarning(string.Format("SmartDownload Error. URL=\"{0}\", Error=\"{1}\", Try[{2}/{3}].", url, www.error, i + 1, tryCount));
                    m_downloadError = www.error;
                    OHttpNetworkClient.SafeDisposeWWW(ref www);
                    m_downloadingWWW = null;
                    yield return new WaitForSeconds(DOWNLOAD_RETRY_INTERVAL);
                    continue;
                }
                m_downloadingWWW = null;
                // Add throws on a duplicate key, so each success must be retrieved before the same
                // URL is downloaded again.
                m_downloadedWWWs.Add(url, www);
                yield break;
            }
            // After all attempts fail it can wait for a retry decision; DoRetry restarts the
            // rounds and any other state leaves with no result.
            if (promptRetry)
            {
                PromptRetry(url, m_downloadError);
                while (m_downloadRetryState == RetryState.Prompting)
                    yield return null;
                if (m_downloadRetryState == RetryState.DoRetry)
                {
                    m_downloadRetryState = RetryState.None;
                    continue;   // 重新下载
                }
                if (m_downloadRetryState == RetryState.NoRetry)
                {
                    m_downloadRetryState = RetryState.None;
                }
            }
            break;
        } while (true);
    }

    private Dictionary<string, WWW> m_downloadedWWWs = new Dictionary<string, WWW>();

    /// <summary>
    /// Removes the entry, so the caller takes over the WWW and disposes it.
    /// </summary>
    WWW RetrieveDownloadResult(string url)
    {
        WWW www;
        if (m_downloadedWWWs.TryGetValue(url, out www))
        {
            m_downloadedWWWs.Remove(url);
            return www;
        }
        return null;
    }
    
    /// <summary>
    /// The first call after a reset only opens a window; later calls add positive deltas and close
    /// the window after 2 s: 300000 bytes over 2.5 s gives 120000 B/s.
    /// </summary>
    void CalcDownloadingSpeed(int bytesDelta)
    {
        float time = OUtility.realtimeSinceStartup;
        if (m_downloadingTimeRecent == 0)
        {
            m_downloadingSpeedRecent = 0;
            m_downloadingSizeRecent = 0;
            m_downloadingTimeRecent = time;
        }
        else
        {
            if (bytesDelta > 0)
                m_downloadingSizeRecent += bytesDelta;
            float interval = time - m_downloadingTimeRecent;
            if (interval < SPEED_CALC_INTERVAL)
                return;
            m_downloadingSpeedRecent = Mathf.RoundToInt((float)m_downloadingSizeRecent / interval);
            m_downloadingSizeRecent = 0;
            m_downloadingTimeRecent = time;
        }
    }

    /// <summary>
    /// Written by ProbeThread coroutines and read by ProbeNetwork and its callers; index -1 means
    /// no mirror answered.
    /// </summary>
    private const int PROBE_URL_INDEX_INVALID = -1;
    private int m_probeUrlIndex = PROBE_URL_INDEX_INVALID;
    private string m_probeUrlContent;
    private int m_probePendingCount = 0;

    private float m_probeLastTime = 0f;

    /// <summary>
    /// Races one ProbeThread per mirror, and the first success wins. Within
    /// AssetNetworkProbeInterval seconds of the last success (default 600), only the current mirror
    /// is probed.
    /// </summary>
    IEnumerator ProbeNetwork(string[] urls, float timeout, int currentIndex, bool promptRetry = true, int tryCount = DOWNLOAD_RETRY_MAX)
    {
        m_probeUrlIndex = PROBE_URL_INDEX_INVALID;
        if (urls == null || urls.Length == 0)
        {
            Debug.LogWarning("ProbeNetwork invalid URLs.");
            yield break;
        }

        var skip = false;
    	if (currentIndex != PROBE_URL_INDEX_INVALID && m_probeLastTime > 0 
    	    && (OUtility.realtimeSinceStartup - m_probeLastTime) < GameConfigData.GetFloat("AssetNetworkProbeInterval", 10 * 60))
    	{
    	    skip = true;
    	}
    	Debug.LogFormat("ProbeNetwork(skip={0}) started.", skip);
        do
        {
            for (int i = 0; i < tryCount; i++)
            {
                m_probeUrlIndex = PROBE_URL_INDEX_INVALID;
		        m_downloadError = null;
                float beginTime = OUtility.realtimeSinceStartup;
                m_probePendingCount = 0;
                for (int index = 0; index < urls.Length; ++index)
                {
                    if (skip && index != currentIndex)
                    {
                        continue;
                    }
                    string url = urls[index];
                    // Start a download of the given URL
                    ++m_probePendingCount;
                    StartCoroutine(ProbeThread(url, timeout, index));
                }
		        // With no timeout it waits until every probe has failed; with a timeout it waits
		        // the full time even when all probes fail early.
		        while (m_probeUrlIndex == PROBE_URL_INDEX_INVALID)
		        {
		            yield return null;
		            if (timeout <= 0 && m_probeUrlIndex == PROBE_URL_INDEX_INVALID && m_probePendingCount <= 0)
		            {
		                Debug.LogWarningFormat("ProbeNetwork(skip={0}) all probes failed, Try[{1}/{2}].", skip, i + 1, tryCount);
		                yield return new WaitForSeconds(DOWNLOAD_RETRY_INTERVAL);
		                break;
		            }
    		        if (timeout > 0 && (OUtility.realtimeSinceStartup - beginTime) >= timeout)
    		        {
    		            Debug.LogWarningFormat("ProbeNetwork(skip={0}) timeout({1}), Try[{2}/{3}].", skip, timeout, i + 1, tryCount);
    		            if (string.IsNullOrEmpty(m_downloadError))
    		            {
    		                m_downloadError = "Manual timeout.";
    		            }
                        yield return new WaitForSeconds(DOWNLOAD_RETRY_INTERVAL);
    		            break;
    		        }
    		    }
    		    if (m_probeUrlIndex != PROBE_URL_INDEX_INVALID)
    		    {
    		        m_probeLastTime = OUtility.realtimeSinceStartup;
    		        Debug.LogFormat("ProbeNetwork(skip={0}) done, index={1}, content=\"{2}\".", 
    		            skip, m_probeUrlIndex, m_probeUrlContent);
    		        yield break;
    		    }
            }
            if (promptRetry)
            {
                PromptRetry(urls[0], m_downloadError);
                while (m_downloadRetryState == RetryState.Prompting)
                    yield return null;
                if (m_downloadRetryState == RetryState.DoRetry)
                {
                    m_downloadRetryState = RetryState.None;
                    continue;   // 重新下载
                }
                if (m_downloadRetryState == RetryState.NoRetry)
                {
                    m_downloadRetryState = RetryState.None;
                }
            }
            break;
        } while (true);
        // Reached only after giving up, with m_probeUrlIndex left at -1.
        Debug.LogErrorFormat("ProbeNetwork(skip={0}) failed after {1} retries.", skip, tryCount);
    }
    
    /// <summary>
    /// Stops as soon as another probe wins or its own timeout passes; only error completions lower
    /// the pending count, which the no-timeout wait in ProbeNetwork depends on.
    /// </summary>
    IEnumerator ProbeThread(string url, float timeout, int index)
    {
        float beginTime = OUtility.realtimeSinceStartup;
        WWW www = new WWW(url);
        Debug.LogFormat("ProbeThread_{0} ({1}) started.", index, url);
        while (!www.isDone)
        {
            yield return null;
            if (m_probeUrlIndex != PROBE_URL_INDEX_INVALID)
            {
                OHttpNetworkClient.SafeDisposeWWW(ref www);
                Debug.LogFormat("ProbeThread_{0} ({1}) abort.", index, url);
                yield break;
            }
    		if (timeout > 0 && (OUtility.realtimeSinceStartup - beginTime) >= timeout)
    		{
                OHttpNetworkClient.SafeDisposeWWW(ref www);
                Debug.LogWarningFormat("ProbeThread_{0} ({1}) timeout({2}).", index, url, timeout);
                yield break;
    		}
        }
        
        if (!string.IsNullOrEmpty(www.error))
        {
            Debug.LogWarningFormat("ProbeThread_{0} ({1}) error: {2}.", index, url, www.error);
            m_downloadError = www.error;
            --m_probePendingCount;
            OHttpNetworkClient.SafeDisposeWWW(ref www);
            yield break;
        }
        // Content is stored before the index, since a waiting ProbeNetwork reads it once the index
        // becomes valid.
        m_probeUrlContent = www.text;
        m_probeUrlIndex = index;
        OHttpNetworkClient.SafeDisposeWWW(ref www);
        Debug.LogFormat("ProbeThread_{0} ({1}) done, cost {2:f3}s.", index, url, OUtility.realtimeSinceStartup - beginTime);
    }
    
    static void NotifyProgressChange(String bundle)
    {
        if (OnProgressChanged != null)
            OnProgressChanged(bundle);
    }

    #endregion
    //=============================Public Interface==============================

    public static void ClearCaches()
    {
        PlayerPrefs.DeleteKey(MANIFEST_CONTENT_KEY);
        PlayerPrefs.DeleteKey(MANIFEST_VERSION_KEY);
        PlayerPrefs.DeleteKey(MANIFEST_CRC_KEY);

        PlayerPrefs.DeleteKey(ADD_MANIFEST_CONTENT_KEY);
        PlayerPrefs.DeleteKey(ADD_MANIFEST_VERSION_KEY);
        PlayerPrefs.DeleteKey(ADD_MANIFEST_CRC_KEY);

        PlayerPrefs.DeleteKey(RESOURCE_INITIALIZED_KEY);

        Caching.CleanCache();
    }


    public static void StandAloneInitialize()
    {
    }

    #region resource update

    /// <summary>
    /// Resets the ready flag and retry count so the next DownloadHotUpdatesProcess downloads again;
    /// an empty version deletes the version key, so URLs use the ?v= query instead of a folder.
    /// </summary>
    public static void SetHotUpdates(string version, string hotUpdates)
    {
        PlayerPrefs.DeleteKey(HOT_UPDATES_READY_KEY);
        PlayerPrefs.DeleteKey(HOT_UPDATES_RETRY_KEY);
        if (string.IsNullOrEmpty(version))
            PlayerPrefs.DeleteKey(HOT_UPDATES_VERSION_KEY);
        else
            PlayerPrefs.SetString(HOT_UPDATES_VERSION_KEY, version);
        PlayerPrefs.SetString(HOT_UPDATES_KEY, hotUpdates);
        Debug.Log("Asset HotUpdates(" + version + "): " + hotUpdates);
    }

    /// <summary>
    /// Downloads stored hot update entries that differ from the local crc and version. The ready
    /// flag skips download of an already finished set, the retry counter drops the set after
    /// HotUpdateRetryMax tries, and a failed bundle fires Error.
    /// </summary>
    IEnumerator DownloadHotUpdatesProcess()
    {
        bool deleteUpdates = false;
        bool updateSuccess = false;
        string hotUpdatesStr = PlayerPrefs.GetString(HOT_UPDATES_KEY, string.Empty);
        // Without a stored set or a usable base URL, nothing happens and the state moves to
        // Updated.
        if (!string.IsNullOrEmpty(hotUpdatesStr) && _assetBaseUrl != null)
        {
            AssetManifestEntry[] updateEntries = AssetManifestEntry.LoadString(hotUpdatesStr);
            if (updateEntries == null || updateEntries.Length == 0)
            {
                deleteUpdates = true;
                Debug.Log("HotUpdate empty update info.");
            }
            else
            {
                string assetsVersion = PlayerPrefs.GetString(HOT_UPDATES_VERSION_KEY, string.Empty);
                List<AssetManifestEntry> realUpdateEntries = new List<AssetManifestEntry>();
                int totalDownloadSize = 0;
                foreach (AssetManifestEntry entry in updateEntries)
                {
                    uint localCrc;
                    int localVersion = _getAssetVersion(entry.asset, out localCrc);
                    // An asset with a matching version above 0 and a matching crc is already
                    // current and is dropped from the set.
                    if (localVersion > 0 && localVersion == entry.version && localCrc == entry.crc)
                    {
                        continue;
                    }
                    // The stored URL on the entry makes _GetAssetUrl load this asset from the hot
                    // update folder from now on.
                    string url = GetFullURL(m_assetBaseURLs[m_assetURLIndex], entry.asset + ".ab", assetsVersion);
                    entry.url = url;
                    m_allAssets[entry.asset] = entry;
                    if (m_buildinAssets.ContainsKey(entry.asset))
                    {
                        m_buildinAssets.Remove(entry.asset);
                    }
                    realUpdateEntries.Add(entry);
                    totalDownloadSize += (int)entry.size;
                }
                updateEntries = realUpdateEntries.ToArray();
                if (updateEntries.Length == 0)
                {
                    deleteUpdates = true;
                    Debug.Log("HotUpdate no asset to update.");
                }
                else if (PlayerPrefs.GetInt(HOT_UPDATES_READY_KEY, 0) > 0)
                {
                    Debug.Log("HotUpdate ready, no need to download.");
                }
                else
                {
                    int retry = PlayerPrefs.GetInt(HOT_UPDATES_RETRY_KEY, 0);
                    if (retry >= GameConfigData.GetInt("HotUpdateRetryMax", 3))
                    {
                        deleteUpdates = true;
                        Debug.Log("HotUpdate reach retry max, skip.");
                    }
                    else
                    {
                        // The counter rises before downloading, so an attempt that never reaches
                        // the end still counts toward the limit.
                        PlayerPrefs.SetInt(HOT_UPDATES_RETRY_KEY, retry + 1);

                        m_totalDownload = updateEntries.Length;
                        m_downloadedCount = 0;
                        m_totalDownloadSize = totalDownloadSize;
                        m_downloadedSize = 0;
                        m_downloadingSizeRecent = 0;
                        m_downloadingTimeRecent = 0f;
                        m_downloadingSpeedRecent = 0;

                        int downloadIndex = 0;
                        while (downloadIndex < updateEntries.Length)
                        {
                            AssetManifestEntry diffEntry = updateEntries[downloadIndex];
                            m_downloadingSize = diffEntry.size;
                            m_currentName = diffEntry.asset;

                            yield return StartCoroutine(SmartDownload(diffEntry.asset, diffEntry.url, diffEntry.version, diffEntry.crc, 0, m_downloadABZeroSpeedTimeout, true, m_downloadABTryCount, m_downloadABCheckInternetReachability));

                            WWW assetWWW = RetrieveDownloadResult(diffEntry.url);
                            if (assetWWW == null)
                            {
                                SetAndLogError(string.Format("{0}/{1} {2} download error: \"{3}\" URL:\"{4}\"",
                                    m_downloadedCount + 1, m_totalDownload, diffEntry, m_downloadError, diffEntry.url));
                                FireError();
                                yield break;
                            }
                            assetWWW.Dispose();
                            assetWWW = null;
                            
                            m_downloadedCount += 1;
                            m_downloadedSize += diffEntry.size;
                            m_recordDownloadSize = 0f;
                            m_downloadingWWW = null;
                            NotifyProgressChange(diffEntry.asset);
                            
                            downloadIndex++;
                        }
                        updateSuccess = true;
                    }
                }
            }
        }
        // Ready is stored only after every bundle has finished, so later starts register the
        // entries without downloading them again.
        if (updateSuccess)
        {
            PlayerPrefs.SetInt(HOT_UPDATES_READY_KEY, 1);
            Debug.Log("HotUpdate done, mark as ready.");
        }
        if (deleteUpdates)
        {
            PlayerPrefs.DeleteKey(HOT_UPDATES_READY_KEY);
            PlayerPrefs.DeleteKey(HOT_UPDATES_VERSION_KEY);
            PlayerPrefs.DeleteKey(HOT_UPDATES_KEY);
            PlayerPrefs.DeleteKey(HOT_UPDATES_RETRY_KEY);
            Debug.Log("HotUpdate info deleted.");
        }
        
        m_sm.Fire(Trigger.DoneHotUpdating);
    }

    public bool TaskHasProgress => true;

    public float TaskProgress => Progress;

    /// <summary>
    /// Download states fill in downloaded bytes, total bytes and speed; Updated, Initialized and
    /// unknown states use the default text.
    /// </summary>
    public string TaskDescription
    {
        get
        {
            var s = CurrentState;
            switch (s)
            {
                case State.Init:
                case State.Starting:
                case State.Started:
                case State.CheckingManifest:
                case State.LoadingManifest:
                    return ScriptLocalization.Get("RESOURCE/STATE_CHECKING_FOR_UPDATE");
                case State.DownloadingAssets:
                case State.DownloadingHotUpdates:
                case State.AddUpdating:
                    return string.Format(ScriptLocalization.Get(s == State.AddUpdating
                            ? "RESOURCE/STATE_DOWNLOADING_ADD_ASSETS"
                            : "RESOURCE/STATE_DOWNLOADING_ASSETS"),
                        OUtility.GetFriendlyBytes((int)(m_downloadedSize + (long)m_recordDownloadSize), 0),
                        OUtility.GetFriendlyBytes((int)m_totalDownloadSize, 0),
                        OUtility.GetFriendlyBytes(m_downloadingSpeedRecent, 1));
                case State.Updated:
                    break;
                case State.Initializing:
                    return string.Format(ScriptLocalization.Get("RESOURCE/STATE_INITIALIZING"), Progress * 100, m_currentName);
                case State.Initialized:
                    break;
                case State.Preloading:
                case State.AddPreloading:
                    return string.Format(ScriptLocalization.Get("RESOURCE/STATE_PRELOADING"), Progress * 100, m_currentName);
                case State.Error:
                    return string.Format(ScriptLocalization.Get("RESOURCE/STATE_ERROR"), m_error);
                case State.AllDone:
                case State.AddDone:
                    return ScriptLocalization.Get("RESOURCE/STATE_ALL_DONE");
                case State.Fini:
                    return ScriptLocalization.Get("RESOURCE/STATE_FINISHED");
                default:
                    break;
            }
            return ScriptLocalization.Get("RESOURCE/STATE_DEFAULT");
        }
    }
    #endregion

    /// <summary>
    /// Clears static hooks, the requester counter, the instance and the asset, bundle and WWW
    /// tables.
    /// </summary>
    public static void Reset()
    {
        OnProgressChanged = null;
        ExternalLoader = null;
        s_requesterSid = 0;
        s_instance = null;
        s_assetFullDict.Clear();
        s_assetNameTypeDict.Clear();
        s_bundleInfos.Clear();
        s_wwws.Clear();
    }

    /// <summary>
    /// Unloads every bundle whatever its reference count and disposes tracked WWWs; loading markers
    /// are left as they are.
    /// </summary>
    public void UnloadAll()
    {
        using (var enumerator = m_loadedAssetBundles.Values.GetEnumerator())
        {
            while (enumerator.MoveNext())
            {
                var entry = enumerator.Current;
                if (entry.bundle != null)
                {
                    entry.bundle.Unload(false);
                }
            }
        }
        m_loadedAssetBundles.Clear();
        using (var wwwEnum = s_wwws.GetEnumerator())
        {
            while (wwwEnum.MoveNext())
            {
                WWW www = wwwEnum.Current.Value;
                if (www != null)
                {
                    OHttpNetworkClient.SafeDisposeWWW(ref www);
                }
            }
        }
        s_wwws.Clear();
    }

    #region AssetInfo

    /// <summary>
    /// Loads bundle info before asset info.
    /// </summary>
    public static void LoadInfo()
    {
        LoadBundleInfo();
        LoadAssetInfo();
    }

    static void LoadAssetInfo()
    {
        s_assetFullDict.Clear();
        s_assetNameTypeDict.Clear();
        LoadAssetInfo("AssetSound");
        LoadAssetInfo("AssetIcon");
        LoadAssetInfo("AssetFX");
        LoadAssetInfo("Asset");
    }

    static void LoadAssetInfo(string sheetPath)
    {
    } 

    /// <summary>
    /// Maps a type name to a Unity type; unknown names fall back to UnityEngine.Object.
    /// </summary>
    static Type ToResType(string type)
    {
        switch (type)
        {
            case "Audio":
            case "AudioClip":
                return typeof(AudioClip);
            case "Texture":
            case "Texture2D":
                return typeof(Texture2D);
            case "Material":
                return typeof(Material);
            case "GameObject":
                return typeof(GameObject);
            default:
                return typeof(UnityEngine.Object);
        }
    }

    /// <summary>
    /// The key holds the type's short name: bundle "ui", name "btn" and Texture2D give
    /// "ui_btn_Texture2D".
    /// </summary>
    public static AssetInfo GetAssetInfo(string bundle, string name, Type type)
    {
        string key = GetAssetFullKey(bundle, name, type);
        AssetInfo info;
        if (!s_assetFullDict.TryGetValue(key, out info))
        {
            return null;
        }
        return info;
    }

    public static AssetInfo GetAssetInfo(string name, Type type)
    {
        string key = GetAssetNameTypeKey(name, type);
        AssetInfo info;
        if (!s_assetNameTypeDict.TryGetValue(key, out info))
        {
            return null;
        }
        return info;
    }

    static string GetAssetFullKey(string bundle, string name, Type type)
    {
        return string.Format("{0}_{1}_{2}", bundle, name, type.Name);
    }

    static string GetAssetNameTypeKey(string name, Type type)
    {
        return string.Format("{0}_{1}", name, type.Name);
    }
    
    #endregion

    #region BundleInfo

    static void LoadBundleInfo()
    {
        s_bundleInfos.Clear();
    }

    public static BundleInfo GetBundleInfo(string bundle)
    {
        BundleInfo info;
        if (!s_bundleInfos.TryGetValue(bundle, out info))
        {
            return null;
        }
        return info;
    }

    /// <summary>
    /// Bundles without info count as not auto-loaded.
    /// </summary>
    static bool IsAutoLoad(string bundle)
    {
        BundleInfo info = GetBundleInfo(bundle);
        return info != null && info.autoLoad;
    }

    #endregion
}
