/*
 * Keeps the client's golf match state: whether the local user plays or watches, the course, both
 * golfer ids and the session info. It forwards server events to a GolfMgrStateMachine and the UI.
 * Matchmaking is polled: PollForMatch counts attempts against m_maxPolls, while StopMatch only
 * sets a flag that the next poll acts on. Once a session is known, InitSession or
 * InitWatcherSession fills SessionInfo and asks the state machine to connect. Bets, course start,
 * completion and rewards then move that machine on.
 */
using System.Collections.Generic;
using Shared;
using UnityEngine;
using System;
using net.velmevel.proto;

// manage the golf course, are we solo, pvp, a watcher. What course are we playing?

public class GolfMgr : IManager
{
	/// <summary>
	/// Name used to disconnect the game session when the course completes.
	/// </summary>
	public static readonly string k_sessionName = "GolfMgrSM";
	private GolfMgrStateMachine m_stateMachine;

    public GolfMgr()
	{
	}

    public override void Initialize()
	{
        InitializeSM();


		// Every Initialize puts the manager back in player mode.
		m_isPlayer		= true;
    }

    public override void StartManager()
	{
    }

    public override void Shutdown()
	{
    }

	/// <summary>
	/// Ticks the state machine, so InitializeSM must have run first or m_stateMachine is null here.
	/// </summary>
	private void Update()
	{
        m_stateMachine.Update();
    }

    public SessionInfo SessionInfo { get; private set; }
    public string SessionToken { get; private set; }
    public string CourseId { get; private set; }
    public bool IsWin { get; private set; }
	private bool m_isPlayer = true;
	public bool IsPlayer
    {
        get
        {
            return m_isPlayer;
        }

        set
        {
            m_isPlayer = value;
        }
    }

	/// <summary>
	/// IsWatcher is not separate state: setting it writes the inverse into m_isPlayer, so exactly
	/// one of IsPlayer and IsWatcher is true.
	/// </summary>
	public bool IsWatcher
	{
		get
		{
			return !m_isPlayer;
		}
		set
		{
			m_isPlayer = !value;
		}
	}

	public bool BotInUse { get; set; }
	public bool IsPvPTVMatch { get; set; }

	public bool IsInWatchingState
	{
		get
		{
			// Reports false until the state machine has been created.
			return (m_stateMachine == null) ? false : m_stateMachine.IsInWatchingState();
		}
	}

    public string Golfer1Id { get; private set; }
    public string Golfer2Id { get; private set; }

    private void InitializeSM()
	{
        m_stateMachine = new GolfMgrStateMachine(this);
    }

    /// <summary>
    /// m_polls counts PollForMatch calls since the last reset, and m_polling marks an active
    /// search. m_needStopMatch holds a pending StopMatch, and m_pollStartTime is the realtime value
    /// that WaitingTime measures from.
    /// </summary>
    private int m_polls;
    private bool m_polling;
    private float m_pollStartTime;
    private bool m_needStopMatch;
    /// <summary>
    /// A search allows 15 polls: the 15th is flagged as final and the 16th ends in a timeout.
    /// </summary>
    private int m_maxPolls = 15;

    public void ResetSession()
	{
        m_needStopMatch	= false;
        m_polling		= false;
        m_polls			= 0;
        m_pollStartTime = Time.realtimeSinceStartup;
    }

    public float WaitingTime
    {
        get {
            // Uses realtime since startup, so Time.timeScale does not slow it. Results below 0.01
            // seconds are reported as 0: 0.004 becomes 0, while 0.02 stays 0.02.
            var t = Time.realtimeSinceStartup - m_pollStartTime;

            // eat that stupid small time delta, the timer hits the min at like half a second without
            // this... bin it if not needed
            if (t < 0.01)
                t = 0;

            return t;
        }
    }

    public void StartBetPhase(float bettingTimeLeft)
	{
		// Only one branch can run, because IsWatcher is always the inverse of IsPlayer.
		if (IsPlayer)
		{
			StartPlayerBetPhase(bettingTimeLeft);
		}
		else if (IsWatcher)
		{
            StartWatcherBetPhase(bettingTimeLeft);
		}
	}

	public void UpdateBetPhase(NetPacketUpdateBetting bPacket)
	{
		// A null packet is ignored entirely, so neither the timer nor the stored bet data changes.
		if (bPacket == null) return;

		if (IsPlayer)
		{
			UpdatePlayerBetPhase(bPacket.BettingSecondsLeft);
		}
        else if (IsWatcher)
		{
			UpdateWatcherBetPhase(bPacket.BettingSecondsLeft);
		}

		// The packet is stored before the percentage is read, so the UI shows the share from this
		// update.
		GameEngine.BetMgr.SetCurrentBetData(bPacket);

		float betPercent = U2G.GetSelectBettingPercent(GameEngine.BetMgr.CurrentBetData);
		G2U.UpdateBetCountPercent(betPercent);
	}
	
	//Player has get session from server
	public void InitSession( string courseId, string player1Id, string player2Id, string playerAuthToken, string serverAddress, string serverName, int serverPort, string sessionId, string sessionToken )
	{
		// Receiving a session ends any match search, so the poll count and the polling flag are
		// cleared here.
		m_polling = false;
		m_polls = 0;

		CourseId = courseId;

		Golfer1Id = player1Id;
		Golfer2Id = player2Id;

        // The port arrives as an int and is stored as a string. The player id comes from
        // PlayerMgr.LocalPlayer, which must already exist.
        this.SessionInfo = new SessionInfo () {
			m_playerId = GameEngine.PlayerMgr.LocalPlayer.UserId,
			m_playerSessionId = playerAuthToken,
			m_serverAddress = serverAddress,
			m_serverPort = serverPort.ToString (),
			m_type = ChannelType.Player,
            m_sessionId = sessionId,
            m_sessionToken = sessionToken
        };
        SessionToken = sessionToken;
        Debug.Log("InitSession session token is:" + sessionToken);

        //overwrite server address for local testing
        if ( ClientGlobals.ForceMainServerAddress )
		{
			// When ForceMainServerAddress is set, the session address is replaced by the main
			// server address; otherwise the address passed in is kept.
			Debug.Log("Forcing server address to " + ClientGlobals.MainServerAddress);
			this.SessionInfo.m_serverAddress = ClientGlobals.MainServerAddress;
		}
		else
		{
			this.SessionInfo.m_serverAddress = serverAddress;
		}

        // The connection is requested only after SessionInfo and SessionToken have their final
        // values.
        m_stateMachine.ConnectToSession();

	}
	
	/// <summary>
	/// Sets up watcher mode for a TV channel from ids, flags and token alone; SessionInfo is left
	/// as it was.
	/// </summary>
	public void InitGolfTvChannel( string golferId1, string golferId2, bool pvp, string courseId, string sessionToken, bool botInUse )
	{
		Golfer1Id = golferId1;
		Golfer2Id = golferId2;
		IsPlayer = false;
		IsWatcher = true;
		BotInUse = botInUse;
		IsPvPTVMatch = pvp;
        SessionToken  = sessionToken;

		CourseId = courseId;

		m_stateMachine.ConnectToSession();
	}

  //stop asking for match, close animation 
  public void StopMatch()
  {
      // Only an active search can be stopped, and the flag is acted on by the next PollForMatch,
      // not here.
      if (m_polling)
      {
          m_needStopMatch = true;
      }
  }

	// we are polling for match, update UI, retry (until our polls expire). Called from outs
	// outside loop. See state machine for details
  public void PollForMatch( string courseId, bool isPvP, bool isLive )
  {
      // The first poll of a search resets the counters and restarts the wait clock.
      if (!m_polling)
      {
          ResetSession();
          m_polling = true;
      }

      // if we are stoping, stop this. Then return to main
      if (m_needStopMatch)
      {
          // A pending stop resets the search, force-stops the search UI and returns to the main
          // view without polling again.
          ResetSession();
          MainUI.SearchMatch.ForceStopMatch();

          MainUI.GameMain.SwitchIn(true);
          return;
      }

	  // With m_maxPolls at 15, calls 1 to 14 poll normally. Call 15 polls with isTimeOut true, and
	  // call 16 shows the timeout message without polling.
	  m_polls++;

	  // exit if max polls is reached...
	  if( m_polls > m_maxPolls )
	  {
		  // m_polling stays true here; only ResetSession and InitSession clear it.
		  OnMatchMakeTimeout();
		  return;
	  }

	  bool isTimeOut = ( m_polls == m_maxPolls );

	  m_stateMachine.PollForMatch( courseId, isPvP, isLive, isTimeOut );
  }

    public void OnMatchMakeTimeout()
    {
        // The OK button runs OnMatchMakeTimeoutFinalize, which closes whichever search dialog is
        // open and returns to the main view. The match_not_found event is traced at once, before
        // the player answers.
        string text = "Unable to find match";

        MainUI.MessageBox.AddText(text, UIUtility.GetLocal("OK"),false,OnMatchMakeTimeoutFinalize);

		OBi.TraceEvent( "match_not_found", new Dictionary<string, string>() );
	}
      
    private void OnMatchMakeTimeoutFinalize()
	{
        if (MainUI.SearchMatch.IsDialogInDisplaying())
            MainUI.SearchMatch.CloseDialog();

        if (MainUI.LiveSearch.IsDialogInDisplaying())
            MainUI.LiveSearch.CloseDialog();
		
		if (MainUI.EnterMiniGame.IsDialogInDisplaying())
			MainUI.EnterMiniGame.CloseDialog();

        MainUI.GameMain.SwitchIn( true );
    }

    // we found our match!
    public void StartCourse( string courseId, List<int> pars )
	{
		// close search dialog if necessary
		G2U.StartCourse();

		// CourseMgr starts the course with its pars before the state machine goes active.
		GameEngine.CourseMgr.StartCourse( courseId, pars );

        m_stateMachine.TransitionActive();
    }

	public void GolferForfeit( string playerId, string reason )
	{
		// Uses the current hole and par from HoleMgr and falls back to the name Golfer when the
		// player is unknown. The popup is chosen by the reason string, and then the hole is forced
		// complete.
		int hole = GameEngine.HoleMgr.HoleNumber;
		int par = GameEngine.HoleMgr.HolePar;
		string golferName = "Golfer";

		Player player = GameEngine.PlayerMgr.GetPlayer ( playerId );

		if( null != player )
		{
			golferName = player.Info.UserName;
		}

		GameEngine.GolfPopupMgr.SetGolfPopup( GameEngine.GolfPopupMgr.GetPopupData( reason ), hole, par, golferName );
		GameEngine.HoleMgr.ForceComplete ();
	}

	//game is comeplete, exit course, and send reward request,
	//once we hear back, show dialog with rewards.
	public void OnCourseComplete()
	{
		// The game session is disconnected before the state machine moves on through
		// CourseComplete.
		GameEngine.SessionConnector.DisconnectSession( k_sessionName );
        m_stateMachine.CourseComplete();
    }

	public void ForceExit()
	{
		// Completes the course the same way as OnCourseComplete, then also stops TV playback.
		OnCourseComplete();
		GameEngine.TvMgr.StopTv();
	}

	public void SetGolfRewards( HttpPlayerGolfRewardsRsp rsp )
	{
		// After the rewards are shown, IsWin records the server's result and course info is
		// requested again before the state machine is told.
		G2U.SetGolfRewards( rsp );
		this.IsWin = rsp.IsWin;
		GameEngine.CourseMgr.RequestCourseInfo();
        m_stateMachine.RewardsReceived();
	}

	// call when server responds, rewards shown, send to outer
	public void OnRewardsExit()
	{
        m_stateMachine.RewardsComplete();
    }
	
	private void StartPlayerBetPhase(float bettingTime)
	{
		if (IsPlayer)
		{
			m_stateMachine.WaitForBet();

			InitPlayerBetScreen(bettingTime);
		}
	}
    public void UpdatePlayerBetPhase(float bettingTime)
    {
        G2U.UpdateBetTime(bettingTime);
    }

    private void InitPlayerBetScreen(float bettingTimeLeft)
    {
        // Requests a bet sync with this session's token, shows the time left, closes any open
        // search dialog and opens the player lobby.
        GameEngine.BetMgr.SendSyncBetReq(this.SessionToken);
        G2U.UpdateBetTime(bettingTimeLeft);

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

        MainUI.PlayerLobby.SwitchIn(true);
    }


    public void InitWatcherSession( ProtoGameSessionInfo sessionInfo, string player1Id, string player2Id, string sessionToken )
    {
        Golfer1Id = player1Id;
        Golfer2Id = player2Id;

        // Watcher sessions use the Tv channel type, and the server's session id fills both the
        // player session id and the session id.
        this.SessionInfo = new SessionInfo() {
			m_playerId = GameEngine.PlayerMgr.LocalPlayer.UserId,
            m_playerSessionId = sessionInfo.SessionId,
            m_serverAddress = sessionInfo.ServerAddress,
            m_serverPort = sessionInfo.ServerPort.ToString(),
			m_type = ChannelType.TVChannel,
            m_sessionId = sessionInfo.SessionId,
            m_sessionToken = sessionToken
        };
        SessionToken = sessionToken;
        Debug.Log("InitWatcherSession session token is:" + sessionToken);

        //overwrite server address for local testing
        if ( ClientGlobals.ForceMainServerAddress )
		{
			Debug.Log("Forcing server address to " + ClientGlobals.MainServerAddress);
			this.SessionInfo.m_serverAddress = ClientGlobals.MainServerAddress;
		}
		else
		{
			this.SessionInfo.m_serverAddress = sessionInfo.ServerAddress;
		}

        m_stateMachine.ConnectToSession();
    }

    private void StartWatcherBetPhase(float bettingTime)
    {
        m_stateMachine.WaitForBet();
        InitWatcherBetScreen(bettingTime);
    }

    private void UpdateWatcherBetPhase(float bettingTime)
    {
        // If the betting lobby is not active when an update arrives, it is switched in, then given
        // the time left.
        if (!MainUI.BettingLobby.isActiveAndEnabled)
        {
            MainUI.BettingLobby.SwitchIn();
        }

        MainUI.BettingLobby.UpdateBetTime(bettingTime);
    }

    private void InitWatcherBetScreen(float bettingTimeLeft)
    {
        // Works like the player version, but opens the betting lobby and closes no search dialogs.
        GameEngine.BetMgr.SendSyncBetReq(this.SessionToken);
        G2U.UpdateBetTime(bettingTimeLeft);

        MainUI.BettingLobby.SwitchIn();
    }

	public void SetGolfBetRewards( HttpBetReceiveRewardRsp message )
	{
        G2U.SetGolfBetRewards ( message );

        // Music is chosen only when the course is known: WinMusic if the selected id equals the
        // winner id, otherwise LossMusic.
        var courseInfo = GameEngine.CourseMgr.GetCourseInfo(CourseId);
        if (courseInfo != null)
        {
            if (message.SelectId.Equals(message.WinerId))
            {
                GameEngine.BackgroundMusicMgr.PlayMusic(courseInfo.WinMusic, false);
            }
            else
            {
                GameEngine.BackgroundMusicMgr.PlayMusic(courseInfo.LossMusic, false);
            }
        }
	}

    public void PollForGolfBetRewards()
    {
        m_stateMachine.SendBetRewardPoll();
    }

    public void PollWatcherChannel()
    {
        m_stateMachine.PollForWatcherChannel();
    }

    public void OnExitWatcherChannel()
    {
        MainUI.GameMain.SwitchIn(true);
          
        m_stateMachine.GoIdle();
    }

    public void LoadGolferPlayerInfo()
    {
		// Cached remote copies of both golfers are cleared first. A request then goes out for each
		// non-empty id that PlayerMgr does not hold.
		GameEngine.PlayerMgr.ClearRemotePlayer(Golfer1Id);
		GameEngine.PlayerMgr.ClearRemotePlayer(Golfer2Id);

        if ( !String.IsNullOrEmpty( Golfer1Id ) && !GameEngine.PlayerMgr.HasPlayer( Golfer1Id ) )
        {
			HttpPktPlayerGetPlayerReq req = new HttpPktPlayerGetPlayerReq( Golfer1Id, true, true, true );
			GameEngine.SendMainServer( req );
		}

		if ( !String.IsNullOrEmpty(Golfer2Id) && !GameEngine.PlayerMgr.HasPlayer(Golfer2Id) )
        {
			HttpPktPlayerGetPlayerReq req = new HttpPktPlayerGetPlayerReq( Golfer2Id, true, true, true );
			GameEngine.SendMainServer( req );
		}
	}

    public bool HasGolferPlayerInfo()
    {
        // Empty ids count as loaded: with Golfer2Id empty, only Golfer1Id has to be present for
        // this to return true.
        if (!String.IsNullOrEmpty(Golfer1Id) && !GameEngine.PlayerMgr.HasPlayer(Golfer1Id))
        {
            return false;
        }

        if (!String.IsNullOrEmpty(Golfer2Id) && !GameEngine.PlayerMgr.HasPlayer(Golfer2Id))
        {
            return false;
        }
        
        return true;
    }

    public void LoadGolfersIntoGolferMgr()
    {
        // Golfer1 is blue and Golfer2 is red. Ids that are empty or have no loaded player are
        // skipped without error.
        GameEngine.GolferMgr.ClearGolfers();

        AddGolfer(Golfer1Id, UIRoleColorType.Role_Blue);
        AddGolfer(Golfer2Id, UIRoleColorType.Role_Red);
    }

	private void AddGolfer(string GolferId, UIRoleColorType colorType)
    {
        if (!String.IsNullOrEmpty(GolferId))
        {
            Player Golfer = GameEngine.PlayerMgr.GetPlayer(GolferId);

            if (Golfer != null)
            {
                GameEngine.GolferMgr.AddGolfer(Golfer, colorType, IsWatcher);
            }
        }
    }

	public void SetCourseId( string courseId )
	{
		// Also set by SendCourseSelectReq, before any session exists.
		CourseId = courseId;
	}
}
