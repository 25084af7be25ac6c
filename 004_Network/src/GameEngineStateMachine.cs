/*
 * Drives client startup as a state machine keyed by strings and ticked by Update. It loads the UI
 * scene, then takes one of two paths. In dev mode it opens a direct game session and a debug test
 * scene. Otherwise it waits for the account, logs in to the main server with timed retries, waits
 * for player, course and HUD data, and enters the running state. Login results arrive through an
 * onLogin callback that is subscribed only while MainConnect is active. While registered as a
 * loading-screen listener, it reports a status text and a progress value that the states move from
 * 0 to 1.
 */
using UnityEngine;
using UnityEngine.Purchasing;
using DG.Tweening;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using Shared;
using net.velmevel.proto;

// Main loop of the game engine.
// Input the UpdateGameEngine function.
public class GameEngineStateMachine : ILoadingScreen
{
	/// <summary>
	/// State keys used by AddState, Transition and IsState; the same string must be used in all
	/// three places for a state to be reached or recognised.
	/// </summary>
	private readonly string k_initUI = "InitUI";
	private readonly string k_debugInitSession = "DebugInitSession";
	private readonly string k_debugTestScene = "DebugTestScene";
	private readonly string k_debug = "Debug";
	private readonly string k_waitAccount = "WaitAccount";
	private readonly string k_mainConnect = "MainConnect";
	private readonly string k_mainRetryWaiting = "MainRetryWaiting";
	private readonly string k_mainLoad = "MainLoad";
	private readonly string k_gameRunning = "GameRunning";

	private GameEngine m_gameEngine;
	private Shared.StateMachine m_sm;

	public GameEngineStateMachine(GameEngine ge)
	{
		m_gameEngine = ge;
		m_sm = new Shared.StateMachine("GameStateMachine", Shared.StateMachine.SM_Mode.DefaultToSame);

		m_sm.AddState(new Shared.StateMachine.SMState(k_initUI,
													new System.Action<string>(OnEntryInitUI),
													new System.Action(OnUpdateInitUI),
													new System.Action<string>(OnExitInitUI)));

		m_sm.AddState(new Shared.StateMachine.SMState(k_debugInitSession,
													new System.Action<string>(OnEntryDebugInitSession),
													new System.Action(OnUpdateDebugInitSession),
													new System.Action<string>(OnExitDebugInitSession)));

		m_sm.AddState(new Shared.StateMachine.SMState(k_debugTestScene,
													new System.Action<string>(OnEntryDebugTestScene),
													new System.Action(OnUpdateDebugTestScene),
													new System.Action<string>(OnExitDebugTestScene)));

		// Debug has no handlers, so once entered the machine does nothing further until
		// RestartTest or another outside call moves it.
		m_sm.AddState(new Shared.StateMachine.SMState(k_debug));

		// WaitAccount only polls OAccount.IsReady each frame; it has no entry or exit work.
		m_sm.AddState(new Shared.StateMachine.SMState(k_waitAccount, null, new System.Action(OnUpdateWaitAccount)));

		m_sm.AddState(new Shared.StateMachine.SMState(k_mainConnect,
													new System.Action<string>(OnEntryMainConnect),
													new System.Action(OnUpdateMainConnect),
													new System.Action<string>(OnExitMainConnect)));

		m_sm.AddState(new Shared.StateMachine.SMState(k_mainRetryWaiting,
													new System.Action<string>(OnEntryMainRetryWaiting),
													new System.Action(OnUpdateMainRetryWaiting),
													new System.Action<string>(OnExitMainRetryWaiting)));

		m_sm.AddState(new Shared.StateMachine.SMState(k_mainLoad,
													new System.Action<string>(OnEntryMainLoad),
													new System.Action(OnUpdateMainLoad),
													new System.Action<string>(OnExitMainLoad)));

		m_sm.AddState(new Shared.StateMachine.SMState(k_gameRunning,
													new System.Action<string>(OnEntryGameRunning),
													new System.Action(OnUpdateGameRunning),
													new System.Action<string>(OnExitGameRunning)));

		// Startup always begins with InitUI, whose entry starts loading the UI scene.
		m_sm.Transition(k_initUI);
	}

	public void Update()
	{
		// The owner must call this every frame; every polling state below advances only from here.
		m_sm.Update(Time.deltaTime);
	}

	public void RestartTest()
	{
		// Re-entering the debug test scene runs its entry again, so the course and player debug
		// packets are sent again from scratch.
		m_sm.Transition(k_debugTestScene);
	}

	private void OnEntryInitUI(string previousState)
	{
		// The additive load keeps the current scene; OnUpdateInitUI then polls MainUI.IsReady
		// until the UI exists.
		SceneManager.LoadScene("UI", LoadSceneMode.Additive);
	}

	private void OnUpdateInitUI()
	{
		if (MainUI.IsReady)
		{
			// Progress reset and listener registration wait for MainUI.IsReady because the loading
			// screen is reached through MainUI.
			m_loadingProgress = 0;
			MainUI.LoadingScreen.AddListener(this);

			if (m_gameEngine.IsDevMode)
			{
				m_sm.Transition(k_debugInitSession);
			}
			else
			{
				m_gameEngine.RestoreMainScene();
				m_sm.Transition(k_waitAccount);
			}
		}
	}

	private void OnExitInitUI(string nextState)
	{
		// Runs on every way out of InitUI, so UIReady is signalled in both dev and normal startup.
		m_gameEngine.UIReady();
	}

	private void OnUpdateWaitAccount()
	{
		if (OAccount.IsReady)
		{
			m_sm.Transition(k_mainConnect);
		}
	}

	private void OnEntryDebugInitSession(string previousState)
	{
		string courseIp = GameConfigData.GetString("SessionServer", string.Empty);
		string coursePort = GameConfigData.GetString("SessionPort", string.Empty);

		SessionInfo sessionInfo = new SessionInfo();
		// The same player id fills both the player id and the player session id.
		sessionInfo.m_playerId = Globals.playerId1;
		sessionInfo.m_playerSessionId = Globals.playerId1;
		sessionInfo.m_serverAddress = courseIp;
		sessionInfo.m_serverPort = coursePort;
		sessionInfo.m_type = ChannelType.Player;

		// Connecting is asynchronous; OnUpdateDebugInitSession polls IsConnected and IsError to
		// find the outcome.
		GameEngine.SessionConnector.ConnectSession("DirectGolf", sessionInfo);
	}

	private void OnUpdateDebugInitSession()
	{
		{
			// Both outcomes lead on. Success goes to Debug or DebugTestScene depending on
			// DebugState, and an error goes straight to DebugTestScene. Success outside dev mode
			// leaves the state unchanged.
			if (GameEngine.SessionConnector.IsConnected)
			{
				if (m_gameEngine.IsDevMode)
				{
					if (m_gameEngine.DebugState)
					{
						m_sm.Transition(k_debug);
					}
					else
					{
						m_sm.Transition(k_debugTestScene);
					}
				}
			}
			else if (GameEngine.SessionConnector.IsError)
			{
				m_sm.Transition(k_debugTestScene);
			}
		}
	}

	private void OnExitDebugInitSession(string nextState)
	{
		// Set on every exit, so the engine is marked ready even when the session ended with an
		// error.
		m_gameEngine.IsReady = true;
	}

	private void OnEntryDebugTestScene(string previousState)
	{
		// Builds a debug golfer from a GolfBagDataLoader, then sends its club, each boost and each
		// spell, with quantities, to the session server in one player packet.
		GolfBagDataLoader golfBagData = new GolfBagDataLoader();

		Golfer golfer = GameEngine.GolferMgr.DebugAddGolfer(Globals.playerId1, golfBagData);

		string sceneName = SceneManager.GetActiveScene().name;

		// The active scene's name is sent as the course to set.
		GameEngine.SessionMgr.SendPacket(new Shared.NetPacketDebugSetCourse(sceneName));
		Shared.NetPacketDebugSetPlayer debugSetPkt = new Shared.NetPacketDebugSetPlayer(golfer.PlayerId);

		debugSetPkt.SetClub(golfer.GolfBag.Club.ClubId);

		foreach (Shared.Golf.BallBoost boost in golfer.GolfBag.Boosts)
		{
			debugSetPkt.AddBoost(boost.BoostId, boost.Quantity);
		}

		foreach (Spell spell in golfer.GolfBag.Spells)
		{
			debugSetPkt.AddSpell(spell.SpellId, spell.Quantity);
		}

		GameEngine.SessionMgr.SendPacket(debugSetPkt);

		// Test scenes run with PvP turned off on the HUD and without this object as a
		// loading-screen listener.
		MainUI.HUD.SetPvp(false);

		MainUI.LoadingScreen.RemoveListener(this);
	}

	private void OnUpdateDebugTestScene()
	{
		{
			// A session error shows a localized message and drops to the handler-less Debug state.
			if (GameEngine.SessionConnector.IsError)
			{
				MainUI.MessageBox.AddText(UIUtility.GetLocal("ERROR/SESSION_ERROR"), UIUtility.GetLocal("OK"));
				m_sm.Transition(k_debug);
			}
		}
	}

	private void OnExitDebugTestScene(string nextState)
	{

	}

	private void OnEntryMainConnect(string previousState)
	{
		// Subscribed on each entry and removed in OnExitMainConnect, so each login attempt holds
		// exactly one handler, however many retries have happened.
		GameEngine.HttpNetworkClient.onLogin += HandleLoginResult;

		m_loadingProgress = 0.2f;

		Debug.Log("GESM - Logging in to Main server");
		m_gameEngine.RequestLoginMainServer();
	}

	private void HandleLoginResult(OHttpNetworkClient.Error errorCode, string errorMsg, string extraData)
	{
		// Stores the error code and message for OnEntryMainRetryWaiting, which chooses the retry
		// policy from the code and shows the message.
		Debug.LogFormat("GESM - HandleOnLogin errorCode={0}, errorMsg={1}, extraData={2}", errorCode, errorMsg, extraData);

		m_loginErrorCode = errorCode;
		m_loginErrorMsg = errorMsg;

		if (errorCode == OHttpNetworkClient.Error.None)
		{
			Debug.Log("GESM - Connected to Main server");

			m_sm.Transition(k_mainLoad);
			// Response processing on the HTTP client is switched on only after a successful login.
			GameEngine.HttpNetworkClient.CanProcessResponse = true;
		}
		else
		{
			m_sm.Transition(k_mainRetryWaiting);
		}
	}

	private void OnUpdateMainConnect()
	{

	}

	private void OnExitMainConnect(string nextState)
	{
		GameEngine.HttpNetworkClient.onLogin -= HandleLoginResult;
	}

	private void OnEntryMainRetryWaiting(string previousState)
	{
		// Timeout and Network errors default to a 1 second interval and 3 tries. Ban shows a quit
		// dialog and returns without scheduling a retry, so the machine stays in this state. Any
		// other error defaults to 5 seconds and 1 try. With Network defaults, failures one and two
		// raise the count to 1 and 2 and retry after 1 second. Failure three reaches 3, resets the
		// count to 0, waits LoginRetryInterval and shows the failure dialog, so later dialogs come
		// every third failure.
		float retryInvterval = 0;
		int retryMax = 0;

		switch (m_loginErrorCode)
		{
			case OHttpNetworkClient.Error.Timeout:
			case OHttpNetworkClient.Error.Network:
				retryInvterval = GameConfigData.GetFloat("LoginTimeoutRetryInterval", 1);
				retryMax = GameConfigData.GetInt("LoginTimeoutRetryMax", 3);
				break;

			case OHttpNetworkClient.Error.Ban:
				MainUI.MessageBoxFrontLoading.AddText(UIUtility.GetLocal("LOGIN/ACCOUNT_BANNED_DLG_MESSAGE"), UIUtility.GetLocal("LOGIN/QUIT"), HandleOnLoginBannedMsgConfirmed);
				return;

			default:
				retryInvterval = GameConfigData.GetFloat("LoginRetryInterval", 5f);
				retryMax = GameConfigData.GetInt("LoginRetryMax", 1);
				break;
		}

		// m_loginRetryCount is shared by all error kinds and is only ever reset to 0 here.
		m_loginRetryCount++;
		if (m_loginRetryCount >= retryMax)
		{
			m_loginRetryCount = 0;
			retryInvterval = GameConfigData.GetFloat("LoginRetryInterval", 5f);
			MainUI.MessageBoxFrontLoading.AddText(string.Format(UIUtility.GetLocal("LOGIN/LOGIN_FAILED_DLG_MESSAGE"), m_loginErrorMsg),
										UIUtility.GetLocal("LOGIN/RETRY"));
		}

		Debug.Log("GESM - Wait for " + retryInvterval + " seconds to retry connecting to Main server");

		// Invoker calls LoginRetryWaitingTimeout after the interval, which re-enters MainConnect
		// and sends a new login request.
		Invoker.Instance.Invoke(LoginRetryWaitingTimeout, retryInvterval);
	}

	private void HandleOnLoginBannedMsgConfirmed()
	{
	}

	private void LoginRetryWaitingTimeout()
	{
		m_sm.Transition(k_mainConnect);
	}

	private void OnUpdateMainRetryWaiting()
	{

	}

	private void OnExitMainRetryWaiting(string nextState)
	{
		// Invokes the front-loading message box's button action on every exit, including the one
		// driven by the retry timer.
		MainUI.MessageBoxFrontLoading.OnButton();
	}

	private void OnEntryMainLoad(string previousState)
	{
		Debug.Log("GESM - Requesting load from Main server");

		// Player data and course info are requested together; OnUpdateMainLoad waits until both
		// have arrived.
		HttpPktPlayerLoadReq req = new HttpPktPlayerLoadReq();
		GameEngine.SendMainServer(req);

		GameEngine.CourseMgr.RequestCourseInfo();
	}

	private void OnUpdateMainLoad()
	{
		bool isReady = true;
		// Progress grows by 0.01 each frame while waiting; starting from 0.2, it reaches 0.5 after
		// 30 frames.
		m_loadingProgress = Mathf.Min(m_loadingProgress + 0.01f, 1f);

		// All three conditions must hold in the same frame. HUD scene readiness does not depend on
		// either server request.
		isReady &= GameEngine.PlayerMgr.HasLocalPlayer;
		isReady &= GameEngine.CourseMgr.HasCourses();

		isReady &= MainHUDSceneMgr.IsReady;

		if (isReady)
		{
			m_sm.Transition(k_gameRunning);
		}
	}

	private void OnExitMainLoad(string nextState)
	{
		Debug.Log("GESM - Completed load from Main server");
	}

	private void OnEntryGameRunning(string previousState)
	{
		// Marks the engine ready, fills the progress bar and leaves the loading screen before
		// GameMgr.GameRunning starts the menu. It then raises the static onGameRunning event once
		// per entry.
		m_gameEngine.IsReady = true;
		m_loadingProgress = 1;
		MainUI.LoadingScreen.RemoveListener(this);

		GameEngine.GameMgr.GameRunning();

		if (onGameRunning != null)
		{
			onGameRunning();
		}

		Debug.Log("GESM - Running");
	}

	private void OnUpdateGameRunning()
	{

	}

	private void OnExitGameRunning(string nextState)
	{

	}

	private void ApplicationQuit()
	{
		m_gameEngine.CloseApp();
	}

	public string RequiresLoadingScreen()
	{
		// Returns localized loading text only for DebugInitSession, MainConnect and MainLoad. It
		// returns null in all other states, including WaitAccount and MainRetryWaiting.
		if (m_sm.IsState(k_debugInitSession))
		{
			return UIUtility.GetLocal("LOADING/CONNECTING_TO_SERVER");
		}
		else if (m_sm.IsState(k_mainConnect))
		{
			return UIUtility.GetLocal("LOADING/LOADING");
		}
		else if (m_sm.IsState(k_mainLoad))
		{
			return UIUtility.GetLocal("LOADING/LOADING");
		}

		return null;
	}

	public float progress
	{
		get
		{
			return m_loadingProgress;
		}
	}

	/// <summary>
	/// Written by HandleLoginResult and read when MainRetryWaiting is entered.
	/// </summary>
	private OHttpNetworkClient.Error m_loginErrorCode;
	private string m_loginErrorMsg;
	private int m_loginRetryCount;

	/// <summary>
	/// Static, so handlers attached here are shared by every instance, and this class never removes
	/// them.
	/// </summary>
	public static System.Action onGameRunning = null;

	private float m_loadingProgress;
}
