/*
 * Lobby screen showing the two players of the coming match, the course and a countdown, with a
 * button to follow the opponent. SetContent reads the open bet from U2G, puts the local player's
 * side on the left and the other on the right, and tints by the local side. ExitPlayerLobby
 * triggers an exit animation that Update polls until it ends, then rewinds it, hides the animated
 * object and switches the screen out; if the screen is inactive or has no animator it switches out
 * at once.
 */
using UnityEngine;
using UnityEngine.UI;

public class GameScreenPlayerLobby : GameScreenBase
{
  public UIBettingRoleInfo roleRight;
  public UIBettingRoleInfo roleLeft;

  public Button btnFollow;
  
  public UIRoleColorHelper roleColor;

  public Text labelTime;

  public Text labelHoles;
  public Text labelPar;
  public Image spellEnable;
  public Image ballEnable;
  public Image weatherInfo;

  public Text labelHoleCost;
  public Image titleCourse;
  public Text labelLiveNum;

  public Slider percentSlider;
  public Animator animatorControl;

  private bool m_inExitAniamtion;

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

  public override void ShowEnableAnimation()
  {
    if (animatorControl != null)
    {
      animatorControl.gameObject.SetActive(true);
    }
  }

  void Update()
  {
    if (m_inExitAniamtion)
    {
      AnimatorStateInfo stateInfo = animatorControl.GetCurrentAnimatorStateInfo(0);
      // Waits until the exit state has played through once.
      if (stateInfo.IsName("ANM_PlayerLobby_Exit") && stateInfo.normalizedTime >= 1.0f)
      {
        // Restore it's property to the beginning.
        animatorControl.Play("ANM_PlayerLobby_Exit", 0, 0);
        animatorControl.Update(0);
        // Hidden after rewinding; ShowEnableAnimation is what makes it active again.
        animatorControl.gameObject.SetActive(false);
        m_inExitAniamtion = false;
        SwitchOut(false);
      }
    }
  }
  
  protected override void InitWhenAwake()
  {
    base.InitWhenAwake();
    m_inExitAniamtion = false;
    if (btnFollow != null) {
      btnFollow.onClick.AddListener(FollowOpponent);
    }
  }

  public void FollowOpponent()
  {
    // SetContent always places the non-local side in the right slot, so this targets the opponent.
    GameEngine.FollowMgr.SendFollowReq(roleRight.roleId);
  }

  public void UpdateFollowButton()
  {
    // The button hides once FollowMgr holds a following entry for that role.
    bool isFollowing = GameEngine.FollowMgr.GetFollowing(roleRight.roleId) != null;
    if (btnFollow != null) {
      btnFollow.gameObject.SetActive(!isFollowing);
    }
  }
  
  public void UpdateSlider(float value)
  {
    if (percentSlider != null) {
      percentSlider.value = value;
    }
  }
  public override void SetContent()
  {
    base.SetContent();
    UIBetOpenInfo betOpenInfo = U2G.GetBetOpenInfo();
    if (betOpenInfo == null) {
      return;
    }
    UpdateSlider(betOpenInfo.selectPercent);
    UIRoleInfo leftInfo = null;
    UIRoleInfo rightInfo = null;
    // A red local player gets red on the left and the red tint; otherwise blue takes the left.
    if (U2G.RedIsLocalPlayer) {
      leftInfo = betOpenInfo.red;
      rightInfo = betOpenInfo.blue;
      roleColor.SetColor(UIRoleColorType.Role_Red);
    } else {
      leftInfo = betOpenInfo.blue;
      rightInfo = betOpenInfo.red;
      roleColor.SetColor(UIRoleColorType.Role_Blue);
    }

    if (roleLeft != null) {

      roleLeft.SetContent(leftInfo);
    }
    if (roleRight != null) {
      roleRight.SetContent(rightInfo);
    }
    UICourseItemBaseInfo courseInfo = betOpenInfo.courseInfo;
    SetCourseInfo(courseInfo);
    if (labelLiveNum != null) {
      labelLiveNum.text = UIUtility.StatsFormat(betOpenInfo.liveNum);
    }
    // Runs after the right slot is filled, so it checks the new opponent.
    UpdateFollowButton();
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
    if (labelHoleCost != null) {
      labelHoleCost.text = UIUtility.StatsFormat(courseInfo.entryCoinCost);
    }
    if (titleCourse != null) {
      UIUtility.SetImage(titleCourse, courseInfo.courseIcon);
    }
  }
  public void UpdateBetTime(float timeRemaining)
  {
    // Rounds to the nearest second, so 4.6 shows 5, unlike the truncating betting screen.
    int timeSecond = Mathf.RoundToInt(timeRemaining);
		labelTime.text = timeSecond.ToString();
	}
}
