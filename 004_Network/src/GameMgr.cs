/*
 * Starts the main menu once the engine is running and sends the player's menu choices to the
 * servers. Course selection and naming go to the main server over HTTP, and cheers go to the game
 * session. Watch-channel requests switch GolfMgr into watcher mode. GameRunning sets up the
 * tutorial, IAP, player prefs and music, then moves the GameMgrStateMachine into MainMenu.
 */
using Shared;
using Shared.Golf;
using UnityEngine;
using net.velmevel.proto;

// holds the state for the game and communicates with the main game server
// used by other managers to get/set info

public class GameMgr : IManager
{

    private GameMgrStateMachine mySM;

	/// <summary>
	/// Time of the last session_end trace; it starts at 0, so the first reported length counts from
	/// game start.
	/// </summary>
	float lastRecordTime;
    public GameMgr()
	{
	}

	// manager functions
    public override void Initialize()
	{
        InitializeSM();
    }

    public override void StartManager()
	{
    }

    public override void Shutdown()
	{
    }

	// Client Starts the game
	public void GameRunning()
	{
		GameEngine.TutorialMgr.StartTutorial();
		// One provider is registered, chosen by EnableUnityIAP, before OIap.Init runs.
		if(OIap.EnableUnityIAP())
		{
			//iab on
			OIap.Register(new UnityIapServiceProvider());
		}
		else
		{
			//iab off
			OIap.Register(new StandaloneIapServiceProvider(true));
		}
		OIap.Init();

		//initialize plauer prefs
		U2G.InitPlayerPrefs();

        bool activeDialog = false;

		// The main view is switched in only when the tutorial does not start an event; in that
		// case activeDialog is passed as true to SetDefaultMusic.
		if( !GameEngine.TutorialMgr.StartEvent() )
		{
			MainUI.GameMain.SwitchIn( true );
			
			MainUI.GameMain.SwitchMainView( UIMainViewType.view_game_play );
			
			activeDialog = true;
		}
		
		GameEngine.BackgroundMusicMgr.SetDefaultMusic( GameEngine.SoundMgr.SoundRes.GetGameSoundName("Menu Music" ), "Menu", activeDialog );

		
		// TransitionIfNot makes this a no-op when the menu state is already active.
		mySM.EnterMain();
	}

	private void InitializeSM()
	{
        mySM = new GameMgrStateMachine(this);
    }

	//the player has selected a course
	public void OnCourseSelect( string courseId, bool isPvP, bool isLive )
	{
		// Resetting first restarts the poll clock, so the WaitingTime sent with this initial
		// request is about 0.
		GameEngine.GolfMgr.ResetSession();

        SendCourseSelectReq(courseId, isPvP, isLive, true, false, GameEngine.GolfMgr.WaitingTime);
    }

    public void SendCourseSelectReq(string courseId, bool isPvP, bool isLive, bool initialReq, bool finalReq, float waitSeconds)
    {
        HttpPktPlayerSelectCourseReq req = new HttpPktPlayerSelectCourseReq( 
			courseId, isPvP, isLive, initialReq, finalReq, waitSeconds );
        GameEngine.SendMainServer(req);

        // The dialog then depends on the course: party-cup courses open the minigame dialog, live
        // play opens the live search, and everything else opens the search-match dialog for the
        // course.
        GameEngine.GolfMgr.SetCourseId(courseId);

		// Party cup....This needs improvement, this is a hack.
		if ( GameEngine.CourseMgr.GetCourseType(courseId) == net.velmevel.proto.CourseType.COURSE_TYPE_MINIGAME_PARTY_CUP )
		{
			Debug.Log("Entering Party Cup...");
			MainUI.EnterMiniGame.OpenDialog( UIUtility.GetLocal("MINIGAME/ENTER_PARTY_CUP"), string.Empty );
		}
		else
		if ( U2G.PlayOnLive )
		{
			MainUI.LiveSearch.OpenDialog( null, string.Empty );
		}
		else
		{
			MainUI.SearchMatch.OpenDialog( G2U.Convert2UICourseItemInfo( GameEngine.CourseMgr.GetCourseInfo(courseId) ), string.Empty );
		}


        // Any course request switches GolfMgr back to player mode, which also makes IsWatcher
        // false.
        GameEngine.GolfMgr.IsPlayer = true;
    }

    public void OnPlayerName( string name )
	{
		HttpPktPlayerSetNameReq req = new HttpPktPlayerSetNameReq( name );
		GameEngine.SendMainServer( req );
	}
	
	// A noob is selecting Watch Live Favs
	public void OnWatchChannelSelect()
	{
		HttpPktPlayerSelectWatchChannelReq req = new HttpPktPlayerSelectWatchChannelReq();
		GameEngine.SendMainServer( req );
		// The screen text's exit callback returns to the main view and idles the GolfMgr state
		// machine.
		G2U.SetScreenText( UIUtility.GetLocal("SYSTEM/SEARCHING_FOR_LIVE_MATCH"), GameEngine.GolfMgr.OnExitWatcherChannel );
        MainUI.ScreenText.SwitchIn();

		//Set flag
		GameEngine.GolfMgr.IsWatcher = true;
	}
	
	// send a cheer to a user
	public void SendCheerRequest( string cheerToPlayerId, string cheerId, string fromPlayerId, string sessionToken )
	{
		NetPacketCheerRequest packet = new NetPacketCheerRequest();
		packet.CheerToPlayerId	= cheerToPlayerId;
		packet.CheerId			= cheerId;
		packet.CheerFromPlayerId= fromPlayerId;
        packet.SessionToken      = sessionToken;
		// Cheers travel over the game session connection, not through the main HTTP server.
		GameEngine.SessionMgr.SendPacket(packet);  
	}

    void OnApplicationPause( bool isPause )
    {
        // Only on pause, this traces session_end with the player's levels and the seconds since
        // the last trace, then restarts that clock. Without a local player nothing is traced or
        // reset.
        if (isPause)
        {
            Player player = GameEngine.PlayerMgr.LocalPlayer;

            if (player != null)
            {
				OBi.TraceEvent( "session_end",
								OBi.BuildDict( "level", player.Info.Level.ToString(), "social_level", player.Info.SocialLevel.ToString(), "vip_level", player.Info.VipLevel.ToString(),
								"session_length", (Time.time - lastRecordTime).ToString() ) );

				lastRecordTime = Time.time;
            }
        }
    }

}
