/*
 * Main game-screen HUD for playing: it wires the buttons, fills player and chest info, and runs a
 * string-keyed state machine that switches between the play panel and the game-type select panel.
 * InitWhenAwake must run first, because it builds m_sm and Update calls it every frame without a
 * null check. Going forward runs play_fade_out, then the state named by k_selectFadeIn, then
 * select_idle. Going back runs the state named by k_selectFadeOut, then play_fade_in, then
 * play_idle. Each fade state sets an Animator trigger on entry and polls the Animator each frame
 * until a clip ends or the Animator reaches "Base". Chest slots get their content from U2G and
 * wait for MainUI.ChestFxMgr jump effects before showing.
 */
using System.Collections.Generic;
using Shared;
using UnityEngine;
using UnityEngine.UI;

public class GameScreenGamePlay : MonoBehaviour
{
	public Button btnPlayer;
	public Button btnPlay; 
	public Button btnEvent;
	public Button btnStore; 
	public Button btnSkills;
	public Button btnDaily;
	public Button btnMiniGames;
	public Button btnVIP;
	public Button btnAd;
	public Button btnOnCall;
	public UIGolferModelStage modelStage;

	public Image playerIcon; 
	public Slider progressExp; 
	public Text labelLevel; 
	public Text labelSocialLevel; 
	public Text labelName;
	public Text labelScore;

	public Text labelChannelNoticeNumber;
	public Text labelChannelNoticeNumber2;
	public Text labelStoreNoticeNumber;
	public GameObject channelNotice;
	public GameObject channelNotice2;
	public GameObject storeNotice;
	public Image imageButtonChannel;
	public Image imageButtonSocial;

	public GameObject normalHUDRoot;

	public UIGameTypeSelect gameTypeSelect;

	public UIChestItem[] chestItems;

	public Animator PlayRootAnim;
	public Animator SelectRootAnim;
	public GameObject tutorialChestHand;

	/// <summary>
	/// State keys for m_sm. Transitions use these field values, so a constant's value, not its
	/// name, decides which registered state runs.
	/// </summary>
	public static readonly string k_playIdle			= "play_idle";
	public static readonly string k_playFadeOut		= "play_fade_out";
	public static readonly string k_playFadeIn		= "play_fade_in";
	public static readonly string k_selectIdle		= "select_idle";
	public static readonly string k_selectFadeIn		= "select_fade_out";
	public static readonly string k_selectFadeOut		= "select_fade_int";
	public static readonly string k_selectToCourseSelect= "select_to_course_select";
	private StateMachine m_sm;

	/// <summary>
	/// True only while an idle state is current. Entering play_idle or select_idle sets it, and
	/// leaving them clears it. It starts false, so IsInPlayAnimation reads true until the first
	/// idle entry.
	/// </summary>
	private bool m_enableClick;

	public bool IsInPlayAnimation
	{
		get
		{
			return !m_enableClick;
		}
	}

	/// <summary>
	/// Does nothing if InitWhenAwake has not yet built m_sm.
	/// </summary>
	public void ShowEnableAnimation()
	{
		if (m_sm != null)
		{
			m_sm.Transition(k_playIdle);
		}
	}

	void OnEnable()
	{
		// Subscribed while enabled and removed in OnDisable, so a disabled screen gets no
		// mini-game updates.
		MiniGameMgr.onDataChanged += HandleOnMiniGameDataChanged;

		if(tutorialChestHand != null)
		{
			tutorialChestHand.SetActive(false);
		}
	}

	void OnDisable()
	{
		MiniGameMgr.onDataChanged -= HandleOnMiniGameDataChanged;

		// Also drops any chest-jump subscription still pending from SetChestItems.
		MainUI.ChestFxMgr.OnSlotComplete -= HandleChestItemJumpComplete;
	}

	public void Update(){
		m_sm.Update (Time.deltaTime);
	}

	public void InitWhenAwake()
	{
		// Each optional button is shown or hidden by its config flag, with true as the fallback
		// argument. Store, player, play and event buttons only get listeners and no visibility
		// toggle.
		if (btnVIP != null)
		{
			btnVIP.gameObject.SetActive(GameConfigData.GetBool("EnableVIP", true));
			btnVIP.onClick.AddListener(OnBtnVIPClick);
		}
		if (btnOnCall != null)
		{
			btnOnCall.gameObject.SetActive(GameConfigData.GetBool("EnableOnCall", true));
			btnOnCall.onClick.AddListener(OnBtnOnCallClick);
		}
		
		if (btnDaily != null)
		{
			btnDaily.gameObject.SetActive(GameConfigData.GetBool("EnableDaily", true));
			btnDaily.onClick.AddListener(OnBtnDailyClick);
		}
		if (btnMiniGames != null)
		{
			btnMiniGames.gameObject.SetActive(GameConfigData.GetBool("EnableMiniGames", true));
			btnMiniGames.onClick.AddListener(OnBtnMiniGamesClick);
		}
		if (btnSkills != null)
		{
			btnSkills.gameObject.SetActive(GameConfigData.GetBool("EnableSkillTree", true));
			btnSkills.onClick.AddListener(OnBtnSkillsClick);
		}
		if (btnStore != null)
		{
			btnStore.onClick.AddListener(OnBtnStoreClick);
		}
		if (btnPlayer != null)
		{
			btnPlayer.onClick.AddListener(OnBtnPlayerClick);
		}
		if (btnPlay != null)
		{
			btnPlay.onClick.AddListener(OnBtnPlayClick);
		}
		if (btnAd != null)
		{
			btnAd.gameObject.SetActive(GameConfigData.GetBool("EnableButtonAD", true));
			btnAd.onClick.AddListener(OnBtnAdClick);
		}
		
		if (btnEvent != null)
			btnEvent.onClick.AddListener(OnBtnEventsClick);

		// Each SMState gets a key, an entry callback that takes the other state's name, an
		// optional per-frame callback and an optional exit callback. Only the two idle states have
		// exit callbacks, and they are what lock clicks again.
		m_sm = new StateMachine ("GamePlayStateMachine");
		m_sm.AddState (new StateMachine.SMState(k_playIdle, OnEntryPlayIdle, null, OnExitPlayIdle));
		m_sm.AddState (new StateMachine.SMState(k_playFadeOut, OnEntryPlayFadeOut, OnUpdatePlayFadeOut, null));
		m_sm.AddState (new StateMachine.SMState(k_playFadeIn, OnEntryPlayFadeIn, OnUpdatePlayFadeIn, null));
		m_sm.AddState (new StateMachine.SMState(k_selectIdle, OnEntrySelectIdle, null, OnExitSelectIdle));
		m_sm.AddState (new StateMachine.SMState(k_selectFadeIn, OnEntrySelectFadeIn, OnUpdateSelectFadeIn, null));
		m_sm.AddState (new StateMachine.SMState(k_selectFadeOut, OnEntrySelectFadeOut, OnUpdateSelectFadeOut, null));
		m_sm.AddState (new StateMachine.SMState(k_selectToCourseSelect, OnEntrySelectToCourseSelect, OnEntrySelectToCourseSelectUpdate, null));

		// Gives the chest effect manager the same slot array that SetChestItems indexes by slot
		// number.
		MainUI.ChestFxMgr.InitChestList(chestItems);
	}

	public void ShowSelectToCourseSelect()
	{
		m_sm.Transition(k_selectToCourseSelect);
	}

	private void OnEntrySelectToCourseSelect(string preStateStr)
	{
		if(SelectRootAnim != null)
		{
			SelectRootAnim.SetTrigger("btn_Back");
		}
	}
	/// <summary>
	/// Polled each frame. Once the select Animator reaches "Base", the panel snaps to its end pose
	/// and the course select screen opens. m_sm moves to select_idle first, which releases clicks.
	/// </summary>
	private void OnEntrySelectToCourseSelectUpdate()
	{
		if(SelectRootAnim != null)
		{
			if(SelectRootAnim.GetCurrentAnimatorStateInfo(0).IsName("Base"))
			{
				m_sm.Transition(k_selectIdle);
				ResetViewAnimation();

				MainUI.CourseSelect.SwitchIn(true);
			}
		}
	}

	public void SetButtonClickable(bool value)
	{
		m_enableClick = value;

		if(gameTypeSelect != null)
			gameTypeSelect.SetEnableClick(value);
	}

	public void ResetViewAnimation()
	{
		if(PlayRootAnim != null)
		{
			// Play at normalizedTime 1.0 followed by Update(0) puts the Animator on the last frame
			// of the back clip right away, without waiting for the next frame.
			PlayRootAnim.Play("ANM_MainGamePlay_Back", 0, 1.0f);
			PlayRootAnim.Update(0);
		}
		if(SelectRootAnim != null)
		{
			SelectRootAnim.Play("ANM_GameSelect_Back", 0, 1.0f);
			SelectRootAnim.Update(0);
		}
	}

	/// <summary>
	/// Returning to the play panel hides the select panel and game type list and shows the resource
	/// title and golfer model. OnExitPlayIdle reverses the list and model and locks clicks.
	/// </summary>
	private void OnEntryPlayIdle(string preStateStr)
	{
		SetButtonClickable(true);

		if (SelectRootAnim != null)
			SelectRootAnim.gameObject.SetActive(false);

		if(gameTypeSelect != null)
			gameTypeSelect.gameObject.SetActive(false);

		MainUI.ResourceTitle.Show(true);

		if(modelStage != null)
			modelStage.gameObject.SetActive(true);
	}

	private void OnExitPlayIdle(string nextStateStr)
	{
		SetButtonClickable(false);

		if(gameTypeSelect != null)
			gameTypeSelect.gameObject.SetActive(true);

		if(modelStage != null)
			modelStage.gameObject.SetActive(false); 
	}

	private void OnEntryPlayFadeOut(string preStateStr)
	{
		if(PlayRootAnim != null)
		{
			PlayRootAnim.enabled = true;
			PlayRootAnim.SetTrigger("btn_Play_Tap");
		}
	}
	/// <summary>
	/// Waits until "ANM_MainGamePlay" has played once fully, with normalizedTime at or above 1.
	/// Until then the state stays current, and a missing PlayRootAnim leaves it there forever.
	/// </summary>
	private void OnUpdatePlayFadeOut()
	{
		if(PlayRootAnim != null)
		{
			AnimatorStateInfo info = PlayRootAnim.GetCurrentAnimatorStateInfo(0);
			if(info.IsName("ANM_MainGamePlay") && info.normalizedTime >= 1.0f)
			{
				m_sm.Transition(k_selectFadeIn);
			}
		}
	}

	private void OnEntryPlayFadeIn(string preStateStr)
	{
		if(PlayRootAnim != null)
		{
			PlayRootAnim.SetTrigger("btn_Back");
		}
	}
	private void OnUpdatePlayFadeIn()
	{
		if(PlayRootAnim != null)
		{
			// "Base" is read as the resting state after the back clip. Only then does control
			// return to play_idle.
			if(PlayRootAnim.GetCurrentAnimatorStateInfo(0).IsName("Base"))
			{
				m_sm.Transition(k_playIdle);
			}
		}
	}

	private void OnEntrySelectIdle(string preStateStr)
	{
		MainUI.ResourceTitle.Show(false);
		SetButtonClickable(true);
	}
	private void OnExitSelectIdle(string nextStateStr)
	{
		SetButtonClickable(false);
	}

	private void OnEntrySelectFadeOut(string preStateStr)
	{
		if(SelectRootAnim != null)
		{
			SelectRootAnim.SetTrigger("btn_Back");
		}
	}
	private void OnUpdateSelectFadeOut()
	{
		if(SelectRootAnim != null)
		{
			// The select root is deactivated before handing over to play_fade_in, so the play
			// panel animates back with the select panel already gone.
			if(SelectRootAnim.GetCurrentAnimatorStateInfo(0).IsName("Base"))
			{
				SelectRootAnim.gameObject.SetActive(false);
				m_sm.Transition(k_playFadeIn);
			}
		}
	}

	private void OnEntrySelectFadeIn(string preStateStr)
	{
		if(SelectRootAnim != null)
		{
			// The object is reactivated and the Animator evaluated once with Update(0) before the
			// trigger is set, so the trigger lands on an active, already-evaluated Animator.
			SelectRootAnim.gameObject.SetActive(true);
			SelectRootAnim.enabled = true;
			SelectRootAnim.Update(0);
			SelectRootAnim.SetTrigger("btn_Play_Tap");
		}
	}
	private void OnUpdateSelectFadeIn()
	{
		if(SelectRootAnim != null)
		{
			// Unlike the play fade-out, this checks only normalizedTime and not the clip name, so
			// any clip playing past its end moves to select_idle.
			if(SelectRootAnim.GetCurrentAnimatorStateInfo(0).normalizedTime >= 1.0f)
			{
				m_sm.Transition(k_selectIdle);
			}
		}
	}

	/// <summary>
	/// Yes-callback for the chest-full prompt. Confirming continues exactly as a normal play click
	/// would.
	/// </summary>
	void HandleChestFullConfirm()
	{
		m_sm.Transition(k_playFadeOut);
	}

	void OnBtnPlayClick() {
		// Chest jump effects are stopped even when the click is then ignored because another UI
		// action is running.
		MainUI.ChestFxMgr.ForceStopChestJump();

		if (MainUI.GameMain.IsInOtherUIAction)
			return; 
		// With every chest slot full, the player must confirm before leaving. Cancel passes null,
		// so nothing happens.
		if(GameEngine.ChestMgr.IsChestSlotFull())
		{
			MainUI.MessageBoxYesNo.AddText(UIUtility.GetLocal("CHEST/FULL_NOTICE_MESSAGE"), HandleChestFullConfirm, null, 
				UIUtility.GetLocal("OKAY"), UIUtility.GetLocal("CANCEL"));
			return;
		}
		m_sm.Transition(k_playFadeOut); 
	}

	public void BackToNormalHUD() {
		if (MainUI.GameMain.IsInOtherUIAction)
			return; 

		m_sm.Transition(k_selectFadeOut);
	}

	void OnBtnVIPClick() {
		if (MainUI.GameMain.IsInOtherUIAction)
			return; 
	}

	void OnBtnOnCallClick() {
		MainUI.OnCallList.OpenDialog();
	}

	void OnBtnSkillsClick() {
		if (MainUI.GameMain.IsInOtherUIAction)
			return;

		// The flag is checked again here, so a button shown by some other path still shows the
		// coming-soon notice.
		if (!GameConfigData.GetBool("EnableSkillTree", true))
		{
			MainUI.MessageBox.AddText(UIUtility.GetLocal("NOTICE/SKILL_COMING_SOON"), UIUtility.GetLocal("OK"));
			return;
		}

		UISkillTreeOpenInfo info = new UISkillTreeOpenInfo(); 
		info.treeType = UISkillTreeType.SkillTree_SL;
		MainUI.DialogSkillTree.OpenDialog(info, "");
	}

	void OnBtnDailyClick() {
		if (MainUI.GameMain.IsInOtherUIAction)
			return; 
		Debug.Log("OnBtnDailyClick");
	}

	void OnBtnMiniGamesClick() {
		if (MainUI.GameMain.IsInOtherUIAction)
			return; 
		Debug.Log("OnBtnMiniGamesClick");
		MainUI.MiniGameSelect.SwitchIn(true);
	}

	void OnBtnEventsClick() {
		if (MainUI.GameMain.IsInOtherUIAction)
			return; 

		if (GameConfigData.GetBool("EnableEvents", true))
		{
			Debug.Log("OnBtnEventsClick");
		}
		else
		{
			MainUI.MessageBox.AddText(UIUtility.GetLocal("EVENT/COMING_SOON"), UIUtility.GetLocal("OK"));
		}
	}

	void OnBtnStoreClick() {
		if (MainUI.GameMain.IsInOtherUIAction)
			return; 

		UIShopOpenInfo info = new UIShopOpenInfo(); 

		info.openType = UIShopSubViewType.Currency;

		MainUI.Shop.OpenDialog(info, "GamePlayStore");
	}

	void OnBtnPlayerClick(){
		if (MainUI.GameMain.IsInOtherUIAction)
			return; 
		
		U2G.ShowPlayerProfile();
	}

	void OnBtnAdClick(){

		if (MainUI.GameMain.IsInOtherUIAction)
			return; 
		
		U2G.ShowAdvertisement ();
	}

	/// <summary>
	/// Both notice counters are reset to 0 here. Callers set real counts afterwards through
	/// SetChannelNotice and SetStoreNotice.
	/// </summary>
	public void SetContent() {  
		UIPlayerInfo playerInfo = U2G.GetPlayerInfo();
 
		SetPlayerInfo(playerInfo);
		SetChannelNotice(0);
		SetStoreNotice(0);
		SetChestItems();

		MainUI.GameMain.ShowPlayerInfo(true);
	}

	public void SetChannelNotice(int num)
	{
		// One channel count drives two labels and their badge objects.
		UIUtility.SetNumNoticeLabel(labelChannelNoticeNumber, num, channelNotice);
		UIUtility.SetNumNoticeLabel(labelChannelNoticeNumber2, num, channelNotice2);
	}

	public void SetStoreNotice(int num)
	{ 
		UIUtility.SetNumNoticeLabel(labelStoreNoticeNumber, num, storeNotice);
	}

	public void SetChestItems()
	{
		List<UIChestItemInfo> chestList = U2G.GetChestList();

		if (chestItems == null)
			return;

		// Every slot is cleared and hidden first, so slots missing from the new list stay empty.
		// The chest list is fetched before the null check, but then not used.
		for (int i=0; i < chestItems.Length; ++i)
		{
			chestItems[i].SetContent(null);
			chestItems[i].Show (false, -1); 
		}

		if (chestList == null)
			return;
		
		bool jumpPlayed = false;

		for (int i=0; i < chestList.Count; ++i)
		{
			UIChestItemInfo info = chestList[i];
			// Entries whose slot falls outside the array are skipped. For example, slot 4 with 4
			// items is ignored.
			if (info.slot >= 0 && info.slot < chestItems.Length) {
				UIChestItem item = chestItems[info.slot];
				item.SetContent(info);

				// A slot that is still in a jump effect gets its content now but stays hidden
				// until HandleChestItemJumpComplete reveals it.
				if (MainUI.ChestFxMgr.IsInJumpSlot(info.slot))
				{
					jumpPlayed = true;
					item.Show(false, info.slot); 
				}
				else
				{
					item.Show(true, info.slot);
				}
			}
		}
 
		if (jumpPlayed)
		{
			MainUI.ChestFxMgr.OnSlotComplete += HandleChestItemJumpComplete;
		}
	}

	/// <summary>
	/// Called once per finished slot. It reveals that slot and unsubscribes only after the manager
	/// reports no jump still running, so multi-slot jumps are all handled.
	/// </summary>
	void HandleChestItemJumpComplete (int slot)
	{
		if (chestItems != null && slot >=0 && slot < chestItems.Length) {
			chestItems[slot].Show(true, slot); 
		}

		if (MainUI.ChestFxMgr.IsInJump == false)
		{
			MainUI.ChestFxMgr.OnSlotComplete -= HandleChestItemJumpComplete;
		}
	}

	/// <summary>
	/// info is read without a null check. Numbers go through UIUtility.NumFormat, except Level.
	/// </summary>
	public void SetPlayerInfo(UIPlayerInfo info) {
		if (labelLevel != null)
			labelLevel.text = info.Level.ToString ();

		if (labelSocialLevel != null)
			labelSocialLevel.text = UIUtility.NumFormat(info.SocialLevel);

		SetAvatar (info.AvatarName); 

		if (progressExp != null)
			progressExp.value = info.XpProgress;

		if (labelName != null)
			labelName.text = info.UserName;

		if (labelScore != null)
			labelScore.text = UIUtility.NumFormat(info.Score);

		if(modelStage != null)
		{
			modelStage.SetModel(info.GolferModel);
			modelStage.SetClub(info.GolferClub);
		}
	}

	public void SetChannelButtonColor(Color color)
	{
		if (imageButtonChannel != null)
			imageButtonChannel.color = color;
	}

	public void SetSocialButtonColor(Color color)
	{
		if (imageButtonSocial != null)
			imageButtonSocial.color = color;
	}

	/// <summary>
	/// Unlike SetPlayerInfo, this writes the plain integer text without NumFormat.
	/// </summary>
	public void SetSocialLevel(int level) {
		if (labelSocialLevel != null)
			labelSocialLevel.text = level.ToString ();
	}

	public void SetAvatar(string avatar)
	{
		if (playerIcon != null)
			UIUtility.SetImage (playerIcon, avatar);
	}

	void HandleOnMiniGameDataChanged()
	{
		// Looks for the UINoticeHelper component on this same GameObject each time mini-game data
		// changes. Without one it does nothing.
		UINoticeHelper helper = GetComponent<UINoticeHelper>(); 
		if(helper != null) {
			helper.UpdateNoticeInfo();
		}
	}

	public bool IsPlayIdle
	{
		get { 
			// False before InitWhenAwake, because m_sm is still null.
			return m_sm != null && m_sm.IsState(k_playIdle);
		}
	}
}
