/*
 * Runs a golf match session through a state machine of named states: loading golfer info,
 * connecting to the session, waiting for bets, playing or watching, collecting golf or bet
 * rewards, and leaving through Exit to the main scene or the TV channel. Public methods mostly
 * just request transitions, while each state's entry, update and exit callbacks do the work, so
 * Update has to be called for anything time-based to advance. The three polling states share one
 * start time and a one-second interval. Network errors and the connect timeout lead to ForceExit,
 * which runs the same course cleanup as a normal course end and jumps straight to Exit.
 */
using Shared;
using net.velmevel.proto;
using UnityEngine;

public class GolfMgrStateMachine
{
    /// <summary>
    /// Owns every state, and every transition in this class goes through it; states are looked up
    /// by the k_ strings below, so a name must match one registered in the constructor to be
    /// reachable.
    /// </summary>
    StateMachine m_sm;
    /// <summary>
    /// The GolfMgr this machine serves; role (player or watcher), golfer ids, session data and the
    /// match result are all read from it.
    /// </summary>
    GolfMgr myManager;

    /// <summary>
    /// Arguments captured by PollForMatch and replayed in the matchmaker request once the poll
    /// interval has elapsed.
    /// </summary>
    bool m_pollIsPvP;
    bool m_pollIsLive;
    bool m_lastPoll;

    /// <summary>
    /// Shared by all three timed states (PollForMatch, PollForWatcher, PollForBetReward); each sets
    /// it to Time.time on entry, so only one wait is tracked at a time. m_pollInterval is in
    /// seconds because it is compared with Time.time differences.
    /// </summary>
    float m_pollIntervalStartTime;
    float m_pollInterval = 1;
    string m_pollCourseId = string.Empty;

    /// <summary>
    /// Set by WaitForBet() and cleared on entering Connect; Connect only advances once this flag
    /// and the session connection are both true.
    /// </summary>
    bool m_readyForBetting;

    /// <summary>
    /// Handle of the connect timeout timer, kept so OnExitConnect can cancel it.
    /// </summary>
    int m_timerHandle;
    /// <summary>
    /// Reward requests still allowed after the one sent on entering PollForGolfReward.
    /// </summary>
    int m_rewardsPollAttempts;

    /// <summary>
    /// The same strings are used to register states, to request transitions and to compare
    /// nextState in OnExitGolfBetReward.
    /// </summary>
    readonly string k_idle = "Idle";
    readonly string k_poll = "PollForMatch";
    readonly string k_connect = "Connect";
    readonly string k_loadGolfers = "LoadGolfers";
    readonly string k_pollWatcher = "PollForWatcher";
    // states when currently playing a live or pvp match
    readonly string k_waitForBet = "WaitForBet";
    // states when watching a player or live
    readonly string k_watching = "Watching";
    // states when match ended
    readonly string k_playing = "Playing";
    readonly string k_pollForGolfReward = "PollForGolfReward";
    readonly string k_displayGolfReward = "DisplayGolfReward";
    readonly string k_pollForBetReward = "PollForBetReward";
    readonly string k_golfBetReward = "GolfBetReward";
    readonly string k_exit = "Exit";

    public GolfMgrStateMachine(GolfMgr gm)
    {
        myManager = gm;

        m_sm = new StateMachine("GolfMgrStateMachine", StateMachine.SM_Mode.SM_IterationMode);
        // Registers all thirteen states, each with entry, update and exit callbacks except Idle,
        // which has none; the machine then starts in Idle.
        m_sm.AddState(new StateMachine.SMState(k_idle));
        m_sm.AddState(new StateMachine.SMState(k_poll, OnEntryPollForMatch, OnUpdatePollForMatch, OnExitPollForMatch));
        m_sm.AddState(new StateMachine.SMState(k_connect, OnEntryConnect, OnUpdateConnect, OnExitConnect));
        m_sm.AddState(new StateMachine.SMState(k_loadGolfers, OnEntryLoadGolfers, OnUpdateLoadGolfers, OnExitLoadGolfers));
        m_sm.AddState(new StateMachine.SMState(k_playing, OnEntryPlaying, OnUpdatePlaying, OnExitPlaying));
        m_sm.AddState(new StateMachine.SMState(k_watching, OnEntryWatching, OnUpdateWatching, OnExitWatching));
        m_sm.AddState(new StateMachine.SMState(k_pollWatcher, OnEntryPollForWatcher, OnUpdatePollForWatcher, OnExitPollForWatcher));
        m_sm.AddState(new StateMachine.SMState(k_waitForBet, OnEntryWaitForBet, OnUpdateWaitForBet, OnExitWaitForBet));
        m_sm.AddState(new StateMachine.SMState(k_pollForGolfReward, OnEntryPollRewards, OnUpdatePollRewards, OnExitPollRewards));
        m_sm.AddState(new StateMachine.SMState(k_displayGolfReward, OnEntryDisplayRewards, OnUpdateDisplayRewards, OnExitDisplayRewards));
        m_sm.AddState(new StateMachine.SMState(k_pollForBetReward, OnEntryPollForBetReward, OnUpdatePollForBetReward, OnExitPollForBetReward));
        m_sm.AddState(new StateMachine.SMState(k_golfBetReward, OnEntryGolfBetReward, OnUpdateGolfBetReward, OnExitGolfBetReward));
        m_sm.AddState(new StateMachine.SMState(k_exit, OnEntryExit, OnUpdateExit, OnExitExit));

        m_sm.Transition(k_idle);
    }

    /// <summary>
    /// True only while in Watching, not in the reward or exit states that follow a watched match.
    /// </summary>
    public bool IsInWatchingState()
    {
        return m_sm != null && m_sm.IsState(k_watching);
    }

    public void GoIdle()
    {
        m_sm.Transition(k_idle);
    }

    /// <summary>
    /// Starts with LoadGolfers; Connect is only entered afterwards if the session is not already
    /// connected.
    /// </summary>
    public void ConnectToSession()
    {
        m_sm.Transition(k_loadGolfers);
    }

    /// <summary>
    /// Only sets the flag and makes no transition. Entering Connect clears it, so a call made
    /// before Connect starts is discarded.
    /// </summary>
    public void WaitForBet()
    {
        m_readyForBetting = true;
    }

    /// <summary>
    /// If the manager is neither player nor watcher, the state is left unchanged.
    /// </summary>
    public void TransitionActive()
    {
        if (myManager.IsPlayer)
        {
            m_sm.Transition(k_playing);
        }
        else if (myManager.IsWatcher)
        {
            m_sm.Transition(k_watching);
        }
    }

    public void CourseComplete()
    {
        // Course cleanup runs first for every role; the role then decides which reward path
        // follows.
        InternalCourseComplete();

        if (myManager.IsPlayer)
        {
            // Play the Free games tutorial.
            string tutorialCourseName = GameConfigData.GetString("TutorialCourse", string.Empty);
            string endTutorialCourseName = GameConfigData.GetString("TutorialEndCourse", string.Empty);
            // A player finishing the configured tutorial course skips rewards and goes to Exit,
            // whose exit handler then selects the tutorial end course.
            if (GameEngine.CourseMgr.CourseId == tutorialCourseName && !string.IsNullOrEmpty(endTutorialCourseName))
            {
                m_sm.Transition(k_exit);
                return;
            }

            m_sm.Transition(k_pollForGolfReward);
        }
        else if (myManager.IsWatcher)
        {
            // for live match after live match ended.
            if (GameEngine.TvMgr.IsLive && GameEngine.TvMgr.ContentType == NetPacketTVChannelInit.ContentType.LIVE
                || GameEngine.TvMgr.IsError
                || (GameEngine.TvMgr.IsLive && myManager.BotInUse)
                || (GameEngine.TvMgr.IsLive && !myManager.IsPvPTVMatch))
            {
                // Taken for a live channel whose content is LIVE (&& binds before ||), a TV error,
                // a live match using a bot, or a live match that is not a PvP TV match; these
                // watchers go straight to Exit.
                m_sm.Transition(k_exit);
            }
            else
            {
                // Other watched matches are sent to GolfBetReward, whose entry handler sends the
                // bet reward request, and then to Exit.
                m_sm.Transition(k_golfBetReward);
                m_sm.Transition(k_exit);
            }
        }
    }

    /// <summary>
    /// Shared by CourseComplete and ForceExit. For party cup courses the local scores are
    /// snapshotted and a mini game list request is sent before CourseMgr.CourseComplete runs; hole
    /// state and both popup managers are reset afterwards.
    /// </summary>
    private void InternalCourseComplete()
    {
        if (GameEngine.CourseMgr.IsPartyCupCourse())
        {
            PartyCupMgr.SnapshotLocalPlayerPartyCupScores();
            GameEngine.MiniGameMgr.SendMiniGameListReq();
        }
        GameEngine.CourseMgr.CourseComplete();
        GameEngine.HoleMgr.OnCourseComplete();
        GameEngine.GolfPopupMgr.Reset();
        MainUI.GolfPopups.Reset();
    }

    public void RewardsReceived()
    {
        // Ends reward polling by moving to DisplayGolfReward; without this call PollForGolfReward
        // keeps retrying until its attempts run out.
        m_sm.Transition(k_displayGolfReward);
    }

    public void SendBetRewardPoll()
    {
        // Moves to the one-interval wait, after which PollForBetReward re-enters GolfBetReward and
        // the request is sent again.
        m_sm.Transition(k_pollForBetReward);
    }

    public void RewardsComplete()
    {
        m_sm.Transition(k_exit);
    }

    public void PollForMatch(string courseId, bool isPvP, bool isLive, bool lastPoll)
    {
        // Stores the matchmaker arguments for the poll state; the request itself goes out one
        // interval later, and only once per call.
        m_pollCourseId = courseId;
        m_pollIsPvP = isPvP;
        m_pollIsLive = isLive;
        m_lastPoll = lastPoll;

        m_sm.Transition(k_poll);
    }

    public void PollForWatcherChannel()
    {
        // Like PollForMatch, this leads to one delayed OnWatchChannelSelect call per invocation.
        m_sm.Transition(k_pollWatcher);
    }

    public void Update()
    {
        // Timed polls, reward retries, golfer loading and the hop from Exit to Idle only advance
        // when this runs; it passes the frame's delta time to the machine.
        m_sm.Update(Time.deltaTime);
    }

    //--------------------------------------------------------
    #region Loading Golfer player info and assets state
    //--------------------------------------------------------

    void OnEntryLoadGolfers(string previousState)
    {
        // Packet processing stays paused until OnExitLoadGolfers has loaded the golfer assets;
        // because it resumes in the exit handler, leaving LoadGolfers by any transition turns it
        // back on.
        GameEngine.GamePktProcessor.PauseProcessing = true;
        myManager.LoadGolferPlayerInfo();
    }

    void OnUpdateLoadGolfers()
    {
        // Waits for golfer info. If the session is already connected it skips Connect, so
        // WaitForBet() need not have been called on that path.
        if (myManager.HasGolferPlayerInfo())
        {
            if (GameEngine.SessionConnector.IsConnected)
            {
                m_sm.Transition(k_waitForBet);
            }
            else
            {
                m_sm.Transition(k_connect);
            }
        }
    }

    void OnExitLoadGolfers(string nextState)
    {
        if (myManager.IsPlayer)
        {
            // for player info patcher: to indentify if the screename on the dialog...
            if (U2G.RedIsLocalPlayer)
                G2U.SetMatchPlayer(myManager.Golfer1Id);
            else
                G2U.SetMatchPlayer(myManager.Golfer2Id);
        }

        // Load the golfers assets
        myManager.LoadGolfersIntoGolferMgr();
        GameEngine.GamePktProcessor.PauseProcessing = false;
    }

    #endregion

    //--------------------------------------------------------
    #region Server connect wait state
    //--------------------------------------------------------

    void OnEntryConnect(string previousState)
    {
        // OnNetworkError is registered as the session's error callback, so disconnects reported
        // during the match reach it.
        GameEngine.SessionConnector.ConnectSession(GolfMgr.k_sessionName, myManager.SessionInfo, OnNetworkError);

        // reset the 'ready for betting' bool
        m_readyForBetting = false;
        // Schedules OnServerConnectTimeout; OnExitConnect cancels it with this handle, so it only
        // fires if the machine is still in Connect.
        m_timerHandle = GameEngine.TimerMgr.AddTimer(15, OnServerConnectTimeout);
    }

    void OnUpdateConnect()
    {
        // Wait for connection and for the 'ready for betting' bool to be set
        if (GameEngine.SessionConnector.IsConnected && m_readyForBetting)
        {
            m_sm.Transition(k_waitForBet);
        }
    }

    void OnExitConnect(string nextState)
    {
        GameEngine.TimerMgr.CancelTimer(m_timerHandle);
    }

    void OnServerConnectTimeout()
    {
        string msg = "Match start timeout.";
        // ForceExit is handed to the message box as its callback rather than called here.
        MainUI.MessageBox.AddText(msg, UIUtility.GetLocal("OK"), false, ForceExit);
    }

    #endregion

    //--------------------------------------------------------
    #region Wait for bet placement states
    //--------------------------------------------------------
    void OnEntryWaitForBet(string previousState)
    {
        // Do nothing, waiting for U2G.OnBetPlacementComplete
    }

    void OnUpdateWaitForBet()
    {
        // Do nothing, waiting for U2G.OnBetPlacementComplete
    }

    void OnExitWaitForBet(string nextState)
    {
        // Do nothing, waiting for U2G.OnBetPlacementComplete
    }

    #endregion

    //--------------------------------------------------------
    #region playing state
    //--------------------------------------------------------

    void OnEntryPlaying(string previousState)
    {

        // Nothing to do here, just sits and waits for OnCourseComplete
    }

    void OnUpdatePlaying()
    {

        // Nothing to do here, just sits and waits for OnCourseComplete
    }

    void OnExitPlaying(string nextState)
    {

        // Nothing to do here, just sits and waits for OnCourseComplete
    }

    #endregion

    //--------------------------------------------------------
    #region watching state
    //--------------------------------------------------------

    void OnEntryWatching(string previousState)
    {
        // Nothing to do here... just wait for OnCourseComplete
    }

    void OnUpdateWatching()
    {
        // Nothing to do here... just wait for OnCourseComplete
    }

    void OnExitWatching(string nextState)
    {
        // Nothing to do here... just wait for OnCourseComplete
    }

    #endregion

    //--------------------------------------------------------
    #region Reward gathering states
    //--------------------------------------------------------

    void OnEntryPollRewards(string previousState)
    {
        HttpPlayerGolfRewardsReq req = new HttpPlayerGolfRewardsReq();
        GameEngine.SendMainServer(req);

        G2U.SetScreenText(UIUtility.GetLocal("SYSTEM/COLLECTING_REWARDS"));
        MainUI.ScreenText.SwitchIn();

        // note: don't time out
        m_sm.WaitTime = 1.0f;
        // One request is sent on entry and each update spends one attempt to send another, so with
        // 10 attempts up to eleven requests go out and the eleventh update takes the timeout
        // branch; RewardsReceived ends the loop earlier.
        m_rewardsPollAttempts = 10;
    }

    void OnUpdatePollRewards()
    {
        // continue polling for rewards until some sort of timeout
        if (m_rewardsPollAttempts > 0)
        {
            m_rewardsPollAttempts--;

            HttpPlayerGolfRewardsReq req = new HttpPlayerGolfRewardsReq();
            GameEngine.SendMainServer(req);

            // note: don't time out
            m_sm.WaitTime = 1.0f;
        }
        else
        {
            // Reached once every attempt is used: the player is told no rewards were available and
            // the display state is skipped.
            Debug.LogError("GolfMgrStateMachine - rewards poll timeout");
            MainUI.MessageBox.AddText("Sorry, no rewards were available", "Dang!");
            m_sm.Transition(k_exit);
        }
    }

    void OnExitPollRewards(string nextState)
    {
        // Music is stopped whichever way reward polling ends; DisplayGolfReward may then start its
        // own win or loss track.
        GameEngine.BackgroundMusicMgr.StopMusic();
    }

    #endregion

    //--------------------------------------------------------
    #region Reward display states
    //--------------------------------------------------------

    void OnEntryDisplayRewards(string previousState)
    {
        // display win or loss music
        CourseInfo thisCourseInfo = GameEngine.CourseMgr.GetCourseInfo(myManager.CourseId);
        // With no CourseInfo for the course, no music plays.
        if (thisCourseInfo != null)
        {
            if (myManager.IsWin)
            {
                GameEngine.BackgroundMusicMgr.PlayMusic(thisCourseInfo.WinMusic, false);
            }
            else
            {
                GameEngine.BackgroundMusicMgr.PlayMusic(thisCourseInfo.LossMusic, false);
            }
        }

        // send a request to update the players data
        HttpPktPlayerGetPlayerReq fillrsp = new HttpPktPlayerGetPlayerReq(GameEngine.PlayerMgr.LocalPlayer.UserId, true, true, true);
        // Sent before the party cup check, so the player data refresh is requested in both
        // branches.
        GameEngine.SendMainServer(fillrsp);

        // special case for party cup
        if (GameEngine.CourseMgr.IsPartyCupCourse())
        {
            // Party cup courses skip the normal report and go straight to Exit, where OnExitExit
            // shows the party cup report instead.
            m_sm.Transition(k_exit);
        }
        else
        {
            MainUI.Report.SwitchIn();
        }
    }

    void OnUpdateDisplayRewards()
    {
        // the GolfReport class is responsible for updating this state
        if (!MainUI.Report.isActiveAndEnabled)
        {
            // Exits once MainUI.Report is no longer active and enabled.
            m_sm.Transition(k_exit);
        }
    }

    void OnExitDisplayRewards(string nextState)
    {
        GameEngine.BackgroundMusicMgr.StopMusic();
    }

    #endregion

    //--------------------------------------------------------
    #region Bet Reward states
    //--------------------------------------------------------

    void OnEntryGolfBetReward(string previousState)
    {
        // Sent each time the state is entered, including every return from PollForBetReward.
        GameEngine.BetMgr.SendReceiveRewardReq(myManager.SessionToken);

        G2U.SetScreenText(UIUtility.GetLocal("SYSTEM/CHECKING_BET_STATUS"));
        MainUI.ScreenText.SwitchIn();
    }

    void OnUpdateGolfBetReward()
    {
        // waiting for MainServer response on ReceiveRewardReq
    }

    void OnExitGolfBetReward(string nextState)
    {
        // if we are in course complete state, do not stop music
        if (nextState != k_pollForBetReward)  // stopping the music causes a crash when poll tries to play it
        {
            GameEngine.BackgroundMusicMgr.StopMusic();
        }
    }

    void OnEntryPollForBetReward(string previousState)
    {
        // Starts the one-interval wait; nothing is sent from this state itself.
        m_pollIntervalStartTime = Time.time;
    }

    void OnUpdatePollForBetReward()
    {
        // With m_pollInterval = 1, entering at Time.time 12.3 moves back to GolfBetReward on the
        // first update at or after 13.3.
        if (Time.time - m_pollIntervalStartTime >= m_pollInterval)
        {
            Debug.Log("Polling for bet rewards.");
            m_sm.Transition(k_golfBetReward);
        }
    }

    void OnExitPollForBetReward(string nextState)
    {
        // Do nothing;
    }

    #endregion

    //--------------------------------------------------------
    #region Exit states
    //--------------------------------------------------------

    void OnEntryExit(string previousState)
    {
        // need to clear the screen before telling the server to clear the connection
        GameEngine.GolferMgr.ClearGolfers();
    }

    void OnUpdateExit()
    {
        // Exit lasts one update: the next tick moves to Idle, which runs OnExitExit where the
        // scene or TV channel is restored.
        m_sm.Transition(k_idle);
    }

    void OnExitExit(string nextState)
    {
        // only touch the actual game state if not in a TV channel
        if (GameEngine.TvMgr.IsLive)
        {
            // On a live TV channel the TV manager handles leaving golf and the main scene is not
            // restored here.
            GameEngine.TvMgr.ExitGolf();
        }
        else
        {
            GameEngine.Instance.RestoreMainScene();

            // Handle a restart of the tutorial course.
            if (GameEngine.CourseMgr.CourseId == GameConfigData.GetString("TutorialCourse", string.Empty)
                && !string.IsNullOrEmpty(GameConfigData.GetString("TutorialEndCourse", string.Empty)))
            {
                // Go back to the second half of the tutorial without a rematch or course select
                string endTutorialCourseName = GameConfigData.GetString("TutorialEndCourse", string.Empty);
                // This path returns before the flag reset at the end, so BotInUse and IsPvPTVMatch
                // keep their values.
                U2G.SelectCourse(endTutorialCourseName, true, false);
                AudioEventSoundPlayer.PlayEventSound("AnimSeqMenu3");
                return;
            }
            else
            {
                if (GameEngine.CourseMgr.IsPartyCupCourse())
                {
                    // Shows the party cup report unless it is already the current screen, which
                    // covers the party cup case where OnEntryDisplayRewards skipped the normal
                    // report.
                    if (MainUI.CurrentScreen != MainUI.PartyCupReport.screenName)
                        MainUI.PartyCupReport.SwitchIn();
                }
                else if (!MainUI.Report.GoToReMatch && MainUI.CurrentScreen != MainUI.GameMain.screenName)
                {
                    // Returns to GameMain unless the report asked for a rematch or GameMain is
                    // already showing.
                    MainUI.GameMain.SwitchIn();
                }
            }
        }

        // Reset bot and PvP TV in use flags.  The TV manager overrides these every time it chooses a PvP match.
        myManager.BotInUse = false;
        myManager.IsPvPTVMatch = false;
    }

    #endregion



    //--------------------------------------------------------
    #region Polling states and handlers
    //--------------------------------------------------------
    void OnEntryPollForMatch(string previousState)
    {
        // Each poll state stamps the shared start time on entry, so re-entering restarts the
        // one-second wait.
        m_pollIntervalStartTime = Time.time;
    }

    void OnUpdatePollForMatch()
    {
        if (Time.time - m_pollIntervalStartTime >= m_pollInterval)
        {
            Debug.Log("Polling matchmaker for course " + m_pollCourseId);
            // Exactly one matchmaker request with the stored arguments and GolfMgr's WaitingTime,
            // then back to Idle; another poll needs another PollForMatch call.
            GameEngine.GameMgr.SendCourseSelectReq(m_pollCourseId, m_pollIsPvP, m_pollIsLive, false, m_lastPoll, GameEngine.GolfMgr.WaitingTime);
            m_sm.Transition(k_idle);
        }
    }

    void OnExitPollForMatch(string nextState)
    {
        // Cleared on any exit, including leaving through GoIdle before the request went out.
        m_lastPoll = false;
    }

    void OnEntryPollForWatcher(string previousState)
    {
        m_pollIntervalStartTime = Time.time;
    }

    void OnUpdatePollForWatcher()
    {
        if (Time.time - m_pollIntervalStartTime >= m_pollInterval)
        {
            Debug.Log("Polling for watcher channel");
            GameEngine.GameMgr.OnWatchChannelSelect();
            m_sm.Transition(k_idle);
        }
    }

    void OnExitPollForWatcher(string nextState)
    {
        // do nothing
    }
    #endregion

    //--------------------------------------------------------
    #region Network Server Connection Errors
    //--------------------------------------------------------

    void OnNetworkError(NetError error)
    {
        string msg = string.Empty;

        // PlayerDisconnect shows a message and hands off to PlayerDropped, SessionDisconnect exits
        // at once with no message, and any other error shows a message whose callback exits.
        if (error.Type == NetErrorType.PlayerDisconnect)
        {
            // a player has left the game; get the players name
            string playerId = error.Description;
            Player player = GameEngine.PlayerMgr.GetPlayer(playerId);
            if (player != null)
            {
                msg = "Player " + player.Info.UserName + " has left the game.";
            }
            else
            {
                msg = "Player <unknown> has left the game.";
            }
            // PlayerDropped calls GolfMgr.OnCourseComplete rather than ForceExit, so this path
            // goes through the manager instead of jumping to Exit.
            MainUI.MessageBox.AddText(msg, UIUtility.GetLocal("OK"), false, PlayerDropped);
        }
        else if (error.Type == NetErrorType.SessionDisconnect)
        {
            ForceExit();
        }
        else
        {
            msg = "Oops, We've lost our connection to the server";
            MainUI.MessageBox.AddText(msg, UIUtility.GetLocal("OK"), false, ForceExit);
        }
    }

    void ForceExit()
    {
        // Same cleanup as a normal course end, but the reward states are skipped by going straight
        // to Exit.
        InternalCourseComplete();
        m_sm.Transition(k_exit);

        // Closes whichever of the three matchmaking and mini game dialogs are still displayed.
        if (MainUI.SearchMatch.IsDialogInDisplaying())
        {
            MainUI.SearchMatch.CloseDialog();
        }

        if (MainUI.LiveSearch.IsDialogInDisplaying())
        {
            MainUI.LiveSearch.CloseDialog();
        }

        if (MainUI.EnterMiniGame.IsDialogInDisplaying())
        {
            MainUI.EnterMiniGame.CloseDialog();
        }
    }

    void PlayerDropped()
    {
        myManager.OnCourseComplete();
    }

    #endregion

}
