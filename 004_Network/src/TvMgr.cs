/*
 * Drives joining a TV channel through a state machine. RequestConnection looks up the channel's
 * display info and enters Requesting, which shows a waiting screen, starts a timeout and asks the
 * main server for connection details. Once ChannelConnectResponse stores the reply, the update
 * poll moves to Connecting, which opens a session, and then to Live, which joins the channel's
 * chat. While connecting or live, TV_CHANNEL_INIT packets switch the content between a golf match
 * or replay and a text screen. Timeouts, refused channels and network errors go to Error, and
 * StopTv and Error lead through Exit back to Idle.
 */
using Shared;
using System;
using System.Collections.Generic;
using UnityEngine;

/// <Summary>
/// handle the tv functionality
/// </Summary>
public class TvMgr : IManager
{
    /// <summary>
    /// Name under which the TV session is opened and later disconnected.
    /// </summary>
    readonly string k_sessionName = "TvMgr";
    /// <summary>
    /// Non-empty text makes the Error state show a dialog; it is cleared when Error is left.
    /// </summary>
    string m_errorMsg = string.Empty;
    TvDisplayInfo m_currentInfo;
    HttpTvChannelSelectRsp m_connectInfo;
    /// <summary>
    /// Once set, it stays set until a session-disconnect error clears it, so entering Error with an
    /// empty message can still show a dialog.
    /// </summary>
    bool m_useErrorDialog = false;
    /// <summary>
    /// Handle of the request timeout, cancelled when Requesting is left.
    /// </summary>
    int m_timerHandle = 0;

    public string TvChannelId { get; private set; }

    Shared.StateMachine m_sm;

    readonly string k_stateIdle = "Idle";
    readonly string k_stateRequesting = "Requesting";
    readonly string k_stateConnecting = "Connecting";
    readonly string k_stateLive = "Live";
    readonly string k_stateExit = "Exit";
    readonly string k_stateError = "Error";

    readonly string k_fileName = "TvChannelDisplay";
    /// <summary>
    /// Filled once in Initialize from every row of every sheet; lookups return the first matching
    /// Tv Id.
    /// </summary>
    private List<TvDisplayInfo> m_tvInfos = new List<TvDisplayInfo>();

    class TvDisplayInfo
    {
        public string TvId { get; private set; }
        public string ChannelId { get; private set; }
        public string DisplayName { get; private set; }
        public string SubText { get; private set; }
        public string WaitingText { get; private set; }

        public void LoadFrom(SpreadsheetReader sr, int row)
        {
            TvId = sr.GetString("Tv Id", row, string.Empty);
            ChannelId = sr.GetString("Channel Id", row, string.Empty);
            DisplayName = sr.GetString("Display Name", row, string.Empty);
            SubText = sr.GetString("Sub Text", row, string.Empty);
            WaitingText = sr.GetString("Waiting Text", row, string.Empty);
        }
    }

    /// <Summary>
    /// Default constructor
    /// </Summary>
    public TvMgr()
    {

    }

    /// <Summary>
    /// Called when manager is loaded and ready to go
    /// </Summary>
    override public void Initialize()
    {
        // Display info must be loaded before any RequestConnection, and the state machine must
        // exist before Update, IsLive, IsConnecting or IsError run.
        LoadTvDisplayInfo();

        InitStateMachine();

        ContentType = NetPacketTVChannelInit.ContentType.None;
    }

    /// <Summary>
    /// Called when manager is no longer used and will be deleted
    /// </Summary>
    override public void Shutdown()
    {

    }

    /// <Summary>
    /// Called to tell the simulation to start 
    /// </Summary>
    override public void StartManager()
    {

    }

    // Update is called once per frame
    void Update()
    {
        m_sm.Update(UnityEngine.Time.deltaTime);
    }

    /// <Summary>
    /// True if tv is connected and live
    /// </Summary>
    public bool IsConnected
    {
        // Unlike IsLive, this tolerates a null machine and returns false before Initialize.
        get { return m_sm != null && m_sm.StateName == k_stateLive; }
    }

    public NetPacketTVChannelInit.ContentType ContentType { get; private set; }

    /// <Summary>
    /// Connects to Game Main to get info on a Tv Channel to connectinfo
    /// </Summary>
    public void RequestConnection(string tvChannelId)
    {
        // Stored even when the id is unknown; OnEntryLive looks it up again.
        TvChannelId = tvChannelId;

        m_timerHandle = 0;

        m_currentInfo = GetDisplayInfo(tvChannelId);

        // An unknown id leaves the state unchanged, with no error shown.
        if(m_currentInfo != null)
        {
            m_sm.Transition(k_stateRequesting);
        }
    }

    /// <Summary>
    /// Called by http cxn manager when conneciton info is returned
    /// </Summary>
    public void ChannelConnectResponse(HttpTvChannelSelectRsp rsp)
    {
        // Only stored here; OnUpdateRequesting picks it up on the next update.
        m_connectInfo = rsp;
    }

    /// <Summary>
    /// Exit the tv experience
    /// </Summary>
    public void StopTv()
    {
        // Ignored when already idle; otherwise Exit tears down the screen, the scene and the
        // session.
        if (m_sm.StateName != k_stateIdle)
        {
            m_sm.Transition(k_stateExit);
        }
    }

    /// <Summary>
    /// Handler for packets from the session socket 
    /// </Summary>
    public void HandlePacket(Shared.NetPacket packet)
    {
        // Packets that arrive in any other state, including during Requesting, are dropped.
        if (IsLive == false && IsConnecting == false)
        {
            return;
        }

        PacketType type = packet.Header.Type;
        switch (type)
        {
            case PacketType.TV_CHANNEL_INIT:
                {
                    NetPacketTVChannelInit p = packet as NetPacketTVChannelInit;
                    ProcessTvChannelInit(p);
                }
                break;
        }
    }

    void ProcessTvChannelInit(NetPacketTVChannelInit tvInit)
    {
        if (tvInit == null) { return; }

        UnityEngine.Debug.Log("TvMgr - processing tv init packet: " + tvInit.m_type.ToString());

        // Resetting first clears the text screen and music left by the previous content, before
        // the new type is recorded.
        ResetContent();

        ContentType = tvInit.m_type;

        switch (tvInit.m_type)
        {
            case NetPacketTVChannelInit.ContentType.None:
            case NetPacketTVChannelInit.ContentType.Matchmaking:
            case NetPacketTVChannelInit.ContentType.Replay:
                {
                    // None, Matchmaking and Replay all hand the player, course and session details
                    // to the golf manager.
                    SetTvMatch(tvInit.m_player1Id, tvInit.m_player2Id, tvInit.m_isPvP, tvInit.m_courseId, tvInit.m_sessionToken, tvInit.m_botInUse);
                }
                break;

            case NetPacketTVChannelInit.ContentType.TextScreen:
                {
                    SetTvNoContent();
                }
                break;

            // Promoted content and unknown types only record ContentType after the reset.
            case NetPacketTVChannelInit.ContentType.Promoted:
            default:
                break;
        }
    }

    /// <Summary>
    /// Show the arguably default waiting for content message
    /// </Summary>
    void SetTvNoContent()
    {
        //show the default wait page/content
        string text = string.Empty;
        if(m_currentInfo != null)
        {
            text = m_currentInfo.DisplayName;
        }
        MainUI.ScreenText.SwitchIn();
        MainUI.ScreenText.SetContext(UIUtility.GetLocal(text), StopTv);

        // Music plays only when the sound resources define a TV Music name.
        string music = GameEngine.SoundMgr.SoundRes.GetGameSoundName("TV Music");
        if (!string.IsNullOrEmpty(music))
        {
            GameEngine.BackgroundMusicMgr.PlayMusic(music, true);
        }
    }

    void SetTvMatch(string player1, string player2, bool isPvP, string courseId, string sessionToken, bool botInUse)
    {
        GameEngine.GolfMgr.InitGolfTvChannel(player1, player2, isPvP, courseId, sessionToken, botInUse);
    }

    /// <Summary>
    /// Stuff to do whenever switching the tv content
    /// </Summary>
    void ResetContent()
    {
        if (MainUI.ScreenText.isActiveAndEnabled)
        {
            MainUI.ScreenText.SwitchOut();
        }

        ContentType = NetPacketTVChannelInit.ContentType.None;

        GameEngine.BackgroundMusicMgr.StopMusic();
    }

    public void ExitGolf()
    {
        // Only a live match or replay falls back to the waiting screen; ContentType is cleared
        // afterwards, so later ExitGolf calls do nothing until new content arrives.
        if (IsLive && (ContentType == NetPacketTVChannelInit.ContentType.Matchmaking || ContentType == NetPacketTVChannelInit.ContentType.Replay))
        { 
                SetTvNoContent();
                ContentType = NetPacketTVChannelInit.ContentType.None;
        }
    }

    public bool IsLive
    {
        get { return m_sm.StateName == k_stateLive; }
    }

    public bool IsConnecting
    {
        get { return m_sm.StateName == k_stateConnecting; }
    }

    public bool IsError
    {
        get { return m_sm.StateName == k_stateError; }
    }

    void InitStateMachine()
    {
        m_sm = new Shared.StateMachine("TvMgr");

        //states
        m_sm.AddState(new Shared.StateMachine.SMState(k_stateIdle, OnEntryIdle, OnUpdateIdle, OnExitIdle));
        m_sm.AddState(new Shared.StateMachine.SMState(k_stateRequesting, OnEntryRequesting, OnUpdateRequesting, OnExitRequesting));
        m_sm.AddState(new Shared.StateMachine.SMState(k_stateConnecting, OnEntryConnecting, OnUpdateConnecting, OnExitConnecting));
        m_sm.AddState(new Shared.StateMachine.SMState(k_stateLive, OnEntryLive, OnUpdateLive, OnExitLive));
        m_sm.AddState(new Shared.StateMachine.SMState(k_stateExit, OnEntryExit, OnUpdateExit, OnExitExit));
        m_sm.AddState(new Shared.StateMachine.SMState(k_stateError, OnEntryError, OnUpdateError, OnExitError));

        //initial state
        m_sm.Transition(k_stateIdle);
    }

    void OnEntryIdle(string previousState)
    {

    }

    void OnUpdateIdle()
    {
    }

    void OnExitIdle(string nextState)
    {

    }

    void OnEntryRequesting(string previousState)
    {
        UnityEngine.Debug.Log("TvMgr: Requesting Connection Info from Main");

        if (m_currentInfo == null)
        {
            m_errorMsg = "Tv Channel not available";
            m_sm.Transition(k_stateError);
        }

        // Clearing the reply makes OnUpdateRequesting wait for a fresh response rather than reuse
        // one from an earlier attempt.
        m_connectInfo = null;

        //set the beginning screen
        MainUI.ScreenText.SwitchIn();
        MainUI.ScreenText.SetContext(UIUtility.GetLocal(m_currentInfo.WaitingText), StopTv);

        // If no reply arrives in time, OnRequestTimeout moves to Error with an offline message.
        m_timerHandle = GameEngine.TimerMgr.AddTimer(15, OnRequestTimeout);

        //request conneciton info(sends to main server then calls back to the http connection manager)
        HttpTvChannelSelectReq request = new HttpTvChannelSelectReq(m_currentInfo.ChannelId);
        GameEngine.SendMainServer(request);
    }

    void OnUpdateRequesting()
    {
        //wait for the callback with the connection info
        if(m_connectInfo != null)
        {
            m_sm.Transition(k_stateConnecting);
        }
    }

    void OnExitRequesting(string nextState)
    {
        // Leaving Requesting cancels the timeout so that it cannot fire into a later state.
        GameEngine.TimerMgr.CancelTimer(m_timerHandle);
        m_timerHandle = 0;
    }

    void OnRequestTimeout()
    {
        // Zeroed before the transition, so the cancel in OnExitRequesting is given 0 instead of
        // the spent handle.
        m_timerHandle = 0; //auto deletes
        m_errorMsg = "Tv Channel is Offline";
        UnityEngine.Debug.LogError("TvMgr - Request Tv Channel Timeout");

        m_sm.Transition(k_stateError);
    }

    void OnEntryConnecting(string previousState)
    {
        // Only a Connecting status opens a session; Disabled and every other status go to Error,
        // each with its own message.
        if(m_connectInfo.ConnectStatus == net.velmevel.proto.TVChannelConnectStatus.Connecting)
        {
            UnityEngine.Debug.Log("TvMgr: Connecting to Tv Channel");

            UnityEngine.Debug.Log("TvMgr - Connect response (" + m_connectInfo.ConnectStatus.ToString() + ") for channel: " + m_connectInfo.ChannelId);

            SessionInfo tvSessionInfo = new SessionInfo();
            tvSessionInfo.m_playerId = GameEngine.PlayerMgr.LocalPlayer.UserId;
            tvSessionInfo.m_serverAddress = m_connectInfo.ServerIpAddress;
            tvSessionInfo.m_serverPort = m_connectInfo.ServerPort.ToString();
            tvSessionInfo.m_type = ChannelType.TVChannel;
            // Network failures on this session are reported to OnNetError.
            GameEngine.SessionConnector.ConnectSession(k_sessionName, tvSessionInfo, OnNetError);
        }
        else if(m_connectInfo.ConnectStatus == net.velmevel.proto.TVChannelConnectStatus.Disabled)
        {
            m_errorMsg = "This Tv Channel is Currently Disabled.";
            UnityEngine.Debug.LogError("TvMgr - Connect response (" + m_connectInfo.ConnectStatus.ToString() + ") for channel: " + m_connectInfo.ChannelId);

            m_sm.Transition(k_stateError);
        }
        else
        {
            m_errorMsg = "Failed to get Tv Channel";
            UnityEngine.Debug.LogError("TvMgr - Connect response (" + m_connectInfo.ConnectStatus.ToString() + ") for channel: " + m_connectInfo.ChannelId);

            m_sm.Transition(k_stateError);
        }
    }

    void OnUpdateConnecting()
    {
        // Polled each update until the session connector reports a connection; no timeout is set
        // for this state.
        if(GameEngine.SessionConnector.IsConnected)
        {
            m_sm.Transition(k_stateLive);
        }
    }

    void OnExitConnecting(string nextState)
    {
    }

    void OnEntryLive(string previousState)
    {
        UnityEngine.Debug.Log("TvMgr: Tv Channel connected");
        TvDisplayInfo info = GetDisplayInfo(TvChannelId);
        if (info != null)
        {
            // The chat channel name is the channel id in lower case; OnExitLive returns chat to
            // the global channel.
            GameEngine.ChatMgr.EnterChannel(info.ChannelId.ToLower());
        }
        MainUI.CheckOverlays();
    }

    void OnUpdateLive()
    {

    }

    void OnExitLive(string nextState)
    {
        GameEngine.ChatMgr.EnterGlobalChannel();
    }


    void OnEntryExit(string previousState)
    {
        // Resets the content before restoring the main scene, so that the text screen and music do
        // not linger over it.
        ResetContent();

        UnityEngine.Debug.Log("TvMgr: Exit");
        GameEngine.Instance.RestoreMainScene();
        MainUI.GameMain.SwitchIn();

        GameEngine.SessionConnector.DisconnectSession(k_sessionName);
    }

    void OnUpdateExit()
    {
        // Exit lasts a single update before returning to Idle, where a new RequestConnection can
        // start.
        m_sm.Transition(k_stateIdle);
    }

    void OnExitExit(string nextState)
    {

    }

    void OnEntryError(string previousState)
    {
        if (!string.IsNullOrEmpty(m_errorMsg))
        {
            m_useErrorDialog = true;
        }

        if (m_useErrorDialog)
        {
            // The dialog keeps the machine in Error until OK leads to Exit.
            MainUI.MessageBox.AddText(m_errorMsg, "ok", true, OnErrorOk, string.Empty);
        }
    }

    void OnUpdateError()
    {
        if(!m_useErrorDialog)
        {
            //if there is no error dialog, we want to see the "please wait" screen and then exit tv once the error is shown there
            m_sm.Transition(k_stateExit);
        }
    }

    void OnExitError(string nextState)
    {
        // With the channel data cleared, a retry has to go through RequestConnection again.
        m_errorMsg = null;
        m_currentInfo = null;
        m_connectInfo = null;

        // A match or replay that was running is ended through the golf manager's course-complete
        // path.
        if (ContentType == NetPacketTVChannelInit.ContentType.Matchmaking 
            || ContentType == NetPacketTVChannelInit.ContentType.Replay)
        {
            GameEngine.GolfMgr.OnCourseComplete();
        }
    }

    void OnErrorOk()
    {
        m_sm.Transition(k_stateExit);
    }

    void LoadTvDisplayInfo()
    {
        string jsonData = Common.SpreadsheetLoader.LoadData(k_fileName);
        // Every sheet in the file is read, so entries can be split across sheets.
        SpreadsheetReader sheetReader = new SpreadsheetReader(k_fileName, jsonData);

        foreach (string sheetName in sheetReader.Sheets)
        {
            sheetReader.Sheet = sheetName;
            for (int row = 0; row < sheetReader.RowsInSheet; row++)
            {
                TvDisplayInfo entry = new TvDisplayInfo();
                entry.LoadFrom(sheetReader, row);
                m_tvInfos.Add(entry);
            }
        }
    }

    TvDisplayInfo GetDisplayInfo(string tvId)
    {
        // Returns the first entry with an equal Tv Id, or null when none matches.
        return m_tvInfos.Find(entry => entry.TvId == tvId);
    }

    void OnNetError(NetError error)
    {
        if(error.Type == NetErrorType.SessionDisconnect)
        {
            //this is the only expected error type, if we receieve this we closed properly
            m_errorMsg = string.Empty;
            m_useErrorDialog = false;
        }
        else
        {
            m_useErrorDialog = true;
            m_errorMsg = "Lost Connection to TV Channel";
            UnityEngine.Debug.LogError("TvMgr - Network Error: " + error.Type.ToString() + " " + error.Description);
        }

        // Both cases enter Error; without a dialog, OnUpdateError then goes straight to Exit.
        m_sm.Transition(k_stateError);
    }
}
