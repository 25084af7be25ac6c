/*
 * Signs the player in and links a Facebook account by driving a Stateless state machine through
 * login, binding and unbinding states, and keeps the resulting account id and password in
 * PlayerPrefs. The constructor registers the static instance, builds the machine and restores any
 * stored account. It then starts a login with the stored type, the only supported type, or the
 * SelectMethod trigger, whose entry action logs in with the first supported type. Express login
 * completes on the next Invoker call, while Google Play login authenticates, fetches a server auth
 * code and fires LoginSuccess or LoginError. Binding fires a bind trigger, obtains a token and
 * sends an HttpBindAccountReq; OnBindAccountRsp returns the machine to Ready or, on a conflict,
 * asks the player to pick the current or the other account.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class GameAccountServiceProvider : OAccount.ServiceProvider
{
    /// <summary>
    /// PlayerPrefs keys that keep the account type name, id and password between sessions.
    /// OnLoginRsp and _updateLocalAccount write them, GetLocalAccountInfo reads them and Logout
    /// deletes them.
    /// </summary>
    const string GAME_ACCOUNT_TYPE_KEY = "GameAccount_Type";
    const string GAME_ACCOUNT_ID_KEY = "GameAccount_ID";
    const string GAME_ACCOUNT_PASSWORD_KEY = "GameAccount_Password";

    /// <summary>
    /// Provider and platform strings that go into bind requests or are exposed through AuthProvider
    /// and SnsPlatform.
    /// </summary>
    const string AUTH_PROVIDER_GOOGLE_PLAY = "GOOGLE_PLAY";
    const string AUTH_PROVIDER_GAME_CENTER = "GAMECENTER";
    const string SNS_PLATFORM_GOOGLE_PLAY = "googleplay";
    const string SNS_PLATFORM_GAME_CENTER = "gamecenter";
    const string AUTH_PROVIDER_FACEBOOK = "FACEBOOK";

    /// <summary>
    /// Linked social ids copied from the login response; LoginSnsId reads and writes m_gpid.
    /// </summary>
    string m_fbid;
    string m_gpid;
    string m_gcid;
    /// <summary>
    /// Counts the conflict prompts shown by OnBindAccountRsp. While the count is 0, 1, 2 or 3 a
    /// prompt is shown and the count rises, so four prompts appear at most; once it reaches 4,
    /// later CONFLICT_CHOOSE responses are dropped.
    /// </summary>
    int m_clickTimes = 0;

    /// <summary>
    /// Credentials of the current account: empty strings after GetLocalAccountInfo when nothing is
    /// stored, and null after Logout.
    /// </summary>
    string m_id;
    string m_password;

    /// <summary>
    /// Last constructed instance, reached by the static UpdateLocalAccount and cleared by Reset.
    /// </summary>
    static GameAccountServiceProvider s_instance = null;

    /// <summary>账号服务个体构造</summary>
	public GameAccountServiceProvider()
	{
        // Set before any login starts, so UpdateLocalAccount can already reach this instance while
        // the constructor is still logging in.
        s_instance = this;

        // The machine must exist before Login runs, because Login begins with m_sm.CanFire.
        InitStateMachine();
        // Also sets m_accountType from PlayerPrefs, and that value picks the branch below.
        GetLocalAccountInfo(out m_id, out m_password);

        // A stored type is logged in again directly, without consulting SupportedAccountTypes.
        if (m_accountType != OAccount.Type.Unknown)
        {
            Login(m_accountType);
        }
        else if (SupportedAccountTypes.Count == 0)
        {
            Debug.LogError("No available login method!");
        }
        else if (SupportedAccountTypes.Count == 1)
        {
            Login(SupportedAccountTypes[0]);
        }
        else
        {
            // With two or more methods the machine enters SelectingMethod, whose entry action logs
            // in with index 0. GooglePlay is listed first, so it wins when both config flags are
            // on.
            m_sm.Fire(Trigger.SelectMethod);
        }
	} // public GameAccountServiceProvider()

    /// <summary>
    /// IsThirdPartyConnected compares these two ids. m_facebookSnsId is set from the Facebook token
    /// after a successful Facebook login or token refresh.
    /// </summary>
    string m_accountFacebookSnsId;
    string m_facebookSnsId;

    /// <summary>账号类型</summary>
	OAccount.Type m_accountType = OAccount.Type.Unknown;
    /// <summary>绑定账号类型</summary>
	OAccount.Type m_bindingType = OAccount.Type.Unknown;

    public string ServiceName
	{
		get
		{ 
			return "oa";
		} // public string ServiceName
	} // public string ServiceName

	//OAccount.ServiceProvider 接口
	public IList<OAccount.Type> SupportedAccountTypes
	{
		// Rebuilt on every read from two GameConfigData flags that default to true. The order
		// matters because the constructor and SelectingMethod take index 0. Both flags off gives
		// an empty list.
		get
		{
            List<OAccount.Type> types = new List<OAccount.Type>();

            if (GameConfigData.GetBool("LoginGooglePlayEnabled", true))
                types.Add(OAccount.Type.GooglePlay);
            if (GameConfigData.GetBool("LoginExpressEnabled", true))
                types.Add(OAccount.Type.Express);

            return types;
        } // public IList<Type> SupportedAccountTypes
    } // public IList<Type> SupportedAccountTypes

    public bool IsReady
    {
        get 
		{
			State state = m_sm.State;
			// Only Ready and LoginSkipped count as ready, so the provider is not ready during a
			// bind or unbind, even after a successful login.
			return (state == State.Ready) || (state == State.LoginSkipped);
        } // public bool IsReady
    } // public bool IsReady

    public bool IsLogin
    {
        get
        {
            return true;
        } // public bool IsLogin
    } // public bool IsLogin

    public OAccount.Type AccountType { get { return m_accountType; } }

    public string AccountId
	{
		get { return m_id; } // public string AccountId
	} // public string AccountId

	public string AccountKey
	{
		get { return m_password; } // public string AccountKey
	} // public string AccountKey

	public string AuthProvider
	{
		get
		{
			// Null or empty falls back to GOOGLE_PLAY, so this reports GOOGLE_PLAY before any
			// Google Play login and after Logout.
			if (string.IsNullOrEmpty(m_authProvider)) {
				return AUTH_PROVIDER_GOOGLE_PLAY;
			} // if (string.IsNullOrEmpty(m_authProvider))

			return m_authProvider;
		} // public string AuthProvider
	} // public string AuthProvider

	public string AuthData{ get { return m_authData; } }

	public string SnsPlatform { get { return m_snsPlatform; } }

	public string SnsId
    {
        get 
		{
			// Filled lazily from Google Play once the platform is authenticated, and null
			// otherwise. A cached value is replaced only by the Google Play login path, or cleared
			// by Logout.
			if (m_snsId == null && GooglePlayGames.PlayGamesPlatform.Instance.IsAuthenticated()) {
				m_snsId = GooglePlayGames.PlayGamesPlatform.Instance.GetUserId();
			} // if (m_snsId == null && GooglePlayGames.PlayGamesPlatform.Instance.IsAuthenticated())

			return m_snsId; 
        } // public string SnsId
    } // public string SnsId

    public bool IsSocialConnected
    {
        get
        {
            // True only while Google Play is signed in and its user id equals m_gpid, the Google
            // Play id that the server reported through OnLoginRsp or a bind response.
            if (IsAuthenticated() && SnsId == LoginSnsId)
                return true;
            return false;
        } // public bool IsSocialConnected
    } // public bool IsSocialConnected

    public string SnsName
	{
		get 
		{
			// Cached the same way as SnsId, but Logout does not clear m_snsName.
			if (m_snsName == null && GooglePlayGames.PlayGamesPlatform.Instance.IsAuthenticated())
			{
				m_snsName = GooglePlayGames.PlayGamesPlatform.Instance.GetUserDisplayName();
			} // if (m_snsName == null && GooglePlayGames.PlayGamesPlatform.Instance.IsAuthenticated())

			return m_snsName; 
		} // public string SnsName
	} // public string SnsName

    public string LoginSnsId
    {
        get { return m_gpid; } // public string LoginSnsId
        set { m_gpid = value; } // public string LoginSnsId
    } // public string LoginSnsId

	/// <summary>
	/// Allowed only where the Login trigger is permitted: Init, SelectingMethod and LoginError. The
	/// Start methods fire Login themselves.
	/// </summary>
	public bool Login(OAccount.Type accountType)
	{
		if (!m_sm.CanFire(Trigger.Login))
		{
			Debug.LogError("Unable to Login in state " + m_sm.State);
			return false;
		} // if (!m_sm.CanFire(Trigger.Login))

		bool success = false;
		switch (accountType)
		{
		case OAccount.Type.Express:
			success = StartLoginExpress();
			break;
		case OAccount.Type.GooglePlay:
			// true selects the login path of StartLoginGooglePlay rather than a bind.
			success = StartLoginGooglePlay(true);
			break;
        default:
			Debug.LogError("Unsupported login account type " + accountType);
			m_accountType = OAccount.Type.Unknown;
			return false;
		} // switch (accountType)

        // The type is recorded once the login has started. A Google Play login can still fail
        // later in its callback, and the type stays set when it does.
        if (success)
            m_accountType = accountType;

        return success;
    } // public bool Login(Type accountType)

    public bool Logout()
    {
        // Only account data changes here. No trigger is fired, so m_sm keeps its current state,
        // and m_snsName and the Facebook ids are left as they are.
        m_accountType = OAccount.Type.Unknown;
        m_id = null;
        m_password = null;
        m_authProvider = null;
        m_authData = null;
        m_snsPlatform = null;
        m_snsId = null;
        m_fbid = null;
        m_gpid = null;
        m_gcid = null;
        // With the type key gone, the next GetLocalAccountInfo reads Unknown, so a new provider
        // chooses a login method again.
        PlayerPrefs.DeleteKey(GAME_ACCOUNT_TYPE_KEY);
        PlayerPrefs.DeleteKey(GAME_ACCOUNT_ID_KEY);
        PlayerPrefs.DeleteKey(GAME_ACCOUNT_PASSWORD_KEY);
        PlayerPrefs.Save();
        return true;
    } // public bool Logout()

    /// <summary>
    /// When choosen is true, the check uses the BindAccountChoosen reentry for a player who picked
    /// an existing account; otherwise it uses the plain BindAccount permission from Ready.
    /// </summary>
    public bool BindAccount(OAccount.Type accountType, OAccount.BindAccountResultHandler callback = null, bool choosen = false)
	{
		if (choosen)
		{	
			if (!m_sm.CanFire (Trigger.BindAccountChoosen))
			{
				Debug.LogError ("Unable to Bind(choosen) in state " + m_sm.State);
				return false;
			}
		} // if (choosen)
		else 
		{
			if (!m_sm.CanFire (Trigger.BindAccount))
			{
				Debug.LogError ("Unable to Bind in state " + m_sm.State);
				return false;
			}
		} // else

		// Clears what a previous bind left behind before a new one starts, so the conflict prompt
		// cannot act on an old response.
		m_bindingType = OAccount.Type.Unknown;
		m_bindAccountRsp = null;
		m_bindingChoosen = false;
		bool success = false;

        switch (accountType)
		{
		case OAccount.Type.Facebook:
			// StartLoginFacebook fires the bind trigger itself before the asynchronous Facebook
			// login begins.
			success = StartLoginFacebook(choosen);
			break;
		default:
			Debug.LogError("Unsupported Bind account type " + accountType);
			return false;
		} // switch (accountType)

        if (success)
        {
            // The callback and the choosen flag are stored only after a successful start.
            // OnExitBindingAccount reports the result through m_bindAccountCallback.
            m_bindingType = accountType;
            m_bindAccountCallback = callback;
            m_bindingChoosen = choosen;
        } // if (success)

        return success;
	}

	/// <summary>
	/// Both id and password are required, and a response missing either changes nothing. Otherwise
	/// the account is stored as Express whatever type was used to log in, and the linked social ids
	/// are taken from the same response.
	/// </summary>
	public void OnLoginRsp(Dictionary<string, object> responseDict)
	{
		string id = OUtility.GetStringFromDict(responseDict, "id");
		string password = OUtility.GetStringFromDict(responseDict, "password");
		if (string.IsNullOrEmpty(id) || string.IsNullOrEmpty(password))
		{
			return;
		} // if (string.IsNullOrEmpty(id) || string.IsNullOrEmpty(password))

		PlayerPrefs.SetString(GAME_ACCOUNT_TYPE_KEY, OAccount.Type.Express.ToString());
		PlayerPrefs.SetString(GAME_ACCOUNT_ID_KEY, id);
		PlayerPrefs.SetString(GAME_ACCOUNT_PASSWORD_KEY, password);
		PlayerPrefs.Save();

		m_id = id;
		m_password = password;
		
		m_fbid = OUtility.GetStringFromDict(responseDict, "fbid");
		m_gpid = OUtility.GetStringFromDict(responseDict, "gpid");
		m_gcid = OUtility.GetStringFromDict(responseDict, "gcid");
	} // public void OnLoginRsp(Dictionary<string, object> responseDict)

	public void SilentAuthSocial()
	{
	} // public void SilentAuthSocial()

	#region 状态机控制

	/// <summary>状态机构造</summary>
	void InitStateMachine()
	{
		// Paths: Init or SelectingMethod go to LoggingIn on Login; LoggingIn goes to Ready or
		// LoginError; LoginError retries Login or returns to SelectingMethod on LoginErrorTimeout;
		// Ready goes to Init, BindingAccount or UnbindingAccount, and the last two come back to
		// Ready. Stateless throws on a trigger the current state does not permit, which is why
		// callers test CanFire first.
		var sm = new Stateless.StateMachine<State, Trigger>(State.Init);

		sm.Configure (State.Init)
			.Permit (Trigger.SelectMethod, State.SelectingMethod)
			.Permit (Trigger.Login, State.LoggingIn)
			;

		// Its entry action calls Login, so entering SelectingMethod fires Login again from inside
		// that transition.
		sm.Configure (State.SelectingMethod)
			.OnEntry (OnEntrySelectingMethod)
			.Permit (Trigger.Login, State.LoggingIn)
			;

		// The exit action ends any tracked HTTP request whether the login succeeded or failed.
		sm.Configure (State.LoggingIn)
			.OnEntry (OnEntryLoggingIn)
			.OnExit (OnExitLoggingIn)
			.Permit (Trigger.LoginSuccess, State.Ready)
			.Permit (Trigger.LoginError, State.LoginError)
			;

		// Login is permitted here so the entry action can fall back to Express. LoginErrorTimeout
		// returns to SelectingMethod, whose entry action tries again.
		sm.Configure (State.LoginError)
			.OnEntry (OnEntryLoginError)
			.OnExit (OnExitLoginError)
			.Permit (Trigger.LoginErrorTimeout, State.SelectingMethod)
			.Permit (Trigger.Login, State.LoggingIn)
			;

		sm.Configure (State.Ready)
			.Permit (Trigger.BindAccount, State.BindingAccount)
			.Permit (Trigger.FBBindAccount, State.BindingAccount)
			.Permit (Trigger.LogoutAccount, State.Init)
			.Permit (Trigger.UnbindAccount, State.UnbindingAccount)
			;

		// A reentry runs the exit and entry actions again, so each reentry cancels the running
		// bind timer and starts a new one.
		sm.Configure (State.BindingAccount)
			.OnEntry (OnEntryBindingAccount)
			.OnExit (OnExitBindingAccount)
			.PermitReentry (Trigger.BindAccountIdentityGenerated)
			.PermitReentry (Trigger.BindAccountChoosen)	// 客户选择登录旧账号，再次发送HTTP请求
			.Permit (Trigger.BindAccountError, State.Ready)
			.Permit (Trigger.BindAccountSuccess, State.Ready)
			.Permit (Trigger.BindAccountTimeOut, State.Ready)
			.Permit (Trigger.BindAccountCancel, State.Ready)
			;
        // Assigned before UnbindingAccount is configured; the field refers to the same object, so
        // that later configuration still applies.
        m_sm = sm;

		// Unbinding has a 10 second limit, and every outcome returns to Ready.
		sm.Configure (State.UnbindingAccount)
			.OnEntry (OnEntryUnbindingAccount)
			.OnExit (OnExitUnbindingAccount)
			.Permit (Trigger.UnbindAccountError, State.Ready)
			.Permit (Trigger.UnbindAccountSuccess, State.Ready)
			.Permit (Trigger.UnbindAccountTimeOut, State.Ready)
			;
	} // void InitStateMachine()

	#region 状态机切换事件

	void OnEntrySelectingMethod()
	{
		// 目前先用自动方式切
		var account_types = SupportedAccountTypes;
		// Falls back to Express when no type is configured, so the machine still leaves
		// SelectingMethod.
		if (account_types != null && account_types.Count > 0)
		{
			Login(account_types[0]);
		}
		else
		{
			Debug.LogError("No Supported Account Types, Will Force to login express");
			Login(OAccount.Type.Express);
		}
	} // void OnEntrySelectingMethod()

	void OnEntryLoggingIn()
	{
		if (m_requestId == 0)
		{
		}
	} // void OnEntryLoggingIn()

	/// <summary>
	/// EndRequest runs only for a nonzero id, and the id is reset to 0 so it is ended only once.
	/// </summary>
	void OnExitLoggingIn()
	{
		if (m_requestId != 0)
		{
			GameEngine.HttpNetworkClient.Monitor.EndRequest(m_requestId);
			m_requestId = 0;
		}
	} // void OnExitLoggingIn()

	/// <summary>
	/// With Express enabled, a failed social login falls straight back to Express from within this
	/// entry action. Otherwise a retry runs 3 seconds later through OnLoginErrorTimeout, which
	/// moves to SelectingMethod and logs in with the first supported type again.
	/// </summary>
	void OnEntryLoginError()
	{
		if (SupportedAccountTypes.Contains(OAccount.Type.Express))
        {
			Login(OAccount.Type.Express);
			Debug.Log("Login social error, directly use express login");
		}
        else
        {
			// give user a chance to retry
			Invoker.Instance.Invoke(OnLoginErrorTimeout, 3.0f);
			Debug.LogError("Login social error, But not support Express login.\n Try login social again!");
		}
    } // void OnEntryLoginError()

    void OnExitLoginError()
    {

    } // void OnExitLoginError()

	/// <summary>
	/// Runs from the Invoker rather than inside a transition, so the retry starts after the
	/// LoginError entry has finished.
	/// </summary>
	void OnLoginErrorTimeout()
	{
		m_sm.Fire(Trigger.LoginErrorTimeout);
	} // void OnLoginErrorTimeout()

	/// <summary>
	/// The first FBBindAccount entry starts no timer, so for Facebook the 30 second limit begins at
	/// the BindAccountIdentityGenerated reentry, after a token was obtained and the request sent.
	/// Google Play binds and choosen reentries start it at once.
	/// </summary>
	void OnEntryBindingAccount(Stateless.StateMachine<State, Trigger>.Transition trans)
	{
		if (trans.Trigger != Trigger.FBBindAccount)
			m_bindAccountTimeoutInvoker = Invoker.Instance.Invoke(OnBindingTimeOut, 30.0f);
	} // void OnEntryBindingAccount()

    /// <summary>
    /// CanFire keeps a late timer from throwing after the machine has already left BindingAccount.
    /// </summary>
    void OnBindingTimeOut()
    {

        if (m_sm.CanFire(Trigger.BindAccountTimeOut))
            m_sm.Fire(Trigger.BindAccountTimeOut);

        m_bindAccountTimeoutInvoker = null;
    } // void OnBindingTimeOut()

    /// <summary>
    /// Runs on every exit from BindingAccount, including reentries; the callback runs once, when the
    /// machine leaves the state, and receives true only when the exit trigger is BindAccountSuccess.
    /// </summary>
    void OnExitBindingAccount(Stateless.StateMachine<State, Trigger>.Transition transition)
    {
        if (transition.Destination != State.BindingAccount && m_bindAccountCallback != null)
        {
            m_bindAccountCallback(transition.Trigger == Trigger.BindAccountSuccess);
            m_bindAccountCallback = null;
        }

        // Cancelling here stops a timer left from an earlier entry from ending the next bind.
        if (m_bindAccountTimeoutInvoker != null)
        {
            Invoker.Instance.CancelInvoke(m_bindAccountTimeoutInvoker);
            m_bindAccountTimeoutInvoker = null;
        }

        StartReportForLeaderboard();
    } // void OnExitBindingAccount()

    /// <summary>
    /// Pairs a leaderboard name with a score.
    /// </summary>
    class LeaderboardScore
    {
        public string leaderboard;
        public long score;

        public LeaderboardScore(string leaderboard, long score)
        {
            this.leaderboard = leaderboard;
            this.score = score;
        } // public LeaderboardScore(string leaderboard, long score)
    } // class LeaderboardScore

    /// <summary>
    /// The handle is kept so the exit action can cancel the 10 second timer.
    /// </summary>
    void OnEntryUnbindingAccount()
    {
        m_unbindAccountTimeoutInvoker = Invoker.Instance.Invoke(OnUnbindingTimeout, 10.0f);
    } // void OnEntryUnbindingAccount()

    /// <summary>
    /// Cancels the timer, reports success only for UnbindAccountSuccess, and drops the callback so
    /// it runs once per unbind.
    /// </summary>
    void OnExitUnbindingAccount(Stateless.StateMachine<State, Trigger>.Transition transition)
    {
        if (m_unbindAccountTimeoutInvoker != null)
        {
            Invoker.Instance.CancelInvoke(m_unbindAccountTimeoutInvoker);
            m_unbindAccountTimeoutInvoker = null;
        }
        if (m_unbindAccountCallback != null)
        {
            m_unbindAccountCallback(transition.Trigger == Trigger.UnbindAccountSuccess);
        }

        m_unbindAccountCallback = null;
    } // void OnExitUnbindingAccount()

    void OnUnbindingTimeout()
    {
        // The guard skips the trigger if the unbind already ended before the timer fired.
        if (m_sm.CanFire(Trigger.UnbindAccountTimeOut))
        {
            m_sm.Fire(Trigger.UnbindAccountTimeOut);
        }
    } // void OnUnbindingTimeout()
	#endregion

	public enum State
	{
		/// <summary>初始状态</summary>
		Init,
		/// <summary>选择登录方法</summary>
		SelectingMethod,
		/// <summary>登录中</summary>
		LoggingIn,
		/// <summary>登录失败</summary>
		LoginError,
		LoginSkipped,
		/// <summary>就绪</summary>
		Ready,
		AccountLoggingOut,
		BindingAccount,
		UnbindingAccount,
		QueryingBoundSnsInfo,
	} // public enum State

    /// <summary>状态机控制</summary>
	Stateless.StateMachine<State, Trigger> m_sm;

	/// <summary>状态机控制</summary>
	public enum Trigger
	{
		SelectMethod,
		Login,
		LoginSuccess,
		LoginError,
		// 登录失败后尝试的时候，确保再等一会，否则状态机会进入异常
		LoginErrorTimeout,

		LogoutAccount,
		AccountLogout,

		BindAccount,
		FBBindAccount,
		BindAccountIdentityGenerated,
		BindAccountSuccess,
		BindAccountError,
		BindAccountTimeOut,
		BindAccountChoosen,
		BindAccountCancel,

		UnbindAccount,
		UnbindAccountSuccess,
		UnbindAccountError,
		UnbindAccountTimeOut,

		QueryBoundSnsInfo,
		QueryBoundSnsInfoDone,
		QueryBoundSnsInfoTimeout,
	} // public enum Trigger
    #endregion 状态机控制

	/// <summary>
	/// Nonzero while a login HTTP request is tracked by the network monitor. The two handles are
	/// timers that the exit actions cancel.
	/// </summary>
	int m_requestId = 0;
	InvokerEntry m_bindAccountTimeoutInvoker;
	InvokerEntry m_unbindAccountTimeoutInvoker;

	/// <summary>
	/// An unparsable or missing type gives Unknown and leaves id and password empty. For a known
	/// type, id and password come from PlayerPrefs, with StandaloneAccountServiceProvider's custom
	/// keys used when the password is empty. If the password is still empty, the id is emptied too,
	/// so an id is never returned without a password.
	/// </summary>
	void GetLocalAccountInfo(out string id, out string password)
	{
		id = string.Empty;
		password = string.Empty;

		string accountTypeString = PlayerPrefs.GetString(GAME_ACCOUNT_TYPE_KEY, "Unknown");
		try
		{
			// Enum.Parse throws on a name that is not in OAccount.Type; the catch turns that into
			// Unknown.
			m_accountType = (OAccount.Type)System.Enum.Parse(typeof(OAccount.Type), accountTypeString);
		}
		catch (Exception)
		{
			m_accountType = OAccount.Type.Unknown;
			Debug.LogError("Unknown AccountType \"" + accountTypeString + "\".");
		}

        if (m_accountType == OAccount.Type.Unknown)
            return;
	 
		id = PlayerPrefs.GetString(GAME_ACCOUNT_ID_KEY, string.Empty);
		password = PlayerPrefs.GetString(GAME_ACCOUNT_PASSWORD_KEY, string.Empty);

        //ko500 兼容之前ko486、之前的ko500帐号体系、客户自己订制版本
        if (string.IsNullOrEmpty(password) && StandaloneAccountServiceProvider.HasCustomKey)
        {
            // Both values come from the custom keys and replace the id read above.
            password = PlayerPrefs.GetString(StandaloneAccountServiceProvider.k_customSessionKey);
            id = PlayerPrefs.GetString(StandaloneAccountServiceProvider.k_customUserName);
        }

		if (string.IsNullOrEmpty(password))
		{
			//没有用户名和密码，还算是匿名登录
			Debug.LogWarning("Password not found, set id(" + id +") to be empty.");
			//现有DB是NOT NULL，故此处设成空字符串，不能用null
			id = string.Empty;
		} // if (string.IsNullOrEmpty(password))
	} // void GetLocalAccountInfo(out string id, out string password)

	/// <summary>
	/// Fires Login right away and finishes through a zero-delay Invoker call. LoginSuccess is then
	/// fired outside the current transition, which may itself be running inside the entry action of
	/// SelectingMethod or LoginError.
	/// </summary>
	bool StartLoginExpress()
	{
		m_sm.Fire(Trigger.Login);
		Invoker.Instance.Invoke(OnExpressLoginSuccess, 0.0f);
		return true;
	} // bool StartLoginExpress()

	void OnExpressLoginSuccess()
	{
        // Fired without CanFire; the machine is expected to still be in LoggingIn.
        m_sm.Fire(Trigger.LoginSuccess);
    } // void OnExpressLoginSuccess()

	/// <summary>
	/// Stores the account the same way OnLoginRsp does, with the type always saved as Express, then
	/// copies id and password into memory.
	/// </summary>
	void _updateLocalAccount(string id, string password)
	{
		PlayerPrefs.SetString(GAME_ACCOUNT_TYPE_KEY, OAccount.Type.Express.ToString());
		PlayerPrefs.SetString(GAME_ACCOUNT_ID_KEY, id);
		PlayerPrefs.SetString(GAME_ACCOUNT_PASSWORD_KEY, password);
		PlayerPrefs.Save();

		m_id = id;
		m_password = password;
	} // void _updateLocalAccount(string id, string password)

	/// <summary>
	/// Entry point for code outside the class. It does nothing when no instance exists or after
	/// Reset.
	/// </summary>
	public static void UpdateLocalAccount(string puid, string password)
	{
		if (s_instance == null)
			return;

		s_instance._updateLocalAccount(puid, password);
	}

    /// <summary>
    /// Keeps the response for the conflict prompt, then maps the status. LOGIN and CONNECT adopt
    /// the returned current account and finish the bind. ERROR, CONFLICT_NEW and unknown statuses
    /// end it as an error. CONFLICT_CHOOSE leaves the machine in BindingAccount while the player
    /// decides.
    /// </summary>
    public void OnBindAccountRsp(net.velmevel.proto.MsgBindAccountRsp rsp)
	{
		m_bindAccountRsp = rsp;

		switch (rsp.status)
		{
		case "ERROR":
            if (m_sm.CanFire(Trigger.BindAccountError))
            {
                m_sm.Fire(Trigger.BindAccountError);
            }
            Debug.LogWarning ("Bind account status \"" + rsp.status + "\".");
			break;
		case "LOGIN":
		case "CONNECT":
            // The bound type becomes the account type in memory, while the stored type stays
            // Express.
            m_accountType = m_bindingType;
            _updateLocalAccount(rsp.currentAccount.puid, rsp.currentAccount.password);
            // Storing the server's sns id makes IsSocialConnected compare the Google Play id
            // against it.
            LoginSnsId = rsp.snsId;
            if (m_sm.CanFire(Trigger.BindAccountSuccess))
                m_sm.Fire(Trigger.BindAccountSuccess);
			Debug.Log("Account bind success \"" + rsp.status + "\".");
			break;
        case "CONFLICT_NEW":
            if (m_sm.CanFire(Trigger.BindAccountError))
            {
                m_sm.Fire(Trigger.BindAccountError);
            }
            Debug.LogWarning ("Bind account status \"" + rsp.status + "\".");
            break;
		case "CONFLICT_CHOOSE":
            // Once four prompts have been shown, the response is dropped and the machine stays in
            // BindingAccount until the bind timer returns it to Ready.
            if (m_clickTimes > 3)
                break;
			// Names are capped at 16 characters by LimitLength; a level that the message does not
			// specify shows as 0.
			string currentPlayerName = UIUtility.LimitLength(rsp.currentAccount.playerName, 16, true);
			int currentPlayerLevel = rsp.currentAccount.playerLevelSpecified ? rsp.currentAccount.playerLevel : 0;
			string otherPlayerName = UIUtility.LimitLength(rsp.otherAccount.playerName, 16, true);
			int otherPlayerLevel = rsp.otherAccount.playerLevelSpecified ? rsp.otherAccount.playerLevel : 0;
            // Only the other account's name and level fill the localized text; both names are also
            // passed to the dialog.
            var content = string.Format(UIUtility.GetLocal("BIND_ACCOUNT_CONFLICT_CHOOSE_DESC"), otherPlayerName, otherPlayerLevel);
			Debug.LogWarningFormat("Account bind conflict with \"{0}\"(Lv.{1}).", otherPlayerName, otherPlayerLevel);

            //Whether to inherit data after login
            MainUI.MessageBoxYesNo.AddText(content, ()=>HandleOnBindAccountConflictPromptConfirmed(true), () => HandleOnBindAccountConflictPromptConfirmed(false), currentPlayerName, otherPlayerName);
            m_clickTimes += 1;
			break;
		default:
            if (m_sm.CanFire(Trigger.BindAccountError))
            {
                m_sm.Fire(Trigger.BindAccountError);
            }
            Debug.LogWarning("Unknown bind account status \"" + rsp.status + "\".");
            break;
        }//end switch
    }//end-function

	/// <summary>
	/// first true keeps the current account from the response, false switches to the other one, and
	/// either choice overwrites the stored credentials. Keeping the current account ends the bind
	/// with BindAccountCancel, so the callback gets false. Switching leaves the machine in
	/// BindingAccount and shows a message whose action quits the app, so the next start loads the
	/// newly stored account.
	/// </summary>
	void HandleOnBindAccountConflictPromptConfirmed(bool first)
	{
		Debug.Log("Choose first account " + first);
		// BindAccount clears the stored response whenever a new bind starts.
		if (m_bindAccountRsp == null)
		{
			m_sm.Fire(Trigger.BindAccountError);
			return;
		}

		net.velmevel.proto.BindAccountInfo info = first ? m_bindAccountRsp.currentAccount : m_bindAccountRsp.otherAccount;
		// A missing account entry changes nothing and fires no trigger.
		if (info != null)
		{
			m_accountType = m_bindingType;
			_updateLocalAccount(info.puid, info.password);

            if (first)
            {
                // If the bind timer has already returned the machine to Ready, this trigger cannot
                // fire, but the chosen account above is still saved.
                if (m_sm.CanFire(Trigger.BindAccountCancel))
                    m_sm.Fire(Trigger.BindAccountCancel);
            }
            else
            {
                MainUI.MessageBox.AddText("Please restart this app to swith the accounts", "COOL", false, () => Application.Quit());
            }
        }
	} // void HandleOnBindAccountConflictPromptConfirmed(bool first)

    #region provider相驱类API，serviceProvider本来是一大坨
	/// <summary>
	/// IsSocialConnected and IsThirdPartyConnected build on this Google Play check.
	/// </summary>
	public bool IsAuthenticated()
	{
		return GooglePlayGames.PlayGamesPlatform.Instance.IsAuthenticated();
	}

	public void ReportScore(long score, string leaderboard)
	{
	} // public void ReportScore(long score, string leaderboard)

	void StartReportForLeaderboard()
	{
	} // void StartReportForleaderboard()

	public void ShowLeaderboard()
	{
	} // public void ShowLeaderboard()

	public void ShowAchievement()
	{
	} // public void ShowAchievement()

	/// <summary>
	/// Signs out of Google Play only; the stored game account is not touched.
	/// </summary>
	public void SignOut()
	{
		if (IsAuthenticated())
		{
			GooglePlayGames.PlayGamesPlatform.Instance.SignOut();
		} // if (IsAuthenticated())
	} // public void SignOut()

	bool StartLoginGameCenter(bool isLogin, bool choosen = false)
	{
		Debug.LogError("Game Center login not supported on this platform.");
		return false;
	}

	/// <summary>
	/// m_bindAccountCallback is stored by BindAccount on a successful start.
	/// m_unbindAccountCallback is run and then cleared by OnExitUnbindingAccount.
	/// </summary>
	OAccount.BindAccountResultHandler m_bindAccountCallback;
	OAccount.UnbindAccountResultHandler m_unbindAccountCallback;
	net.velmevel.proto.MsgBindAccountRsp m_bindAccountRsp;

	/// <summary>
	/// Passed with each bind request and set only after BindAccount has started the Facebook login.
	/// </summary>
	bool m_bindingChoosen = false;	//选择已经绑定帐号
    string m_snsPlatform;	//SNS平台，如：googleplay, gamecenter
    string m_snsId;	//SNS ID，GooglePlay登录后，Google给的原始ID
    string m_snsName;

	/// <summary>
	/// isLogin selects the Login trigger; otherwise choosen picks BindAccountChoosen or
	/// BindAccount. The trigger fires before authentication, so the machine is already in LoggingIn
	/// or BindingAccount when the callbacks fire their result. Returns true once started; the
	/// result arrives later.
	/// </summary>
	bool StartLoginGooglePlay(bool isLogin, bool choosen = false)
	{
		Debug.Log("LoginGooglePlay isLogin=" + isLogin);

		//GooglePlay的接口有点问题，初始化后就不许再改参数了
		if (!gpgsInited)
		{
			// Runs once per instance and requests a server auth code and an id token. The flag
			// lives on the instance, so a provider created after Reset sets the platform up again.
			GooglePlayGames.BasicApi.PlayGamesClientConfiguration config = new GooglePlayGames.BasicApi.PlayGamesClientConfiguration
				.Builder()
					.RequestServerAuthCode(true)
					.RequestIdToken()
					.Build();

			GooglePlayGames.PlayGamesPlatform.InitializeInstance(config);
			GooglePlayGames.PlayGamesPlatform.DebugLogEnabled = true;
			GooglePlayGames.PlayGamesPlatform.Activate();

			gpgsInited = true;
		} // if (!gpgsInited)

		if (isLogin)
		{
			if (!m_sm.CanFire(Trigger.Login))
			{
				Debug.LogWarning("LoginGooglePlay can't login in state " + m_sm.State);
				return false;	
			}
		} 
		else if (choosen)
		{
			if (!m_sm.CanFire(Trigger.BindAccountChoosen))
			{
				Debug.LogWarning("LoginGooglePlay can't bind(choosen) in state " + m_sm.State);
				return false;	
			}
		}
		else 
		{
			if (!m_sm.CanFire(Trigger.BindAccount))
			{
				Debug.LogWarning("LoginGooglePlay can't bind in state " + m_sm.State);
				return false;	
			}
		}

		if (isLogin)
			m_sm.Fire(Trigger.Login);
		else
			m_sm.Fire(choosen ? Trigger.BindAccountChoosen : Trigger.BindAccount);

		// Already signed in: skips Authenticate and fetches the server auth code at once.
		if (GooglePlayGames.PlayGamesPlatform.Instance.IsAuthenticated())
		{
			Debug.LogFormat("LoginGooglePlay already authenticated as {0}({1})",
				GooglePlayGames.PlayGamesPlatform.Instance.GetUserDisplayName(),
				GooglePlayGames.PlayGamesPlatform.Instance.GetUserId());
			GooglePlayGetServerAuthCode();
		} // if (GooglePlayGames.PlayGamesPlatform.Instance.IsAuthenticated())
		else
		{
			Debug.Log("LoginGooglePlay authenticate begin");
			GooglePlayGames.PlayGamesPlatform.Instance.Authenticate((bool success) =>
			{
				if (success)
				{
					Debug.LogFormat("LoginGooglePlay authenticated as {0}({1})",
						GooglePlayGames.PlayGamesPlatform.Instance.GetUserDisplayName(),
						GooglePlayGames.PlayGamesPlatform.Instance.GetUserId());
					// Set on success; the auth code step sets m_snsId again.
					m_snsId = GooglePlayGames.PlayGamesPlatform.Instance.GetUserId();
					GooglePlayGetServerAuthCode();
				}
				else
				{
					Debug.LogWarning("LoginGooglePlay authenticate failed");
                    // Fires whichever of LoginError or BindAccountError the current state permits,
                    // so one callback serves both login and bind.
                    if (m_sm.CanFire(Trigger.LoginError))
                    {
                        m_sm.Fire(Trigger.LoginError);
                    }
                    else if (m_sm.CanFire(Trigger.BindAccountError))
                    {
                        m_sm.Fire(Trigger.BindAccountError);
                    }
                }
			});	
		} // else

		return true;
	} // bool StartLoginGooglePlay(bool isLogin, bool choosen = false)

	float m_generateGooglePlayServerAuthCodeBeginTime = 0.0f;
    /// <summary>
    /// Records the start time for the cost logged by the callback, then fetches the code
    /// synchronously and passes it straight on.
    /// </summary>
    void GooglePlayGetServerAuthCode()
	{
		Debug.Log("GooglePlayGetServerAuthCode begin");

		m_generateGooglePlayServerAuthCodeBeginTime = Time.realtimeSinceStartup;
		//在这里强制调用，获取AuthCode
        OnGooglePlayGetServerAuthCodeCallback(GooglePlayGames.PlayGamesPlatform.Instance.GetServerAuthCode());
    } // void GooglePlayGetServerAuthCode()

	/// <summary>
	/// Per-instance flag that guards the one-time platform setup in StartLoginGooglePlay.
	/// </summary>
	bool gpgsInited = false;
	/// <summary>
	/// With a code, stores the provider data, then either finishes the login or, in BindingAccount,
	/// sends the bind request and reenters. Without a code, a login still succeeds using the user
	/// id alone; a bind without a code always ends as an error. Any other case ends as a login or
	/// bind error.
	/// </summary>
	void OnGooglePlayGetServerAuthCodeCallback(string authCode)
	{
		Debug.LogFormat("OnGooglePlayGetServerAuthCodeCallback hasAuthCode={0} timeCost={1:F2}",
			!string.IsNullOrEmpty(authCode), Time.realtimeSinceStartup - m_generateGooglePlayServerAuthCodeBeginTime);
		if (!string.IsNullOrEmpty(authCode)) {
			m_authProvider = AUTH_PROVIDER_GOOGLE_PLAY;
			m_authData = authCode;
			m_snsPlatform = SNS_PLATFORM_GOOGLE_PLAY;
			m_snsId = GooglePlayGames.PlayGamesPlatform.Instance.GetUserId();
            if (m_sm.CanFire(Trigger.LoginSuccess))
            {
                m_sm.Fire(Trigger.LoginSuccess);
            }
            else if (m_sm.CanFire(Trigger.BindAccountIdentityGenerated))
            {
                // The request goes out before the reentry, which then restarts the 30 second bind
                // timer.
                GameEngine.SendMainServer(new HttpBindAccountReq(m_id, m_password, m_authProvider, m_authData, m_snsId, m_bindingChoosen));
                m_sm.Fire(Trigger.BindAccountIdentityGenerated);
            }
        }
        else if (!string.IsNullOrEmpty(GooglePlayGames.PlayGamesPlatform.Instance.GetUserId()) && m_sm.CanFire(Trigger.LoginSuccess))
        {
			//兼容授权失败的情况改为只使用id
			m_authProvider = AUTH_PROVIDER_GOOGLE_PLAY;
			m_snsId = GooglePlayGames.PlayGamesPlatform.Instance.GetUserId();
			// The auth data here is the user id with a fixed prefix, in place of a server auth
			// code.
			m_authData = "WIP:"+ m_snsId;
			m_snsPlatform = SNS_PLATFORM_GOOGLE_PLAY;
			m_sm.Fire(Trigger.LoginSuccess);
        }
        else
        {
            if (m_sm.CanFire(Trigger.LoginError))
                m_sm.Fire(Trigger.LoginError);
            else if (m_sm.CanFire(Trigger.BindAccountError))
                m_sm.Fire(Trigger.BindAccountError);
        } // if (!string.IsNullOrEmpty(authCode))
    } // void OnGooglePlayGetServerAuthCodeCallback(string authCode)

	/// <summary>
	/// Fires BindAccountChoosen or FBBindAccount before anything asynchronous, initializes the SDK
	/// if needed, then logs in with no explicit read permissions. The token is taken from the login
	/// result first, then from an unexpired current token, then from a refresh. Any token found
	/// leads to the bind request and the BindAccountIdentityGenerated reentry.
	/// </summary>
	bool StartLoginFacebook(bool choosen = false)
	{
		Debug.Log("LoginFacebook choosen=" + choosen);
		//如果已经登陆并且授权信息没有过期则自动登陆

		if (choosen)
		{
			if (!m_sm.CanFire(Trigger.BindAccountChoosen))
			{
				Debug.LogWarning("LoginFacebook can't bind(choosen) in state " + m_sm.State);
				return false;	
			}
		} // if (choosen)
		else 
		{
			if (!m_sm.CanFire(Trigger.FBBindAccount))
			{
				Debug.LogWarning("LoginFacebook can't bind in state " + m_sm.State);
				return false;	
			}
		} // else

		m_sm.Fire(choosen ? Trigger.BindAccountChoosen : Trigger.FBBindAccount);

		if (!Facebook.Unity.FB.IsInitialized)
		{
			Facebook.Unity.FB.Init(() =>
			{
				// ActivateApp runs only after initialization completes.
				Facebook.Unity.FB.ActivateApp();
			});
		} // if (!Fb.IsInited)

		Facebook.Unity.FB.LogInWithReadPermissions (null, (Facebook.Unity.ILoginResult loginResult) => {
			Debug.Log("Facebook Login result is error is " + loginResult.Error + ", is Cancel is "+ loginResult.Cancelled +
				",current state is " + m_sm.State + ",isLoginIn=" + Facebook.Unity.FB.IsLoggedIn + ", isInited=" + Facebook.Unity.FB.IsInitialized);

            // A fresh token from the login result is used first, and this path returns so the
            // fallbacks below are skipped.
            if (loginResult != null && loginResult.AccessToken != null)
            {
                m_facebookSnsId = loginResult.AccessToken.UserId;
                Debug.Log("Facebook Login success, " + m_facebookSnsId);
                if (m_sm.CanFire(Trigger.BindAccountIdentityGenerated))
                {
                    GameEngine.SendMainServer(new HttpBindAccountReq(m_id, m_password, AUTH_PROVIDER_FACEBOOK, loginResult.AccessToken.TokenString, m_facebookSnsId, m_bindingChoosen));
                    m_sm.Fire(Trigger.BindAccountIdentityGenerated);
                }
                else
                {
                    m_sm.Fire(Trigger.BindAccountError);
                }

                return;
            }//end-if
			
			//之前是已经授权过了
			if (Facebook.Unity.AccessToken.CurrentAccessToken != null &&
				DateTime.Compare(Facebook.Unity.AccessToken.CurrentAccessToken.ExpirationTime, DateTime.Now) > 0)
			{
                // Reuses an earlier token whose expiry, compared with local time, is still in the
                // future.
                m_facebookSnsId = Facebook.Unity.AccessToken.CurrentAccessToken.UserId;
                if (m_sm.CanFire(Trigger.BindAccountIdentityGenerated))
                {
                    GameEngine.SendMainServer(new HttpBindAccountReq(m_id, m_password, AUTH_PROVIDER_FACEBOOK, Facebook.Unity.AccessToken.CurrentAccessToken.TokenString, m_facebookSnsId, m_bindingChoosen));
                    m_sm.Fire(Trigger.BindAccountIdentityGenerated);
                }
            }
			else
			{
				//刷新授权
				Facebook.Unity.FB.Mobile.RefreshCurrentAccessToken ((Facebook.Unity.IAccessTokenRefreshResult refreshResult) => {
					// The refresh counts only when the SDK reports a logged-in user and a token
					// came back; otherwise the bind ends as an error where permitted.
					if (Facebook.Unity.FB.IsLoggedIn && refreshResult != null && refreshResult.AccessToken != null )
					{
						//登录成功
                        m_facebookSnsId = refreshResult.AccessToken.UserId;
                        Debug.Log("Facebook refresh access token success, " + m_facebookSnsId);
                        if (m_sm.CanFire(Trigger.BindAccountIdentityGenerated))
						{
                            Debug.Log("start request facebook bind account");
							GameEngine.SendMainServer(new HttpBindAccountReq(m_id, m_password, AUTH_PROVIDER_FACEBOOK, refreshResult.AccessToken.TokenString, m_facebookSnsId, m_bindingChoosen));
							m_sm.Fire(Trigger.BindAccountIdentityGenerated);
						} // if (m_sm.CanFire(Trigger.BindAccountIdentityGenerated))
					}
					else
					{
						//刷新令牌失败
                        Debug.Log("Facebook refresh access token failed!");
                        if (m_sm.CanFire(Trigger.BindAccountError))
                        {
                            m_sm.Fire(Trigger.BindAccountError);
                        }
                    } // else
				});
			} // else

        }); // Facebook.Unity.FB.LogInWithReadPermissions (null, (Facebook.Unity.ILoginResult loginResult) => {

		return true;
	} // bool StartLoginFacebook(bool choosen = false)

    /// <summary>
    /// Facebook counts only while the SDK is initialized and logged in and its user id matches
    /// m_accountFacebookSnsId. GameCenter and GooglePlay share the Google Play check, and other
    /// types give false.
    /// </summary>
    public bool IsThirdPartyConnected(OAccount.Type type)
    {
        switch(type)
        {
            case OAccount.Type.Facebook:
                return (Facebook.Unity.FB.IsInitialized && Facebook.Unity.FB.IsLoggedIn &&
                    m_facebookSnsId != null && m_facebookSnsId == m_accountFacebookSnsId);
            case OAccount.Type.GameCenter:
            case OAccount.Type.GooglePlay:
                return IsSocialConnected;
        }//end switch

        return false;
    }//IsThirdPartyConnected

	string m_authProvider;
	string m_authData;

    #endregion	Provider相关API
    /// <summary>
    /// UpdateLocalAccount does nothing until another instance is constructed; the existing object
    /// itself is not changed.
    /// </summary>
    public static void Reset()
    {
        s_instance = null;
    }
}//end class
