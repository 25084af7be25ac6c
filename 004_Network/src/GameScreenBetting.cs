/*
 * Screen where the player bets coins on the blue or red side of a match and sees the players and
 * course. Two side toggles choose the side, a row of amount toggles picks a fraction of the
 * player's bet coins, and a text field takes an exact amount; changes are reported through
 * U2G.NotifyBetEnterCount. SetContent loads the coin limit and any open bet from U2G, while
 * SetBetOpen and SetBetLock switch between the betting and match-started states. ExitPlayerLobby
 * starts an exit animation that Update watches before switching the screen out.
 */
using System.Collections.Generic;
using UnityEngine.UI;
using UnityEngine;

/// <summary>
/// Outcome of a finished bet as shown by UIBetResultView: the side backed, whether it won, stake,
/// winnings and reward items.
/// </summary>
public class UIBetResultInfo {
  public bool betBlue;
  public bool isWinner;
  public int betCount;
  public int wonCount;
  public List<UIRewardThingInfo> rewards;
}

public class GameScreenBetting : GameScreenBase
{
  public UIBettingRoleInfo roleRed;
  public UIBettingRoleInfo roleBlue;
  public Toggle tBetBlue;
  public Toggle tBetRed;
  public Text labelTime;
  public Toggle[] betValueList;
  public Text labelBetOpen;
  public Text labelMatchBegin;
  public Text labelYouBetInfo;
  public InputField labelEnterBetCount;

  public Text labelHoles;
  public Text labelPar;
  public Image spellEnable;
  public Image ballEnable;
  public Image weatherInfo;
  public Image titleCourse;
  public Image titleCourseSmall;
  public Text labelLiveNum;
  private string m_betId;
  
  public Slider percentSlider;

  public GameObject betMatchView; 
  public UIBetResultView resultView;
  public Button btnClose;
  public Animator animatorControl;

  /// <summary>
  /// Set while the exit animation plays; Update checks it every frame.
  /// </summary>
  private bool m_inExitAniamtion;
  /// <summary>
  /// Amount last applied or reported, compared against to skip repeated notifications.
  /// </summary>
  private int m_betCount;
  /// <summary>
  /// Player's bet coins read in SetContent; caps typed amounts and is the base for the amount
  /// fractions.
  /// </summary>
  private int m_maxBetCount;
  /// <summary>
  /// Amount toggle that SetPercent last turned on; OnToggleClick uses it to ignore the on-event
  /// that change causes.
  /// </summary>
  private Toggle m_curOnToggle;

  public void ExitPlayerLobby()
  {
    if (this.gameObject.activeInHierarchy && animatorControl != null)
    {
      m_inExitAniamtion = true;
      animatorControl.SetTrigger("Exit");
    }
    else
    {
      SwitchOut(false);
    }
  }

  void Update()
  {
    if (m_inExitAniamtion)
    {
      AnimatorStateInfo stateInfo = animatorControl.GetCurrentAnimatorStateInfo(0);
      // normalizedTime reaches 1 once the Exit state has played through.
      if (stateInfo.IsName("Exit") && stateInfo.normalizedTime >= 1.0f)
      {
        // Restore it's property to the beginning.
        animatorControl.Play("Exit", 0, 0);
        // Update(0) applies the rewound pose at once, so the next showing starts from the first
        // frame.
        animatorControl.Update(0);
        m_inExitAniamtion = false;
        SwitchOut(false);
      }
    }
  }

  protected override void InitWhenAwake()
  {
    base.InitWhenAwake();
    m_inExitAniamtion = false;
    if (btnClose != null) {
      btnClose.onClick.AddListener(HandleBtnCloseClick);
    }
    if (labelEnterBetCount != null) {
      labelEnterBetCount.contentType = InputField.ContentType.IntegerNumber;
      labelEnterBetCount.text = "$0";
      labelEnterBetCount.onEndEdit.AddListener(HandleEnterCount);
    }
    if (tBetBlue != null) {
      tBetBlue.enabled = true;
      tBetBlue.isOn = false;
      tBetBlue.onValueChanged.AddListener((value) => OnToggleBetTypeChange(tBetBlue, value));
    }

    if (tBetRed != null) {
      tBetRed.enabled = true;
      tBetRed.isOn = false;
      tBetRed.onValueChanged.AddListener((value) => OnToggleBetTypeChange(tBetRed, value));
    }
    
    foreach (Toggle toggle in betValueList)
    {
      Toggle current = toggle;
      current.onValueChanged.AddListener((value) => OnToggleClick(current, value));
    }
  }

  void HandleEnterCount(string text)
  {
    Debug.Log("enter count " + text);
    int count = 0;
    // A failed parse leaves count at 0 and skips both checks, so unreadable text resets the bet to
    // zero and is reported.
    if (int.TryParse(labelEnterBetCount.text, out count)) {
      // E.g. with 500 coins, typing 800 clamps the bet to 500 and rewrites the field.
      if (count > m_maxBetCount) {
        count = m_maxBetCount;
        labelEnterBetCount.text = "$" + count;
      }
      if (count == m_betCount) {
        return;
      }
    }
    m_betCount = count;
    // Lights the amount toggle whose band contains the typed amount.
    SetPercent(m_betCount);
    U2G.NotifyBetEnterCount(m_betCount, GetBetType());
  }
  void HandleBtnCloseClick() {
    U2G.NotifyBetClose();
  }
  /// <summary>
  /// Applies an amount and side given from outside; changing the side goes through the side
  /// toggles, whose handlers report a count again.
  /// </summary>
  public void UpdateBetCount(int count, UIBetType betType) {
    if (count == m_betCount && betType == GetBetType()) {
      return;
    }
    m_betCount = count;
    SetUIBetType(betType);
    labelEnterBetCount.text = "$" + count;
  }

  /// <summary>
  /// Runs for either side toggle on every change, and once from SetContent with a null toggle. With
  /// no side chosen the amount field is reset to $0 and disabled and the amount toggles are
  /// cleared. The reported count is the balance times the selected fraction, e.g. 1000 coins with
  /// the 30% toggle gives 300; the null-toggle call reports nothing.
  /// </summary>
  void OnToggleBetTypeChange(Toggle toggle, bool value) {
    labelEnterBetCount.enabled = true;
    switch (GetBetType()) {
      case UIBetType.BLUE:
      break;
      case UIBetType.RED:
      break;
      case UIBetType.NONE:
      labelEnterBetCount.text = "$0";
      labelEnterBetCount.enabled = false;
      SetPercent(0);
      break;
    }
    int count = (int)(m_maxBetCount * GetBetPercent());
    if (toggle != null) {
      U2G.NotifyBetEnterCount(count, GetBetType());
    }
  }
  void OnToggleClick(Toggle toggle, bool value) {
    Debug.Log("toggle change " + (value ? "On" : "Off"));
    // An amount cannot be picked before a side: the toggle is switched back off and a notice
    // shown.
    if (value && GetBetType() == UIBetType.NONE) {
      toggle.isOn = false;
      MainUI.MessageBox.AddText(UIUtility.GetLocal("BETTING/CHOOSE_COLOR_NOTICE"), UIUtility.GetLocal("OK"), false, null, string.Empty);
      return;
    }
    int count = 0;
    if (value) {
      // This on-event came from SetPercent setting isOn, not from the player, so it is consumed
      // without reporting again.
      if (m_curOnToggle == toggle) {
        m_curOnToggle = null;
        return;
      }
      float percent = GetBetPercent();
      count = (int)(m_maxBetCount * percent);
      m_betCount = count;
      // A small balance can truncate to 0, e.g. 10% of 9 coins, and then the side selection is
      // cleared.
      if (m_betCount < 1) {
        SetUIBetType(UIBetType.NONE);
      }
      U2G.NotifyBetEnterCount(m_betCount, GetBetType());

      //每次下注后 重置一下 cheer选项
      GameEngine.CheerMgr.InitCheer();
      G2U.CheerSelectChanged();
    }
    // Turning a toggle off leaves count at 0, so the field shows $0.
    labelEnterBetCount.text = "$" + count;
    // Clears the side when the last amount toggle has been turned off.
    ResetSelectBetType();
  }

  void ResetSelectBetType() {
    bool hasValue = false;
    foreach (Toggle toggle in betValueList)
    {
      if (toggle.isOn) {
        hasValue = true;
        break;
      }
    }
    if (!hasValue) {
      SetUIBetType(UIBetType.NONE);
    }
  }

  public void UpdateSlider(float value, UIBetType type)
  {
    if (percentSlider != null) {
      // For BLUE the value is inverted, so a share of 0.7 puts the slider at 0.3; other types use
      // the value unchanged.
      percentSlider.value = (type == UIBetType.BLUE ? 1- value : value);
    }
  }
  /// <summary>
  /// Keeps at most one side on; each isOn change can fire OnToggleBetTypeChange.
  /// </summary>
  void SetUIBetType(UIBetType _type) {
    if (_type == UIBetType.RED) {
      tBetRed.isOn = true;
      tBetBlue.isOn = false;
    } else if (_type == UIBetType.BLUE) {
      tBetRed.isOn = false;
      tBetBlue.isOn = true;
    } else {
      tBetRed.isOn = false;
      tBetBlue.isOn = false;
    }
  }
  
  /// <summary>
  /// Each time the screen becomes active, the side and amount toggles are all switched off before
  /// the base class runs.
  /// </summary>
  protected override void OnEnable() {
    SetUIBetType(UIBetType.NONE);
    foreach (Toggle toggle in betValueList)
    {
      toggle.isOn = false;
    }
    base.OnEnable();
  }
  
  /// <summary>
  /// m_maxBetCount must be set before OnToggleBetTypeChange and UpdateBetCount use it; m_betCount
  /// is zeroed so a stored non-zero amount is applied instead of skipped.
  /// </summary>
  public override void SetContent()
  {
    m_maxBetCount = U2G.GetCurrency().BetCoin;
    m_curOnToggle = null;
    base.SetContent();
    m_betCount = 0;
    OnToggleBetTypeChange(null, false);
    UIBetOpenInfo betOpenInfo = U2G.GetBetOpenInfo();
    // With no open bet, the role, course and audience fields keep their earlier values.
    if (betOpenInfo == null) {
      return;
    }
    m_betId = betOpenInfo.betId;
    UpdateBetCount(betOpenInfo.enterBetCount, betOpenInfo.enterType);
    UpdateSlider(betOpenInfo.selectPercent, UIBetType.BLUE);

    if (roleBlue != null) {
      UIRoleInfo blueInfo = betOpenInfo.blue;
      roleBlue.SetContent(blueInfo);
      roleBlue.SetModelEnable(true);
    }
    if (roleRed != null) {
      UIRoleInfo redInfo = betOpenInfo.red;
      roleRed.SetContent(redInfo);
      roleRed.SetModelEnable(true);
    }
    UICourseItemBaseInfo courseInfo = betOpenInfo.courseInfo;
    SetCourseInfo(courseInfo);
    if (labelLiveNum != null) {
      labelLiveNum.text = UIUtility.StatsFormat(betOpenInfo.liveNum);
    }
  }
  /// <summary>
  /// Turns on the amount toggle whose band of the local player's bet coins contains count, read
  /// straight from the player. Bands are [0,30%), [30%,50%), [50%,80%) and [80%,100%) for the first
  /// four toggles; with 1000 coins an amount of 400 lights the second. A fifth toggle spans 100% up
  /// to int.MaxValue, and any toggle past the fifth never turns on.
  /// </summary>
  void SetPercent(int count) {
    int localBetCount = GameEngine.PlayerMgr.LocalPlayer.Currency.BetCoin;
    float[] bounds = { 0f, 0.3f, 0.5f, 0.8f, 1f };
    // Zero clears every amount toggle and forgets the matched one.
    if (count == 0) {
      for (int i = 0; i < betValueList.Length; ++i) {
        betValueList[i].isOn = false;
      }
      m_curOnToggle = null;
      return;
    }
    if (betValueList != null) {
      for (int i = 0; i < betValueList.Length; ++i) {
        if (betValueList[i] != null) {
          int min = i < bounds.Length ? (int)(localBetCount * bounds[i]) : int.MaxValue;
          int max = i + 1 < bounds.Length ? (int)(localBetCount * bounds[i + 1]) : int.MaxValue;
          bool flag = count >= min && count < max;
          if (flag) {
            // Recorded before isOn changes so the OnToggleClick this triggers sees its own toggle
            // and returns.
            m_curOnToggle = betValueList[i];
          }
          betValueList[i].isOn = flag;
        }
      }
    }
  }
  void SetCourseInfo(UICourseItemBaseInfo courseInfo)
  {
    if (courseInfo == null) {
      return;
    }
    if (labelHoles != null) {
      labelHoles.text = courseInfo.holes.ToString();
    }
    if (labelPar != null) {
      labelPar.text = courseInfo.par.ToString();
    }
    if (titleCourse != null) {
      UIUtility.SetImage(titleCourse, courseInfo.courseIcon);
    }
    if (titleCourseSmall != null) {
      UIUtility.SetImage(titleCourseSmall, courseInfo.courseIcon);
    }
  }
  /// <summary>
  /// Puts the screen back into betting: side toggles re-enabled and cleared, amount toggles
  /// cleared, open label and bet view shown, result view hidden, countdown set.
  /// </summary>
  public void SetBetOpen(float leftTime) {
    if (tBetBlue != null) {
      tBetBlue.enabled = true;
      tBetBlue.isOn = false;
    }
    if (tBetRed != null) {
      tBetRed.enabled = true;
      tBetRed.isOn = false;
    }
    if (betValueList != null) {
      for (int i = 0; i < betValueList.Length; ++i) {
        if (betValueList[i] != null) {
          betValueList[i].isOn = false;
        }
      }
    }
    if (labelBetOpen != null) {
      labelBetOpen.gameObject.SetActive(true);
    }
    if (labelMatchBegin != null) {
      labelMatchBegin.gameObject.SetActive(false);
    }
    if (betMatchView != null) {
      betMatchView.SetActive(true);
    }
    if (resultView != null) {
      resultView.gameObject.SetActive(false);
    }
    UpdateBetTime(leftTime);
  }

	/// <summary>
	/// Switches to the match-started state: side toggles stop responding, while amount toggles stay
	/// enabled, and the summary shows the side enum's name and the coin count.
	/// </summary>
	public void SetBetLock(int matchTime, UIBetType betType, int betCoins)
	{
    if (tBetRed != null) {
      tBetRed.enabled = false;
    }
    if (tBetBlue != null) {
      tBetBlue.enabled = false;
    }
    if (labelBetOpen != null) {
      labelBetOpen.gameObject.SetActive(false);
    }
    if (labelMatchBegin != null) {
      labelMatchBegin.gameObject.SetActive(true);
    }
    if (labelYouBetInfo != null) {
      if (betType == UIBetType.NONE) {
        labelYouBetInfo.text = UIUtility.GetLocal("BETTING/NOT_BET_ANYONE");
      } else {
        labelYouBetInfo.text = string.Format(UIUtility.GetLocal("BETTING/BET_INFO"), betType.ToString(), betCoins);
      }
    }
    UpdateBetTime(matchTime);
  }
  public void UpdateBetTime(float timeRemaining)
  {
    // Casting truncates, so 4.9 seconds shows as 4.
    int timeSecond = (int)timeRemaining;
		labelTime.text = timeSecond.ToString();
	}
  void UpdateTime()
	{
	}

  /// <summary>
  /// Returns the fraction for the first amount toggle that is on, by position: 10%, 30%, 50%, 80%
  /// and 100%. No toggle on, or only one past the fifth, gives 0.
  /// </summary>
  public float GetBetPercent() {
    float percent = 0.0f;
    if (betValueList != null) {
      for (int i = 0; i < betValueList.Length; ++i) {
        if (betValueList[i] != null) {
          if (betValueList[i].isOn) {
            switch (i) {
              case 0: percent = 0.1f; break;
              case 1: percent = 0.3f; break;
              case 2: percent = 0.5f; break;
              case 3: percent = 0.8f; break;
              case 4: percent = 1; break;
            }
            break;
          }
        }
      }
    }
    return percent;
  }
  
  public UIBetType GetBetType() {
    // Blue is checked first, so it wins if both side toggles are on.
    if (tBetBlue != null && tBetBlue.isOn) {
      return UIBetType.BLUE;
    }
    else if (tBetRed != null && tBetRed.isOn) {
      return UIBetType.RED;
    }
    return UIBetType.NONE;
  }
  
  public void UpdateBtnFollow()
  {
    roleRed.UpdateBtnFollow();
    roleBlue.UpdateBtnFollow();
  }
}
