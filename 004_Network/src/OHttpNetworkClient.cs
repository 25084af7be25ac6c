/*
 * Sends game requests to a server over HTTP with Unity's WWW, after a JSON login that supplies the
 * user and session ids. RequestLogin runs a coroutine that builds a query URL, parses the JSON
 * reply, handles redirect, ban and conflict, stores the ids and raises onLogin. RequestServer only
 * queues a MsgProto stamped with the session and a rising index. Each frame UpdateRequest batches
 * the queue into one MsgSet, which WaitForRequest sends, retries, buffers by response index and
 * dispatches in index order once CanProcessResponse is true. A cookie taken from Set-Cookie is
 * kept in m_headers and sent with every request, and tuning values live in statics filled by Init.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using net.velmevel.proto;
using HSMiniJSON;
using UnityEngine.EventSystems;
using ProtoBuf;
using System.IO;


// HTTP implementation using legacy protocol buffer
public class OHttpNetworkClient : IManager {
	/// <summary>
	/// Outcome passed to onLogin; Redirect means m_serverAddr was replaced by the server-supplied
	/// address and the cookie was cleared.
	/// </summary>
	public enum Error {
		None = 0,
		Redirect = 1,
		Timeout = 2,
		Network = 3,
		Server = 4,
		Ban = 5,
		Conflict = 6,
		Unknown = 99,
	}

	/// <summary>
	/// State of the yes/no dialog shown when retries run out; while it is Prompting, other failing
	/// batches wait on the same answer instead of opening a second dialog.
	/// </summary>
	private enum NetworkErrorPromptChoice {
		None = 0,
		Prompting = 1,
		Retry = 2,
		Cancel = 3,
	}

	public readonly static string k_customServerAddress = "Custom Server Address";
	public readonly static string k_customServerOption = "Custom Server Option";
	/// <summary>
	/// Tuning shared by every instance; Init overwrites these and Reset restores exactly these
	/// starting values.
	/// </summary>
	private static bool s_traceServiceEnabled = false;
	private static bool s_acceptRedirect = false;
	/// <summary>
	/// Seconds allowed per request attempt; zero or less turns the per-attempt timeout off in
	/// WaitForRequest.
	/// </summary>
	private static float s_manualTimeout = 15f;
	private static int s_maxRetryCount = 15;
	/// <summary>
	/// Total retry time budget; once exceeded, the remaining retries are cut to one final attempt.
	/// </summary>
	private static float s_maxRetryTimeout = 20f;
	/// <summary>
	/// If the previous attempt took less than s_minRetryWindow seconds, the loop waits
	/// s_retryWindowWait before resending.
	/// </summary>
	private static float s_minRetryWindow = 3f;
	private static float s_retryWindowWait = 2f;
	private static bool s_errorRetryPrompt = false;
	/// <summary>
	/// Limit on ERR_RETRY_REQUIRED resends and on -1 response indexes for one batch before the app
	/// is forced to restart.
	/// </summary>
	private static int s_invalidIndexRetryMax = 5;
	private static float s_networkRequestInterval = 0.1f;
	private static bool s_compression = true;
	private static bool s_decompression = true;
	/// <summary>
	/// Request bodies strictly larger than this many bytes are compressed; a body of exactly 1024
	/// bytes is sent raw.
	/// </summary>
	private static int s_compressionThreshold = 1024;

	private const float LOGIN_TIMEOUT_DEFAULT = 10f;
	private const string LOG_ENABLED_PREF_KEY = "NetworkLogEnabled";

	/// <summary>
	/// Status strings passed to TraceService when no real HTTP status is available.
	/// </summary>
	private const string TIMEOUT_STATUS_CODE = "manual_timeout";
	private const string TIMEOUT_ERROR = "timeout";
	private const string NETWORK_NOT_REACHABLE_STATUS_CODE = "no_network";
	private const string UNKNOWN_STATUS_CODE = "";

	private const string HEADER_KEY_SET_COOKIE = "SET-COOKIE";
	private const string HEADER_KEY_COOKIE = "COOKIE";

	/// <summary>
	/// Raised with the first message id of a failed batch and the error text.
	/// </summary>
	public event Action<MessageId, string> onError;
	/// <summary>
	/// Raised once per login attempt with the outcome, a message, and for Conflict the response's
	/// "data" string.
	/// </summary>
	public event Action<Error, string, string> onLogin;

	public static void Init(
		bool traceServiceEnabled,
		bool acceptRedirect,
		float manualTimeout,
		int maxRetryCount,
		float maxRetryTimeout,
		float minRetryWindow,
		float retryWindowWait,
		bool errorRetryPrompt,
		int invalidIndexRetryMax,
		float networkRequestInterval,
		bool compression,
		bool decompression,
		int compressionThreshold
	) {
		s_traceServiceEnabled = traceServiceEnabled;
		s_acceptRedirect = acceptRedirect;
		s_manualTimeout = manualTimeout;
		s_maxRetryCount = maxRetryCount;
		s_maxRetryTimeout = maxRetryTimeout;
		s_minRetryWindow = minRetryWindow;
		s_retryWindowWait = retryWindowWait;
		s_errorRetryPrompt = errorRetryPrompt;
		s_invalidIndexRetryMax = invalidIndexRetryMax;
		s_networkRequestInterval = networkRequestInterval;
		s_compression = compression;
		s_decompression = decompression;
		s_compressionThreshold = compressionThreshold;
	}

	/// <summary>
	/// Set by a -2 response index; from then on every WaitForRequest returns at once, leaving
	/// queued messages in m_requestMessages.
	/// </summary>
	bool m_stopped = false;
	bool m_retrying = false;

	public override void Initialize()
	{
		// The log flag is stored as a "True"/"False" string and defaults to whether this is a
		// debug build; an unparseable stored value means off.
		string defaultLogEnabled = Debug.isDebugBuild.ToString();
		if (!bool.TryParse(PlayerPrefs.GetString(LOG_ENABLED_PREF_KEY, defaultLogEnabled), out m_logEnabled)) {
			m_logEnabled = false;
		}

		m_monitor = new NetworkMonitor(GameConfigData.GetFloat("NetworkDelayTolerance", 1.0f));
		// Set here, before any batch can be compressed.
		OCompress.LZ4CompressLevel = GameConfigData.GetInt("LZ4CompressLevel", 5);

		// Config values override the defaults; note the config defaults turn tracing, redirect and
		// the retry prompt on, while the field defaults leave them off.
		Init(
			GameConfigData.GetBool("TraceNetworkService", true),
			GameConfigData.GetBool("AcceptRedirect", true),
			GameConfigData.GetFloat("NetworkTimeout", 15f),
			GameConfigData.GetInt("NetworkMaxRetryCount", 15),
			GameConfigData.GetFloat("NetworkMaxRetryTimeout", 20f),
			GameConfigData.GetFloat("NetworkMinRetryWindow", 3f),
			GameConfigData.GetFloat("NetworkRetryWindowWait", 2f),
			GameConfigData.GetBool("NetworkErrorRetryPrompt", true),
			GameConfigData.GetInt("InvalidIndexRetryMax", 5),
			GameConfigData.GetFloat("NetworkRequestInterval", 0.1f),
			GameConfigData.GetBool("NetworkCompression", true),
			GameConfigData.GetBool("NetworkDecompression", true),
			GameConfigData.GetInt("NetworkCompressionThreshold", 1024)
		);
	}

    public override void StartManager()
    {
        // Restarts the outgoing index that RequestServer stamps on each message.
        this.m_messageIndex = 0;
    }

    public override void Shutdown()
    {
    }

    /// <summary>
    /// Headers sent with every WWW; in this code the only entry written is COOKIE.
    /// </summary>
    Dictionary<string, string> m_headers = new Dictionary<string, string>();
    /// <summary>
    /// Generated once per instance and sent on logins with no id, so repeated anonymous logins from
    /// this instance reuse the same value.
    /// </summary>
    string m_guid = Guid.NewGuid().ToString();

    void Start() {
    }

	string m_serverAddr;
	public string ServerAddr { get { return m_serverAddr; } }

	NetworkMonitor m_monitor;
	public NetworkMonitor Monitor { get { return m_monitor; } }

	bool m_versionConfirmed = false;
	bool m_logEnabled;
	/// <summary>
	/// Writes PlayerPrefs only when the value actually changes.
	/// </summary>
	public bool LogEnabled {
		get { return m_logEnabled; }
		set {
			if (m_logEnabled != value) {
				m_logEnabled = value;
				PlayerPrefs.SetString(LOG_ENABLED_PREF_KEY, value.ToString());
				PlayerPrefs.Save();
			}
		}
	}

	/// <summary>
	/// Gate for dispatch: WaitForRequest buffers responses but runs no handler until this is true.
	/// </summary>
	bool m_canProcessResponse = false;
	public bool CanProcessResponse {
		get { return m_canProcessResponse; }
		set { m_canProcessResponse = value; }
	}

	string m_userId = string.Empty;
	string m_sessionId = string.Empty;
	string m_sessionKey = string.Empty;
	/// <summary>
	/// Index for the next queued message, incremented per message in RequestServer.
	/// </summary>
	int m_messageIndex = 0;
	/// <summary>
	/// Response sets keyed by the index the server returned, waiting until every lower index has
	/// been dispatched.
	/// </summary>
	Dictionary<int, MsgSet> m_pendingResponses = new Dictionary<int, MsgSet>();
	/// <summary>
	/// Index of the next response set to dispatch.
	/// </summary>
	int m_responseMessageIndex = 0;

	public string SessionId { get { return m_sessionId; } }
	void Awake() {
	}

	/// <summary>
	/// Runs every frame, so request batching is paced by UpdateRequest's interval.
	/// </summary>
	void Update() {
		if (m_monitor != null) {
			m_monitor.Update();
		}

		UpdateRequest();
	}

	public string UserId { get { return m_userId; } set { m_userId = value; } }

	public void OnApplicationQuit() {
	}

	/// <summary>
	/// The result is delivered only through onLogin, after the coroutine ends.
	/// </summary>
	public void RequestLogin(string id, string key, string service, string authProvider, string authData, bool forceConnect = false) {
		StartCoroutine(WaitForLogin(id, key, service, authProvider, authData, forceConnect));
	}

	private IEnumerator WaitForLogin(string id, string key, string service, string authProvider, string authData, bool forceConnect) {
		float loginTimeout = GameConfigData.GetFloat("LoginTimeout", LOGIN_TIMEOUT_DEFAULT);
		float beginTime = OUtility.realtimeSinceStartup;

		string assetVersion = "0.0";
		// "login" is appended with no separator, so any trailing slash has to be part of
		// m_serverAddr.
		string urlBase = m_serverAddr + "login";
		Debug.Log("Server Address: " + m_serverAddr);
		// Id, key and service are escaped; version and platform are sent as the literal text
		// "null" and the asset version as "0.0".
		string url = string.Format(
			"{0}?username={1}&key={2}&version={3}&build={4}&platform={5}&asset={6}&service={7}",
			urlBase,
			Uri.EscapeDataString(id ?? string.Empty),
			Uri.EscapeDataString(key ?? string.Empty),
			"null",
			GameConfigData.GetString("BuildName", string.Empty),
			"null",
			assetVersion,
			Uri.EscapeDataString(service ?? string.Empty)
		);
		// Auth fields are added only when both are non-empty; only authData is escaped.
		if (!string.IsNullOrEmpty(authProvider) && !string.IsNullOrEmpty(authData))
		{
			authData = Uri.EscapeDataString(authData);
			url = string.Format("{0}&auth_provider={1}&auth_data={2}",
				url,
				authProvider,
				authData
			);
		}
		// With no account id, the instance guid identifies the caller.
		if (string.IsNullOrEmpty(id)) {
			url = string.Format("{0}&guid={1}", url, m_guid);
		}
		if (forceConnect) {
			url += "&connect=true";
		}

		string installer = null;
		if (!string.IsNullOrEmpty(installer))
		{
			url = string.Format("{0}&installer={1}", url, installer);
		}

		// Only the base URL is logged, keeping the key and auth data out of the log.
		if (m_logEnabled) {
			Debug.Log("Login URL: \"" + urlBase + "\"");
		}
		WWW www = new WWW(url, null, m_headers);
		// Polls every frame against real time; on timeout it disposes the request, reports Timeout
		// and returns without reaching END or reading cookies.
		while (!www.isDone) {
			if (OUtility.realtimeSinceStartup - beginTime >= loginTimeout) {
				string timeoutMsg = "Timeout.";
				SafeDisposeWWW(ref www);
				TraceService("LOGIN", urlBase, TIMEOUT_STATUS_CODE, beginTime);
				Debug.LogWarning("Login main server error: " + timeoutMsg);
				if (onLogin != null)
				{
					onLogin(Error.Timeout, timeoutMsg, null);
				}

				yield break;
			}

			yield return null;
		}
		TraceService("LOGIN", urlBase, GetStatusCode(www), beginTime);

		Error errorCode = Error.None;
		string errorMsg = null;
		string extraData = null;
		// Cookies are stored before parsing, so even a malformed reply can update the session
		// cookie.
		if (string.IsNullOrEmpty(www.error)) {
			CheckAndSetCookie(www);

			string rawJson = www.text;
			object rawObj = null;
			try
			{
				rawObj = Json.Deserialize(www.text);
			}
			catch (Exception ex)
			{
				errorCode = Error.Server;
				errorMsg = "Failed to parse login response.";

				string failedParse = "Failed to parse login response json string \"" + rawJson + "\" with exception \"" + ex.Message + "\".";
				Debug.LogWarning(failedParse);

				// Every failure after the request completes jumps to END, which disposes the
				// request and raises onLogin exactly once.
				goto END;
			}

			Dictionary<string, object> loginRsp = rawObj as Dictionary<string, object>;
			if (loginRsp == null) {
				errorCode = Error.Server;
				errorMsg = "Invalid login response format.";

				string invalidFormat = "Invalid login response format \"" + rawJson + "\".";
				Debug.LogWarning(invalidFormat);

				goto END;
			}

			// Runs before the redirect and result checks, so it sees every well-formed reply,
			// including bans and redirects.
			OAccount.HandleLoginRsp(loginRsp);

			// A redirect applies only when the address differs from the current one; the old
			// cookie is dropped, and a later login goes to the new address.
			if (s_acceptRedirect) {
				string redirectAddr = OUtility.GetStringFromDict(loginRsp, "redirect");
				if (!string.IsNullOrEmpty(redirectAddr) && redirectAddr != m_serverAddr) {
					ClearCookie();
					m_serverAddr = redirectAddr;
					errorCode = Error.Redirect;
					errorMsg = "Redirect to \"" + redirectAddr + "\".";

					Debug.Log("Login: " + errorMsg);

					goto END;
				}
			}

			string result = OUtility.GetStringFromDict(loginRsp, "result");
			// Any result other than the three known values becomes Error.Server, with the result
			// text as the message.
			switch (result) {
			case "success":
			break;
			case "ban":
				errorCode = Error.Ban;
				errorMsg = "Account banned";

				Debug.LogWarning("Login error: " + errorMsg);
				break;
			case "conflict":
				errorCode = Error.Conflict;
				errorMsg = "Account conflict";
				extraData = OUtility.GetStringFromDict(loginRsp, "data");

				Debug.LogWarning("Login error: " + errorMsg);
				break;
			default:
				errorCode = Error.Server;
				errorMsg = result;

				Debug.LogWarning("Login error: " + errorMsg);
				break;
			}

			if (errorCode != Error.None) {
				goto END;
			}
			// Both ids are required because IsLogin, and so RequestServer, depend on them.
			m_userId = OUtility.GetStringFromDict(loginRsp, "id");
			m_sessionId = OUtility.GetStringFromDict(loginRsp, "session");
			if (string.IsNullOrEmpty(m_userId) || string.IsNullOrEmpty(m_sessionId))
			{
				errorCode = Error.Server;
				errorMsg = "Failed to get userid or session.";

				Debug.LogWarning("Login error: " + errorMsg);

				goto END;
			}
			// Merged config affects later GameConfigData reads, but the static tuning already set
			// by Init stays unchanged unless Init runs again.
			string configText = OUtility.GetStringFromDict(loginRsp, "config");
			if (!string.IsNullOrEmpty(configText)) {
				Debug.Log("Login config=\"" + configText + "\"");

				GameConfigData.MergeFromText(configText, "login config");
			}
			OAccount.SilentAuthSocial();
			string puid = OUtility.GetStringFromDict(loginRsp, "puid");
			if (string.IsNullOrEmpty(puid)) {
				Debug.Log("Logged in with userId(" + m_userId + "), sessionId(" + m_sessionId + ")");
			} else {
				Debug.Log("Logged in with userId(" + m_userId + "), sessionId(" + m_sessionId + "), puid(" + puid + ")");
			}
			OBi.SetInfo(m_userId);
		}
		else {
			errorCode = Error.Network;
			errorMsg = www.error;
			Debug.LogWarning("[FINAL] Connection failed: " + errorMsg);
		}

		// Shared exit for every path except the timeout.
		END: ;
		SafeDisposeWWW(ref www);
		if (onLogin != null)
		{
			onLogin(errorCode, errorMsg, extraData);
		}
	}

	private void OnVersionDialogConfirmed() {
		m_versionConfirmed = true;
	}

	public void RequestGm(string gmCmd, string gmParam) {
		StartCoroutine(WaitForGm(gmCmd, gmParam));
	}

	string m_gmResult;
	public string GMResult { get { return m_gmResult; } }

	bool m_gmHasError = false;
	public bool GMHasError { get { return m_gmHasError; } }

	/// <summary>
	/// Builds the GM URL by cutting m_serverAddr at the last "game" and appending gm/command/param;
	/// an address ending in "/v1/game/" becomes "/v1/gm/cmd/param". If "game" is absent,
	/// LastIndexOf gives -1 and Substring throws. There is no timeout, and results are exposed only
	/// through GMResult and GMHasError.
	/// </summary>
	public IEnumerator WaitForGm(string gmCmd, string gmParam) {
		string url = m_serverAddr.Substring(0, m_serverAddr.LastIndexOf("game")) + "gm/" + gmCmd + "/" + Uri.EscapeUriString(gmParam);

		WWW www = new WWW(url, null, m_headers);
		yield return www;
		if (!string.IsNullOrEmpty(www.error)) {
			m_gmHasError = true;
			m_gmResult = www.error;
			Debug.LogWarning("[FINAL] \"" + url + "\": " + www.error);
		} else {
			CheckAndSetCookie(www);

			m_gmHasError = false;
			m_gmResult = www.text;
			Debug.Log("Execute gm command and get result:" + www.text);
		}
		SafeDisposeWWW(ref www);
	}

	void StopAllRequest(bool stop) {
		m_stopped = stop;
	}

	private bool ReqNeedLog(MessageId msgId) {
		return m_logEnabled;
	}

	/// <summary>
	/// Shows a one-button box with the code formatted into the localized text; its button closes
	/// the app.
	/// </summary>
	private void RestartFromError(int errorCode, string errorText) {
		if (!string.IsNullOrEmpty(errorText)) {
			Debug.LogError(errorText);
		}

		MainUI.MessageBoxFrontLoading.AddText(string.Format(UIUtility.GetLocal("ERROR/EXCEPTION_TEXT"), errorCode), UIUtility.GetLocal("ERROR/EXCEPTION_BUTTON"), false, ForceRestart);
	}

	private void ForceRestart() {
		GameEngine.Instance.CloseApp();
	}

	public bool InConnectDisplay() {
		if (m_monitor != null) {
			return m_monitor.InConnectDisplay();
		}
		return false;
	}

	private void ClearCookie() {
		if (m_headers.ContainsKey(HEADER_KEY_COOKIE))
		{
			m_headers.Remove(HEADER_KEY_COOKIE);
		}

		Debug.LogWarningFormat("COOKIE cleared");
	}

	/// <summary>
	/// Stores the raw Set-Cookie value as the Cookie header for all later requests, replacing any
	/// previous value.
	/// </summary>
	private void CheckAndSetCookie(WWW www) {
		string setCookie;
		if (www.responseHeaders.TryGetValue(HEADER_KEY_SET_COOKIE, out setCookie))
		{
			if (m_headers.ContainsKey(HEADER_KEY_COOKIE))
			{
				Debug.LogWarningFormat("COOKIE changed from \"{0}\" to \"{1}\"", m_headers[HEADER_KEY_COOKIE], setCookie);
			}
			else
			{
				Debug.Log("COOKIE set to \"" + setCookie + "\"");
			}
			m_headers[HEADER_KEY_COOKIE] = setCookie;
		}
	}

	NetworkErrorPromptChoice m_errorRetryPromptChoice = NetworkErrorPromptChoice.None;
	private void HandleMessageBoxNetworkErrorYes() {
		m_errorRetryPromptChoice = NetworkErrorPromptChoice.Retry;
	}

	private void HandleMessageBoxNetworkErrorNo() {
		m_errorRetryPromptChoice = NetworkErrorPromptChoice.Cancel;
	}

	public bool IsLogin() {
		if (string.IsNullOrEmpty(m_userId) || string.IsNullOrEmpty(m_sessionId)) {
			return false;
		}
		return true;
	}

	List<MsgProto> m_requestMessages = new List<MsgProto>();
	/// <summary>
	/// Only queues the message; index, user and session are fixed now, so indexes follow call
	/// order. It always returns null, so callers cannot yield on it to await the reply.
	/// </summary>
	public Coroutine RequestServer(MessageId messageId, MessageBody body = null) {
		if (!IsLogin()) {
			Debug.LogError("Try to request server with " + messageId + " before login");
			return null;
		}

		MsgProto proto = new MsgProto();
		MessageHeader header = new MessageHeader();
		header.id = messageId;
		header.userid = m_userId;
		header.sessionid = m_sessionId;
		header.sessionkey = m_sessionKey;
		header.messageIndex = m_messageIndex++;
		proto.header = header;
		if (body != null) {
			proto.body = body;
		}

		m_requestMessages.Add(proto);

		return null;
	}

	/// <summary>
	/// Real time when a batch was last started.
	/// </summary>
	float m_requestTime;

	/// <summary>
	/// On resume, and only when the config enables it, sends queued messages right away instead of
	/// waiting for the next interval.
	/// </summary>
	void OnApplicationPause(bool pauseStatus)
	{
		if (!pauseStatus && m_requestMessages.Count > 0 && GameConfigData.GetBool("NetworkRequestFromAppPause", false)) {
			m_requestTime = OUtility.realtimeSinceStartup;
			StartCoroutine(WaitForRequest());
		}
	}

	public void UpdateRequest() {
		float currentTime = OUtility.realtimeSinceStartup;
		// Mathf.Abs also triggers a send if the clock reading moves backwards. With a 0.1
		// interval, a last send at 5.00 and now 5.12, a batch starts.
		if (Mathf.Abs(currentTime - m_requestTime) > s_networkRequestInterval) {
			m_requestTime = currentTime;
			if (m_requestMessages.Count > 0) {
				// Batches can overlap in flight; each coroutine takes a distinct batch, and
				// response order is restored through m_pendingResponses.
				StartCoroutine(WaitForRequest());
			}
		}
	}

	/// <summary>
	/// One coroutine per batch: serialize, optionally compress, send with timeout and retries, then
	/// parse, buffer and dispatch responses in index order.
	/// </summary>
	public IEnumerator WaitForRequest() {
		if (m_stopped) {
			yield break;
		}

		string error = null;

		MsgSet msgBuilder = new MsgSet();
		// The queue is moved and cleared before the first yield, so messages queued while this
		// request runs go into a later batch.
		msgBuilder.messages.AddRange(m_requestMessages);
		m_requestMessages.Clear();
		MemoryStream serializeStream = new MemoryStream();
		OUtility.Serializer.Serialize(serializeStream, msgBuilder);

		for (int i = 0; i < msgBuilder.messages.Count; ++i) {
			if (ReqNeedLog(msgBuilder.messages[i].header.id)) {
				Debug.Log("Message sent to server: (id " + msgBuilder.messages[i].header.messageIndex + ") " + msgBuilder.messages[i].header.id);
			}
		}

		int reqId = 0;
		if (m_monitor != null) {
			// The monitor sees only the first message id of the batch.
			reqId = m_monitor.BeginRequest(msgBuilder.messages[0].header.id, null, false);
		}
		

		string serviceName = msgBuilder.messages[0].header.id.ToString();
		bool isTimeout = false;
		bool retryRequired = false;
		int invalidIndexRetryCount = 0;
		WWW www = null;
		byte[] message = serializeStream.ToArray();
		// A 1500-byte body is compressed with type 1 and wrapped in a MsgSetPackage that records
		// the original 1500 bytes; if Compress returns null, the raw bytes are sent.
		if (s_compression && message.Length > s_compressionThreshold)
		{
			int compressionType = 1;
			byte[] compressedMessage = OCompress.Compress(compressionType, message);
			if (compressedMessage != null)
			{
				MsgSetPackage package = new MsgSetPackage();
				package.type = compressionType;
				package.data = compressedMessage;
				package.dataSize = message.Length;
				Debug.LogFormat("Compress upstream package Size={0} (CompressedSize={1}, CompressionRatio={2})", message.Length, package.data.Length, message.Length / (float)package.data.Length);
				MemoryStream msPackage = new MemoryStream();
				OUtility.Serializer.Serialize(msPackage, package);
				message = msPackage.ToArray();
			}
			else
			{
				Debug.LogWarningFormat("Failed to compress message using type={0}, fallback to use uncompressed message.", compressionType);
			}
		}

		float beginTime = DebugUtility.Now;
		www = new WWW(
			m_serverAddr,
			message,
			m_headers
		);
		// After a timeout, www is null and isTimeout alone marks the failure.
		while (!www.isDone) {
			if (s_manualTimeout > 0 && DebugUtility.Now - beginTime > s_manualTimeout)
			{
				isTimeout = true;
				SafeDisposeWWW(ref www);
				break;
			}
			yield return null;
		}
		TraceService(serviceName, m_serverAddr, isTimeout ? TIMEOUT_STATUS_CODE : GetStatusCode(www), beginTime);

		// Reached from the user's Retry choice and from ERR_RETRY_REQUIRED; each arrival resets
		// the retry count and the elapsed total.
		RETRY:

		// retry if failed
		float startTime = DebugUtility.Now;
		int retry = s_maxRetryCount;
		float totalSecondsElapsed = 0;
		// Resends the same bytes while the last attempt timed out, failed, or was asked to retry,
		// up to s_maxRetryCount times.
		while ((isTimeout || retryRequired || (www != null && !string.IsNullOrEmpty(www.error))) && retry > 0) {
			if (!m_retrying) {
				m_retrying = true;
			}

			// Time is measured from the previous iteration's start and includes any wait. The
			// first pass sees about 0s, which is under 3, so it waits 2s; a fast failure after
			// that gives about 2.5s and waits again, while a 15s timeout resends at once.
			float secondElasped = DebugUtility.Now - startTime;
			totalSecondsElapsed += secondElasped;
			if (totalSecondsElapsed > s_maxRetryTimeout) {
				retry = 1;
			}
			startTime = DebugUtility.Now;
			// A server-requested retry resends without waiting.
			if (retryRequired) {
				retryRequired = false;
			}
			else if (secondElasped < s_minRetryWindow) {
				Debug.LogWarning("Connection failed: " + (isTimeout ? TIMEOUT_ERROR : www.error) + ". Retry in " + s_retryWindowWait + " seconds...");
				yield return new WaitForSeconds(s_retryWindowWait);
			}
			else {
				Debug.LogWarning("Connection failed: " + (isTimeout ? TIMEOUT_ERROR : www.error) + ". Retrying...");
			}

			retry--;

			isTimeout = false;
			beginTime = DebugUtility.Now;
			SafeDisposeWWW(ref www);
			www = new WWW(
				m_serverAddr,
				message,
				m_headers
			);
			while (!www.isDone) {
				if (s_manualTimeout > 0 && DebugUtility.Now - beginTime > s_manualTimeout) {
					isTimeout = true;
					SafeDisposeWWW(ref www);
					break;
				}
				yield return null;
			}
			TraceService(serviceName + "_RETRY", m_serverAddr, isTimeout ? TIMEOUT_STATUS_CODE : GetStatusCode(www), beginTime);
		}

		// Reached when every retry failed.
		if (isTimeout || !string.IsNullOrEmpty(www.error)) {
			error = isTimeout ? TIMEOUT_ERROR : www.error;
			Debug.LogWarning("[FINAL] Connection failed: " + error);

			// With the prompt off, the error goes out through onError and the batch is dropped.
			if (s_errorRetryPrompt) {
				// A coroutine that finds a dialog already open just waits for the same answer.
				if (m_errorRetryPromptChoice != NetworkErrorPromptChoice.Prompting) {
					MainUI.MessageBoxYesNo.AddText(string.Format(UIUtility.GetLocal("NETWORK_ERROR_PROMPT_MSG"), error), HandleMessageBoxNetworkErrorYes, HandleMessageBoxNetworkErrorNo, UIUtility.GetLocal("NETWORK_ERROR_PROMPT_YES"), "CANCEL");
					m_errorRetryPromptChoice = NetworkErrorPromptChoice.Prompting;
				}
				while (m_errorRetryPromptChoice == NetworkErrorPromptChoice.Prompting) {
					yield return null;
				}
				if (m_errorRetryPromptChoice == NetworkErrorPromptChoice.Retry) {
					Debug.Log("User choose to retry for network error.");
					goto RETRY;
				}
				else {
					// Cancel advances the expected response index by one, so later response sets
					// are not held back waiting for this batch.
					m_responseMessageIndex++;
				}
			}
		} else {
			if (m_retrying) {
				m_retrying = false;
			}
			try {
				CheckAndSetCookie(www);

				// An empty body buffers nothing and goes straight to dispatch.
				if (www.bytes.Length > 0) {
					// deserialize protocol buffer message
					MemoryStream ms = new MemoryStream(www.bytes);
					MsgSet rsp = null;
					// First tries to read the body as a MsgSetPackage; if that throws, the stream
					// is rewound and read as a plain MsgSet. A decompression failure ends the
					// request without raising onError.
					if (s_decompression)
					{
						try
						{
							MsgSetPackage package = OUtility.Serializer.Deserialize(ms, null, typeof(MsgSetPackage)) as MsgSetPackage;
							try
							{
								// The original size is passed when the package carries one,
								// otherwise 0.
								byte[] decompressedMessage = OCompress.Decompress(package.type, package.data, package.dataSizeSpecified ? package.dataSize : 0);
								if (decompressedMessage == null)
								{
									Debug.LogErrorFormat("Failed to decompress packed MsgSet using type={0}, Size={1}, CompressedSize={2}", package.type, package.data != null? package.data.Length : 0, package.dataSizeSpecified? package.dataSize : 0);
									if (m_monitor != null)
									{
										m_monitor.EndRequest(reqId);
									}
									yield break;
								}
								Debug.LogFormat("Decompress downstream package Size={0} (CompressedSize={1}, CompressionRatio={2})", decompressedMessage.Length, package.data.Length, decompressedMessage.Length / (float)package.data.Length);
								ms = new MemoryStream(decompressedMessage);
							}
							catch (Exception ex)
							{
								Debug.LogErrorFormat("Exception when decompress packed MsgSet: {0}", ex.Message);
								if (m_monitor != null)
								{
									m_monitor.EndRequest(reqId);
								}
								yield break;
							}
						}
						catch (Exception)
						{
							ms.Seek(0, SeekOrigin.Begin);
						}
					}
					rsp = OUtility.Serializer.Deserialize(ms, null, typeof(MsgSet)) as MsgSet;

					// A single ERR_RETRY_REQUIRED message resends the same request bytes through
					// RETRY; once the count exceeds s_invalidIndexRetryMax, the app is forced to
					// restart.
					if (rsp.messages.Count == 1)
					{
						MsgProto msg = rsp.messages[0];
						if (msg.header.errSpecified && msg.header.err == ErrorCode.ERR_RETRY_REQUIRED)
						{
							SafeDisposeWWW(ref www);
							invalidIndexRetryCount++;
							if (invalidIndexRetryCount > s_invalidIndexRetryMax)
							{
								RestartFromError(1, "Network Error: RETRY_REQUIRED, retry max count");
								if (m_monitor != null) {
									m_monitor.EndRequest(reqId);
								}
								yield break;
							}
							retryRequired = true;
							goto RETRY;
						}
					}

					int responseMessageIndex = rsp.messageIndex;
					// Sets at or above the expected index are buffered; Dictionary.Add throws on a
					// repeated index, which the catch below turns into restart code 9.
					if (responseMessageIndex >= m_responseMessageIndex) {
						invalidIndexRetryCount = 0;
						if (m_logEnabled) {
							if (rsp.messages.Count > 0) {
								Debug.Log("Received " + rsp.messages.Count + " responses (index " + responseMessageIndex + ") The first one is " + rsp.messages[0].header.id);
							}
							else {
								Debug.Log("Received empty response (index " + responseMessageIndex + ")");
							}
						}
						m_pendingResponses.Add(responseMessageIndex, rsp);
					}
					else if (responseMessageIndex == -1) {
						invalidIndexRetryCount++;
						if (invalidIndexRetryCount > s_invalidIndexRetryMax) {
							RestartFromError(1, "Network Error: -1 index, retry max count");
						}
						else if (rsp.messages.Count > 0) {
							ErrorCode err = rsp.messages[0].header.err;
							if (err == ErrorCode.ERR_ACTIVATION_ORDER || err == ErrorCode.ERR_ACTIVATION_FINISHED) {
								RestartFromError((int)err, null);
							}
							else if (err != ErrorCode.ERR_NONE) {
								MainUI.Message(UIUtility.GetLocal(rsp.messages[0].header.err.ToString()), MainUI.MessageType.Error);
							}
						}
						else {
							RestartFromError(1, "Network Error: -1 index, no message");
						}
					}
					else if (responseMessageIndex == -2) {
						DisplaySessionExpire();
						StopAllRequest(true);
						SafeDisposeWWW(ref www);
						if (m_monitor != null) {
							m_monitor.EndRequest(reqId);
						}
						yield break;
					}
				}
			}
			catch (Exception e) {
				// The diagnostic keeps only the first 64 characters of the request's hex dump;
				// each byte takes three characters, as in "0A-1B-".
				string hexDump = BitConverter.ToString(message);
				error = "Exception in parsing protocol data: " + e.Message + "\nOriginal server response:\n" + www.text
					+ "\nFirst request id:" + msgBuilder.messages[0].header.id
					+ " index:" + msgBuilder.messages[0].header.messageIndex
					+ " userid:" + msgBuilder.messages[0].header.userid
					+ "\nbin:" + hexDump.Substring(0, Mathf.Min(hexDump.Length, 64 /*max 21 for first 7 bytes*/));

				// clean text
				int tempAcceptInt;
				// A response body that parses as an integer steps the outgoing index back by one.
				if (int.TryParse(www.text, out tempAcceptInt)) {
					--m_messageIndex;
				}

				Debug.LogWarning(error);
				RestartFromError(9, e.Message + " -- " + www.text);
			}

			// Every coroutine waits here, even one that buffered nothing.
			while (!m_canProcessResponse) {
				yield return null;
			}

			try {
				MsgSet messages = null;
				// Drains consecutive indexes. With an expected index of 4 and buffered {5, 4}, it
				// handles 4, then 5, and stops at 6; a set arriving early waits until a later
				// coroutine reaches this loop.
				while (m_pendingResponses.TryGetValue(m_responseMessageIndex, out messages)) {
					// The index advances before the handlers run, so an exception skips the rest
					// of that set rather than replaying it.
					m_pendingResponses.Remove(m_responseMessageIndex);
					m_responseMessageIndex++;

					if (messages != null) {
						foreach (MsgProto rsp in messages.messages) {
							HandleServerResponse(rsp);
						}
					}

					if (m_logEnabled) {
						Debug.Log("Finished processing MsgSet (index " + m_responseMessageIndex + ")");
					}
				}
			}
			catch (Exception e) {
				error = "Exception in message processing: " + e.Message + " @ " + e.StackTrace;
				Debug.LogWarning(error);
			}
		}

        // Cleanup; an exception thrown by an onError handler is logged and not rethrown.
        try
        {
			SafeDisposeWWW(ref www);
			if (!string.IsNullOrEmpty(error) && onError != null) {
				onError(msgBuilder.messages[0].header.id, error);
			}
		}
        catch (Exception e1)
        {
            Debug.LogWarning("Exception in Error notification: " + e1.Message);
        }

		// Pairs with BeginRequest; the early exits above call EndRequest themselves.
		if (m_monitor != null) {
			m_monitor.EndRequest(reqId);
		}
	}

	private bool RspNeedLog(MessageId msgId) {
		return m_logEnabled;
	}

	/// <summary>
	/// Null gives empty, an unfinished request gives the timeout code, and a missing STATUS while
	/// offline gives the no-network code.
	/// </summary>
	public static string GetStatusCode(WWW request) {
		if (request == null) {
			return string.Empty;
		}

		if (!request.isDone) {
			return TIMEOUT_STATUS_CODE;
		}

		if (request.responseHeaders == null) {
			Debug.LogWarning("Failed to get responseHeaders.");
			return string.Empty;
		}

		if (request.responseHeaders.ContainsKey("STATUS")) {
			return GetStatusCode(request.responseHeaders["STATUS"]);
		}
		else {
			if (Application.internetReachability == NetworkReachability.NotReachable) {
				return NETWORK_NOT_REACHABLE_STATUS_CODE;
			}
			Debug.LogWarning("Failed to find STATUS from responseHeaders.");
			return string.Empty;
		}
	}

	/// <summary>
	/// "HTTP/1.1 200 OK" yields "200"; a line with fewer than three parts, such as "HTTP/1.1 200",
	/// yields empty.
	/// </summary>
	public static string GetStatusCode(string statusString) {
		string[] statusComponents = statusString.Split(' ');
		if (statusComponents.Length < 3) {
			Debug.LogWarning("Invalid response status: " + statusString);
			return string.Empty;
		}
		return statusComponents[1];
	}

	public static void PrintResponseHeaders(WWW www) {
		foreach (KeyValuePair<string, string> kv in www.responseHeaders) {
			Debug.LogFormat("WWW header {0}: {1}", kv.Key, kv.Value);
		}
	}

	/// <summary>
	/// Takes ref so the caller's variable is nulled, which makes repeated calls harmless.
	/// </summary>
	public static void SafeDisposeWWW(ref WWW www)
	{
		if (www == null)
		{
			return;
		}
		www.Dispose();
		www = null;
	}

	private static void DisplayException(ErrorCode err) {
		if (err == ErrorCode.ERR_NONE) {
			return;
		}
	}

	private static void DisplayError(ErrorCode err) {
		DefaultError(err);
	}

	private static void OnSessionExpireConfirm() {
	}

	private static void DisplaySessionExpire() {
	}

	public static void DefaultError(ErrorCode err) {
		if (err == ErrorCode.ERR_NONE) {
			return;
		}

		Debug.LogError("HttpNetworkClient: " + err.ToString());
	}

	/// <summary>
	/// Falls back to logging whenever HandleLocalizedError reports false.
	/// </summary>
	public static void ScreenDisplayError(ErrorCode err) {
		if (!HandleLocalizedError(err)) {
			DefaultError(err);
		}
	}

	private static bool HandleLocalizedError(ErrorCode err) {

		string category = string.Empty;
		if (string.IsNullOrEmpty(category)) {
			return false;
		}

		return true;
	}

	/// <summary>
	/// Version and asset headers are handled before the body; the error is ERR_NONE unless the
	/// header marks it specified.
	/// </summary>
	private void HandleServerResponse(MsgProto response) {
		if (response.header.version != null) {
			HandleVersionMsg(response.header.version);
		}
		if (response.header.asset != null) {
			HandleAssetMsg(response.header.asset);
		}

		if (RspNeedLog(response.header.id)) {
			Debug.Log("Executing message: " + response.header.id);
		}

		ErrorCode err = ErrorCode.ERR_NONE;
		if (response.header.errSpecified) {
			err = response.header.err;
		}
		MessageId msgId = response.header.id;
		if (!HttpGamePktProcessor.HandleServerRsp(msgId, response.body, err)) {
			Debug.LogError("Unhandled packet type: " + msgId + " ErrorCode: " + err);
		}
	}

	/// <summary>
	/// Negative means not yet read; the config value is read once, so later config merges do not
	/// change it.
	/// </summary>
	private float m_versionNotifyInterval = -1.0f;
	private float VersionNotifyInterval {
		get {
			if (m_versionNotifyInterval < 0.0f) {
				m_versionNotifyInterval = GameConfigData.GetFloat("VersionNotifyInterval", CommonConst.SECONDS_OF_HALF_HOUR);
			}
			return m_versionNotifyInterval;
		}
	}

	private void HandleVersionMsg(MessageVersion version) {
		if (version == null || string.IsNullOrEmpty(version.version)) {
			Debug.LogWarning("Invalid version info.");
			return;
		}

		HandleAppUpdate(version.version, version.link);
	}

	private void HandleAppUpdate(string version, string link) {
	}

	/// <summary>
	/// Proceeds only when info is both flagged present and non-empty.
	/// </summary>
	private void HandleAssetMsg(MessageAsset asset) {
		if (asset == null || !asset.infoSpecified || string.IsNullOrEmpty(asset.info)) {
			return;
		}

		HandleAssetUpdate(asset.version, asset.info);
	}

	private void HandleAssetUpdate(string version, string info) {
	}

	private void OnAssetForcedUpdateDialogConfirmed() {
	}

	private static void TraceService(string serviceName, string httpUrl, string httpStatus, float beginTime)
	{
		if (!s_traceServiceEnabled) {
			return;
		}
	}

	/// <summary>
	/// Must be set before login; a login redirect overwrites it.
	/// </summary>
	public void SetServerAddress(string addr)
	{
		m_serverAddr = addr;
	}

	/// <summary>
	/// Restores only the statics; instance state such as the session, queue and indexes is left
	/// unchanged.
	/// </summary>
	public static void Reset()
	{
		s_traceServiceEnabled = false;
		s_acceptRedirect = false;
		s_manualTimeout = 15f;
		s_maxRetryCount = 15;
		s_maxRetryTimeout = 20f;
		s_minRetryWindow = 3f;
		s_retryWindowWait = 2f;
		s_errorRetryPrompt = false;
		s_invalidIndexRetryMax = 5;
		s_networkRequestInterval = 0.1f;
		s_compression = true;
		s_decompression = true;
		s_compressionThreshold = 1024;
	}
}
