/*
 * Drives the life cycle of one golf hole through a string-keyed state machine that is stepped
 * every frame from Update. LoadHole stores the hole's parameters and raises a flag; Idle sees the
 * flag and moves to Loading. Loading loads scene data into physics and obstacles and, unless the
 * scene is already open in dev mode, starts a scene load and pauses packet processing. The hole
 * then moves through WaitDialogs, Flyover and Popups into Playing or Spectating, where packets
 * resume and the golfer camera is installed. S2CHoleComplete, OnCourseComplete and ForceComplete
 * lead into Unload, which tears the hole down and returns to Idle.
 */
using UnityEngine;
using Shared;
using Shared.Phy2D;

public class HoleMgr : IManager, ILoadingScreen
{
    // State Machine variables
    private bool m_loadHole;
    private StateMachine m_sm;

    /// <summary>
    /// Raised by the flyover camera's completion callback, or at once when there is no camera;
    /// OnUpdateFlyover polls it to leave the flyover.
    /// </summary>
    private bool m_flyoverComplete;
    /// <summary>
    /// Set on each hole load and cleared after the packet is sent in OnExitPopups, so the
    /// hole-loaded packet goes out once per load.
    /// </summary>
    private bool m_shouldSendPktHoleLoaded;

    /// <summary>
    /// True from the start of an animated follower switch until SwitchFollowerComplete runs; while
    /// true, a repeat request for the object already followed is not skipped.
    /// </summary>
    private bool m_isSwitchingCamera;

    /// <summary>
    /// Stored upper-cased by LoadHole, so comparisons against the current scene name upper-case the
    /// other side as well.
    /// </summary>
    public string SceneName { get; private set; }
    public int HoleNumber { get; private set; }
    public int HolePar { get; private set; }

    public Vector2 TeeLocation { get; private set; }
    public bool TeeDirectionRight { get; private set; }

    public Vector2 HoleLocation { get; private set; }
    public Vector2 FlyoverStartLocation { get; private set; }
    public Vector2 FlyoverEndLocation { get; private set; }

    public bool EnableWind { get; private set; }
    public float WindSpeed { get; private set; }
    public Vector2 WindDirection { get; private set; }

    public CameraModuleGolfer GolferCamera { get; private set; }

    /// <summary>
    /// Passed to the scorecard as whole seconds; Mathf.RoundToInt turns 3.5 into 4.
    /// </summary>
    readonly float k_scorecardTime = 3.5f;

    /// <summary>
    /// Reset to 0 on entering Loading and raised by 0.01 each frame while loading, so it counts
    /// frames rather than measuring the scene load; read through progress.
    /// </summary>
    private float m_loadingProgress;

    /// <summary>
    /// AWAKE
    /// </summary>
    void Awake()
    {
        // The state machine must exist before StartManager or the update loop uses it; it starts
        // in Init, which has no callbacks.
        this.InitializeSM();
    }

    #region State Machine Constants

    /// <summary>
    /// Keys for AddState, Transition and IsState; each must match the name registered in
    /// InitializeSM exactly.
    /// </summary>
    readonly string k_stateInit = "Init";
    readonly string k_stateUnload = "Unload";

    readonly string k_stateIdle = "Idle";
    readonly string k_stateLoading = "Loading";
    readonly string k_stateWaitDialogs = "WaitDialogs";
    readonly string k_stateFlyover = "Flyover";
    readonly string k_statePopups = "Popups";
    readonly string k_statePlaying = "Playing";
    readonly string k_stateSpectating = "Spectating";
    readonly string k_stateTransComplete = "TransitionComplete";
    readonly string k_stateTransSuddenDeath = "TransitionSuddenDeath";
    readonly string k_stateTransScoreCard = "TransitionScoreCard";

    #endregion State Machine Constants

    /// <summary>
    /// UPDATE
    /// </summary>
    void Update()
    {
        float dt = Time.deltaTime;

        // All hole progress happens inside the state callbacks, which are driven from here once
        // per frame with the frame's delta time.
        this.m_sm.Update(dt);
    }

    #region IManager Overrides
    public override void Initialize()
    {
    }

    public override void StartManager()
    {
        // Subscribed here and removed in Shutdown, so the static event stops calling into this
        // manager once it shuts down.
        SceneLoader.onSceneLoaded += HandleOnSceneLoaded;

        // Moves from Init to Idle, where OnUpdateIdle starts watching for LoadHole requests.
        this.m_sm.Transition(k_stateIdle);
    }

    public override void Shutdown()
    {
        SceneLoader.onSceneLoaded -= HandleOnSceneLoaded;
    }
    #endregion IManager Overrides

    #region IManager Additional Functions

    /// <summary>
    /// Only records the hole and sets m_loadHole; nothing loads until an update in Idle sees the
    /// flag, so a request made in another state waits until the machine returns to Idle.
    /// </summary>
    public void LoadHole(string sceneName, int holeNumber, int par, Vector2 teeLocation, bool teeRight, Vector2 holeLocation, bool enableWind, float windSpeed, Vector2 windDirection)
    {
        this.SceneName = sceneName.ToUpper();
        this.HoleNumber = holeNumber;
        this.HolePar = par;

        this.TeeLocation = teeLocation;
        this.TeeDirectionRight = teeRight;

        this.HoleLocation = holeLocation;

        this.EnableWind = enableWind;
        this.WindSpeed = windSpeed;
        this.WindDirection = windDirection;

        this.m_loadHole = true;
    }

    /// <summary>
    /// Applies a wind change to both the golfer simulation and the weather; when wind is off, the
    /// weather wind is disabled explicitly rather than left as it was.
    /// </summary>
    public void WindUpdate(bool enableWind, float windSpeed, Vector2 windDirection)
    {
        this.EnableWind = enableWind;
        this.WindSpeed = windSpeed;
        this.WindDirection = windDirection;

        GameEngine.GolferMgr.SetWind(this.EnableWind, this.WindSpeed, this.WindDirection);

        if (this.EnableWind)
        {
            GameEngine.WeatherMgr.SetWind(this.WindDirection, this.WindSpeed);
        }
        else
        {
            GameEngine.WeatherMgr.DisableWind();
        }
    }
    #endregion IManager Additional Functions

    #region State Machine
    /// <summary>
    /// Registers each state with the callbacks passed to it; Unload does all its work on entry, and
    /// Init has no callbacks at all.
    /// </summary>
    private void InitializeSM()
    {
        this.m_sm = new StateMachine("HoleMgr");

        this.m_sm.AddState(new StateMachine.SMState(k_stateInit));
        this.m_sm.AddState(new StateMachine.SMState(k_stateUnload, this.OnEntryUnload));

        this.m_sm.AddState(new StateMachine.SMState(k_stateIdle, this.OnEntryIdle, this.OnUpdateIdle, null));
        this.m_sm.AddState(new StateMachine.SMState(k_stateLoading, this.OnEntryLoading, OnUpdateLoading, OnExitLoading));
        this.m_sm.AddState(new StateMachine.SMState(k_stateWaitDialogs, OnEntryWaitDialogs, OnUpdateWaitDialogs, OnExitWaitDialogs));
        this.m_sm.AddState(new StateMachine.SMState(k_stateFlyover, OnEntryFlyover, OnUpdateFlyover, OnExitFlyover));
        this.m_sm.AddState(new StateMachine.SMState(k_statePopups, OnEntryPopups, OnUpdatePopups, OnExitPopups));
        this.m_sm.AddState(new StateMachine.SMState(k_statePlaying, this.OnEntryPlaying, this.OnUpdatePlaying, this.OnExitPlaying));
        this.m_sm.AddState(new StateMachine.SMState(k_stateSpectating, this.OnEntrySpectating, this.OnUpdateSpectating, this.OnExitSpectating));
        this.m_sm.AddState(new StateMachine.SMState(k_stateTransComplete, OnEntryTransComplete, OnUpdateTransComplete, OnExitTransComplete));
        this.m_sm.AddState(new StateMachine.SMState(k_stateTransSuddenDeath, OnEntryTransSuddenDeath, OnUpdateTransSuddenDeath, OnExitTransSuddenDeath));
        this.m_sm.AddState(new StateMachine.SMState(k_stateTransScoreCard, OnEntryTransScoreCard, OnUpdateTransScoreCard, OnExitTransScoreCard));

        this.m_sm.Transition(k_stateInit);
    }

    /// <summary>
    /// Unload finishes in one step: teardown runs on entry and the machine returns to Idle straight
    /// away, ready for the next LoadHole.
    /// </summary>
    private void OnEntryUnload(string previousState)
    {
        this.Unload();

        this.m_sm.Transition(k_stateIdle);
    }

    private void OnEntryIdle(string previousState)
    {
    }

    private void OnUpdateIdle()
    {
        if (this.m_loadHole)
        {
            this.m_sm.Transition(k_stateLoading);
        }
    }

    /// <summary>
    /// Sets up the hole's data side: physics and dynamic obstacles are loaded here, while
    /// OnUpdateLoading waits for the Unity scene load started below.
    /// </summary>
    private void OnEntryLoading(string previousState)
    {
        this.m_loadHole = false;

        m_loadingProgress = 0f;

        // Golfers from any previous hole are removed before the new physics scene is loaded.
        GameEngine.GolferMgr.UnloadHole();

        // Load the scene data.
        SceneData sceneData = SceneDataLoader.LoadData(SceneName);
        Debug.Log("Scene Loading: " + SceneName);

        // Missing data aborts the load and returns to Idle; empty or invalid data only logs an
        // error, and loading goes on.
        if (sceneData == null)
        {
            Debug.LogError("Scene Data is not valid: " + SceneName);
            this.m_sm.Transition(k_stateIdle);
            return;
        }

        if (sceneData.IsEmpty)
        {
            Debug.LogError("Scene: " + SceneName + " is empty");
        }

        if (!sceneData.IsValid)
        {
            Debug.LogError("Scene: " + SceneName + " is not valid");
        }

        PhySim.Instance.LoadScene(sceneData);
        GameEngine.DynamicObstacleMgr.Load(sceneData.Paths);
        // Physics only receives dynamic obstacles when the obstacle manager reports that it has
        // simulations.
        if (GameEngine.DynamicObstacleMgr.HasSims)
        {
            PhySim.Instance.SetDynamicObstacles(GameEngine.DynamicObstacleMgr.GetRealSims());
        }

        FlyoverStartLocation = DataConverter.Convert(sceneData.FlyoverStartLocation);
        FlyoverEndLocation = DataConverter.Convert(sceneData.FlyoverEndLocation);

        // The hole-loaded packet itself is sent later, from OnExitPopups.
        m_shouldSendPktHoleLoaded = true;

        string currentSceneName = SceneLoader.Instance.CurrentScene;

        // In dev mode with the same scene already open, the scene reload is skipped and the hole
        // goes straight to WaitDialogs.
        if (GameEngine.Instance.IsDevMode && currentSceneName.ToUpper().Equals(SceneName))
        {
            this.m_sm.Transition(k_stateWaitDialogs);
        }
        else
        {
            // Otherwise weather is cleared, the scene is reloaded and game packets are held until
            // OnExitLoading (for watchers) or OnExitPopups resumes them.
            GameEngine.WeatherMgr.Clear();
            SceneLoader.Instance.LoadScene(SceneName);
            GameEngine.GamePktProcessor.PauseProcessing = true;
        }
    }

    private void HandleOnSceneLoaded()
    {
    }

    /// <summary>
    /// Polls every frame until the scene loader is idle and the scorecard is either hidden or not
    /// counting down.
    /// </summary>
    private void OnUpdateLoading()
    {
        m_loadingProgress += 0.01f;

        // Only transition when the Scene Loader is done loading the scene.
        // Also wait for the scorecard to show up to signal that it's safe to transition to the next screen.
        if (!SceneLoader.Instance.IsSceneLoading && (!MainUI.ScoreCard.isActiveAndEnabled || !MainUI.ScoreCard.HasCountdown))
        {
            this.m_sm.Transition(k_stateWaitDialogs);
        }
    }

    /// <summary>
    /// Finishes hole setup once loading ends: it closes the previous hole's scorecard or
    /// sudden-death transition, marks obstacles ready, places golfers at the tee and applies wind
    /// to golfers and weather.
    /// </summary>
    private void OnExitLoading(string nextState)
    {
        if (MainUI.ScoreCard.isActiveAndEnabled)
        {
            MainUI.ScoreCard.SwitchOut(false);
        }
        else if (MainUI.TransSuddenDeath != null && MainUI.TransSuddenDeath.IsActive())
        {
            MainUI.TransSuddenDeath.DisableTransition();
        }

        GameEngine.DynamicObstacleMgr.IsReady = true;

        GameEngine.GolferMgr.LoadHole(this.TeeLocation, this.TeeDirectionRight);
        GameEngine.GolferMgr.SetWind(this.EnableWind, this.WindSpeed, this.WindDirection);

        if (this.EnableWind)
        {
            GameEngine.WeatherMgr.SetWind(this.WindDirection, this.WindSpeed);
        }

        MainUI.HUD.SetHoleInfo(HoleNumber, HolePar);
        MainUI.SpectatorHUD.SetHoleInfo(HoleNumber, HolePar);

        if (GameEngine.GolferMgr.LocalPlayer != null && GameEngine.GolferMgr.LocalPlayer.SwingCtrl != null)
        {
            GameEngine.GolferMgr.LocalPlayer.SwingCtrl.Show(false);
        }

        // Watchers resume packet processing here, earlier than players, who wait until
        // OnExitPopups.
        if (GameEngine.GolfMgr.IsWatcher)
            GameEngine.GamePktProcessor.PauseProcessing = false;

        // Tutorial events are keyed by the upper-cased scene name plus the suffix.
        GameEngine.TutorialMgr.TriggerEvent(this.SceneName + "_Loaded");

        // Party cup courses switch the HUD in now with every section hidden; on other courses
        // OnExitFlyover switches the player HUD in after the flyover instead.
        if (GameEngine.CourseMgr.IsPartyCupCourse())
        {
            MainUI.HUD.SwitchIn();
            MainUI.HUD.ShowHudAllControl(true);
            MainUI.HUD.ShowGolfControls(false);
            MainUI.HUD.ShowBoostButton(false);
            MainUI.HUD.ShowSpellButton(false);
            MainUI.HUD.ShowRecenterButton(false);
            MainUI.HUD.ShowHeader(false);
            MainUI.HUD.ShowHoleInfo(false);
            MainUI.HUD.ShowViewers(false);
            MainUI.HUD.ShowReactionChat(false);
            MainUI.HUD.ShowPartyCup(false);
        }
    }

    /// <summary>
    /// Readies or closes any match-search dialogs and leaves the lobby screen that matches the
    /// mode: the betting lobby for spectators, the player lobby otherwise.
    /// </summary>
    private void OnEntryWaitDialogs(string previousState)
    {
        if (MainUI.SearchMatch.IsDialogInDisplaying())
        {
            MainUI.SearchMatch.SetReadyToStartCourse();
        }
        if (MainUI.LiveSearch.IsDialogInDisplaying())
            MainUI.LiveSearch.CloseDialog();
        if (MainUI.EnterMiniGame.IsDialogInDisplaying())
            MainUI.EnterMiniGame.CloseDialog();
        // Go back to the Betting Lobby or Player Lobby, before entering the Tournament/Server.
        if (GameEngine.GolferMgr.IsSpectatorMode)
        {
            if (MainUI.CurrentScreen == MainUI.BettingLobby.screenName)
            {
                MainUI.BettingLobby.ExitPlayerLobby();
            }
        }
        else
        {
            if (MainUI.CurrentScreen == MainUI.PlayerLobby.screenName)
            {
                MainUI.PlayerLobby.ExitPlayerLobby();
            }
        }
    }

    /// <summary>
    /// The flyover waits until none of the three search and mini-game dialogs is showing.
    /// </summary>
    private void OnUpdateWaitDialogs()
    {
        // Check if there is any dialog in display, if not then start the flyover.
        if (!MainUI.SearchMatch.IsDialogInDisplaying() &&
            !MainUI.LiveSearch.IsDialogInDisplaying() &&
            !MainUI.EnterMiniGame.IsDialogInDisplaying())
        {
                this.m_sm.Transition(k_stateFlyover);
        }
    }

    /// <summary>
    /// Party cup 3D UI is created here, just before the flyover starts.
    /// </summary>
    private void OnExitWaitDialogs(string nextStats)
    {
        if (GameEngine.CourseMgr.IsPartyCupCourse())
        {
            PartyCupMgr.Create3DUIForPartyCups();
        }
    }

    /// <summary>
    /// Hands the camera a flyover module built from the scene data's flyover points; without a
    /// camera the flyover counts as done, so the next update moves on.
    /// </summary>
    private void OnEntryFlyover(string previousState)
    {
        if (CameraControl.Instance != null)
        {
            this.m_flyoverComplete = false;

            CameraControl.Instance.SetCameraModule(new CameraModuleFlyOver(this.FlyoverEndLocation, this.FlyoverStartLocation, FlyOverComplete));
        }
        else
        {
            this.m_flyoverComplete = true;
        }
    }

    private void OnUpdateFlyover()
    {
        if (this.m_flyoverComplete)
        {
            this.m_sm.Transition(k_statePopups);
        }
    }

    /// <summary>
    /// Spectators get the spectator HUD; players on other than party cup courses get the normal
    /// HUD, with golf controls still hidden until Playing.
    /// </summary>
    private void OnExitFlyover(string nextState)
    {
        if (GameEngine.GolferMgr.IsSpectatorMode)
        {
            MainUI.SpectatorHUD.SwitchIn();
        }
        else
        {
            if (!GameEngine.CourseMgr.IsPartyCupCourse())
            {
                // Switch in HUD when players are using normal putters.
                MainUI.HUD.SwitchIn();
                MainUI.HUD.ShowHudAllControl(true);
                MainUI.HUD.ShowGolfControls(false);
                MainUI.HUD.ShowRecenterButton(false);
                MainUI.HUD.ShowBoostButton(false);
                MainUI.HUD.ShowSpellButton(false);
                MainUI.HUD.ShowHeader(true);
                MainUI.HUD.ShowHoleInfo(true);
                MainUI.HUD.ShowViewers(true);
                MainUI.HUD.ShowReactionChat(true);
                MainUI.HUD.ShowPartyCup(false);
            }
        }
    }

    /// <summary>
    /// Completion callback given to the flyover camera module.
    /// </summary>
    public void FlyOverComplete()
    {
        this.m_flyoverComplete = true;
    }

    /// <summary>
    /// On party cup courses the course popup appears only while the local golfer has taken no
    /// shots; on other courses it appears when HoleNumber is 0, followed by the per-hole popup.
    /// </summary>
    private void OnEntryPopups(string previousState)
    {
        if (GameEngine.CourseMgr.IsPartyCupCourse())
        {
            if (PartyCupMgr.GetLocalGolferHaveShotCount() == 0)
            {
                GameEngine.CourseMgr.DisplayCoursePopup();
            }
        }
        else
        {
            if (HoleNumber == 0)
            {
                GameEngine.CourseMgr.DisplayCoursePopup();
            }
            // If we are using normal putters, then we need to display the hole popup before gameplay starts.
            DisplayHolePopup();
        }
    }

    /// <summary>
    /// Leaves Popups once no popups remain and the camera module reports completion (or there is no
    /// camera), choosing Spectating or Playing by mode.
    /// </summary>
    private void OnUpdatePopups()
    {
        if (!GameEngine.GolfPopupMgr.HasPopups && (CameraControl.Instance == null || CameraControl.Instance.CameraModuleComplete))
        {
            if (GameEngine.GolferMgr.IsSpectatorMode)
            {
                this.m_sm.Transition(k_stateSpectating);
            }
            else
            {
                this.m_sm.Transition(k_statePlaying);
            }
        }
    }

    /// <summary>
    /// Packet processing resumes here for players whose scene load paused it.
    /// </summary>
    private void OnExitPopups(string nextState)
    {
        // Now let the player start taking shots
        GameEngine.GamePktProcessor.PauseProcessing = false;

        if (this.m_shouldSendPktHoleLoaded)
        {
            GameEngine.SessionMgr.SendPacket(new NetPacketHoleLoaded());

            this.m_shouldSendPktHoleLoaded = false;
        }

        // Finally, setup the Golfer camera
        this.GolferCamera = new CameraModuleGolfer();
        if (CameraControl.Instance != null)
        {
            CameraControl.Instance.SetCameraModule(this.GolferCamera);
        }
    }

    /// <summary>
    /// Turns on shot controls; on party cup courses the shot counter is built only if not already
    /// shown, then the camera is aimed at the chosen ball.
    /// </summary>
    private void OnEntryPlaying(string previousState)
    {
        MainUI.HUD.ShowGolfControls(true);
        MainUI.HUD.ShowRecenterButton(true);
        //re-init the party cup if it's a new game
        if (GameEngine.CourseMgr.IsPartyCupCourse())
        {
            if (!MainUI.HUD.IsPartyCupShown())
            {
                int numShots = PartyCupMgr.GetPartyCupTotalShots();
                MainUI.HUD.InitPartyCup(numShots);
            }
            MainUI.HUD.ShowPartyCup(true);
        }

        this.RestoreFollower();
    }

    /// <summary>
    /// The local golfer moves to Spectating when done: on party cup courses once shots taken reach
    /// the total, e.g. 5 of 5; otherwise once the local golfer's hole is complete.
    /// </summary>
    private void OnUpdatePlaying()
    {
        //local round is completed when all shots taken 
        if (GameEngine.CourseMgr.IsPartyCupCourse())
        {
            int numShotsTaken = PartyCupMgr.GetLocalGolferHaveShotCount();
            int partyCupTotalShots = PartyCupMgr.GetPartyCupTotalShots();
            if (numShotsTaken >= partyCupTotalShots)
                this.m_sm.Transition(k_stateSpectating);
        }
        else if (this.IsLocalGolferDone())
        {
            this.m_sm.Transition(k_stateSpectating);
        }
    }

    /// <summary>
    /// Stops the golfer camera following its target when leaving Playing.
    /// </summary>
    private void OnExitPlaying(string nextState)
    {
        if (this.GolferCamera != null)
        {
            this.GolferCamera.ClearFollow();
        }
    }

    private void OnEntrySpectating(string previousState)
    {
    }

    private void OnUpdateSpectating()
    {
    }

    private void OnExitSpectating(string nextState)
    {
    }

    /// <summary>
    /// Sets the state machine's WaitTime to 2.0 before the update callback requests Unload.
    /// </summary>
    private void OnEntryTransComplete(string previousState)
    {
        this.m_sm.WaitTime = 2.0f;
    }

    private void OnUpdateTransComplete()
    {
        m_sm.Transition(k_stateUnload);
    }

    private void OnExitTransComplete(string nextState)
    {
    }

    /// <summary>
    /// Starts the sudden-death transition UI; with none available, the hole unloads at once.
    /// </summary>
    private void OnEntryTransSuddenDeath(string previousState)
    {
        if (MainUI.TransSuddenDeath != null)
        {
            MainUI.TransSuddenDeath.EnableTransition();
        }
        else
        {
            m_sm.Transition(k_stateUnload);
        }
    }

    /// <summary>
    /// Moves to Unload once the transition reports active; the next hole's OnExitLoading disables
    /// it.
    /// </summary>
    private void OnUpdateTransSuddenDeath()
    {
        if (MainUI.TransSuddenDeath.IsActive())
        {
            m_sm.Transition(k_stateUnload);
        }
    }

    private void OnExitTransSuddenDeath(string nextState)
    {
    }

    /// <summary>
    /// Switches the scorecard in; Unload follows once its entry is complete, and on exit it shows
    /// its info with the rounded k_scorecardTime.
    /// </summary>
    private void OnEntryTransScoreCard(string previousState)
    {
        MainUI.ScoreCard.SwitchIn();
    }

    private void OnUpdateTransScoreCard()
    {
        if (MainUI.ScoreCard.IsScoreCardEntryComplete)
        {
            m_sm.Transition(k_stateUnload);
        }
    }

    private void OnExitTransScoreCard(string nextState)
    {
        MainUI.ScoreCard.ReadyShowScoreCardInfo();
        MainUI.ScoreCard.Show(false, Mathf.RoundToInt(k_scorecardTime));
    }
    #endregion State Machine

    /// <summary>
    /// Chooses how the hole ends: sudden death takes priority over course completion, and any other
    /// case shows the scorecard; each path ends in Unload.
    /// </summary>
    public void S2CHoleComplete(bool nextSuddenDeath, bool courseComplete)
    {
        if (nextSuddenDeath)
        {
            this.m_sm.Transition(k_stateTransSuddenDeath);
        }
        else if (courseComplete)
        {
            this.m_sm.Transition(k_stateTransComplete);
        }
        else
        {
            this.m_sm.Transition(k_stateTransScoreCard);
        }
    }

    /// <summary>
    /// Tears the hole down in the order HUD, obstacles, golfers, scene; the scene loader is given
    /// null only when a scene is loaded.
    /// </summary>
    private void Unload()
    {
        if (MainUI.HUD.isActiveAndEnabled)
        {
            MainUI.HUD.SwitchOut(false);
        }

        GameEngine.DynamicObstacleMgr.UnloadHole();
        GameEngine.GolferMgr.UnloadHole();

        if (!SceneLoader.Instance.IsEmpty)
        {
            SceneLoader.Instance.LoadScene(null);
        }
    }

    /// <summary>
    /// Idle already has no hole, so unloading is skipped there; any other state, Init included,
    /// goes through Unload.
    /// </summary>
    public void OnCourseComplete()
    {
        if (this.m_sm.StateName != k_stateIdle)
        {
            this.m_sm.Transition(k_stateUnload);
        }
    }

    /// <summary>
    /// Without a local player the golfer is never treated as done, so on courses other than party
    /// cup the hole stays in Playing.
    /// </summary>
    private bool IsLocalGolferDone()
    {
        Golfer play = GameEngine.GolferMgr.LocalPlayer;
        if (play != null)
        {
            return play.IsHoleComplete;
        }

        return false;
    }

    /// <summary>
    /// Looks up the current course and queues the popup named for this hole; the popup gets
    /// HoleNumber + 1, so a stored 0 is passed as 1, and no course info or no popup name means no
    /// popup.
    /// </summary>
    private void DisplayHolePopup()
    {
        CourseInfo cInfo = GameEngine.CourseMgr.GetCourseInfo(GameEngine.CourseMgr.CourseId);
        if (cInfo != null)
        {
            int holeNum = GameEngine.HoleMgr.HoleNumber;
            int holePar = GameEngine.HoleMgr.HolePar;
            string popupType = cInfo.GetHolePopupName(holeNum);
            if (!string.IsNullOrEmpty(popupType))
            {
                var popupData = GameEngine.GolfPopupMgr.GetPopupData(popupType);
                GameEngine.GolfPopupMgr.SetGolfPopup(popupData, holeNum + 1, holePar, string.Empty);
            }
        }
    }

    public void ClearFollower()
    {
        if (this.GolferCamera != null)
        {
            this.GolferCamera.ClearFollow();
        }
    }

    /// <summary>
    /// Moves the golfer camera to the object's position first and then follows it; a null object or
    /// missing camera leaves the camera unchanged.
    /// </summary>
    public void SetFollower(GameObject go)
    {
        if (this.GolferCamera != null && go != null)
        {
            this.GolferCamera.SetPosition(go.transform.position);
            this.GolferCamera.SetFollow(go);
        }
    }


    /// <summary>
    /// The first golfer who is not the local player seeds the choice, and the local golfer replaces
    /// it whenever their hole is unfinished. E.g. remote A, local L unfinished, remote B gives L's
    /// ball; with L finished it gives A's; with only a finished local golfer the target is null.
    /// </summary>
    public void RestoreFollower()
    {
        GameObject target = null;
        foreach (Golfer g in GameEngine.GolferMgr.Golfers)
        {
            if ((target == null && !g.IsLocalPlayer) || 
                (g.IsLocalPlayer && !g.IsHoleComplete))
            {
                target = g.BallHelper.BallObj;
            }
        }

        if (this.GolferCamera != null)
        {
            this.GolferCamera.SetFollow(target);
        }
    }

    /// <summary>
    /// Forces Unload from any state and also dismisses an active sudden-death transition.
    /// </summary>
    public void ForceComplete()
    {
        m_sm.Transition(k_stateUnload);
        if (MainUI.TransSuddenDeath != null && MainUI.TransSuddenDeath.IsActive())
        {
            MainUI.TransSuddenDeath.DisableTransition();
        }
    }

    /// <summary>
    /// In spectator mode with a camera, it animates to the new object through a switch-follower
    /// module and returns; a request for the object already followed is ignored unless a switch is
    /// in progress. Otherwise the golfer camera simply changes target.
    /// </summary>
    public void SwitchCameraFollower(GameObject followObj)
    {
        if (followObj == null)
        {
            return; 
        }

        if (CameraControl.Instance != null && GameEngine.GolferMgr.IsSpectatorMode)
        {
            // Skip when the camera is not switching and already follows this object.
            if (!this.m_isSwitchingCamera && this.GolferCamera != null && this.GolferCamera.FollowObject == followObj)
            {
                return;
            }

            this.m_isSwitchingCamera = true;

            CameraControl.Instance.SetCameraModule(new CameraModuleSwtichFollower(CameraControl.Instance.Position, followObj, SwitchFollowerComplete));
            return;
        }

        if (this.GolferCamera != null)
        {
            this.GolferCamera.SetFollow(followObj);
        }
    }

    /// <summary>
    /// Reinstalls the golfer camera, creating one if none exists, and follows the target; the
    /// switching flag is cleared even when the target or camera is missing.
    /// </summary>
    private void SwitchFollowerComplete(GameObject target)
    {
        if (CameraControl.Instance != null && target != null)
        {
            // Set back to Golfer Camera.
            if (this.GolferCamera == null)
            {
                this.GolferCamera = new CameraModuleGolfer();
            }

            CameraControl.Instance.SetCameraModule(this.GolferCamera);

            this.GolferCamera.SetFollow(target);
        }

        this.m_isSwitchingCamera = false;
    }

    /// <summary>
    /// True in any state other than Init and Idle, Unload included.
    /// </summary>
    public bool IsHoleWork()
    {
        return (this.m_sm != null) && !this.m_sm.IsState(k_stateInit) && !this.m_sm.IsState(k_stateIdle);
    }

    /// <summary>
    /// Returns localized loading text only while in Loading, and null otherwise.
    /// </summary>
    public string RequiresLoadingScreen()
    {
        return m_sm.IsState(k_stateLoading) ? UIUtility.GetLocal("LOADING/HOLE_LOADING") : null;
    }

    public float progress { get { return m_loadingProgress; } }
}
