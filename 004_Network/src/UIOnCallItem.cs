/*
 * Scroll view row for a player waiting on an on-call request: UpdateItem loads the waiting entry
 * by index, fills the labels and enables Answer only if the local player meets the course's level
 * and cost, while Update keeps the waiting timer counting up in real time. Answering closes the
 * on-call list and passes the course and live flag to course selection.
 */
using net.velmevel.proto;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// script for OnCall item (the golfer who is waiting for answer)
/// </summary>
public class UIOnCallItem : UIScrollViewItemBase
{
	public Image imageAvatar;
	public Image imageCourse;
	public Text lblName;
	public Text lblLive;
	public Text lblWaitingTime;
	public Button btnAnswer;

	public Color colorWaitingShort = Color.white;
	public Color colorWaitingLong = Color.red;
	/// <summary>
	/// Waiting times of this many seconds or more are drawn in colorWaitingLong.
	/// </summary>
	public float waitingLongTime = 15;

	private string m_courseId;
	private bool m_isLive;
	private float m_waitingSeconds;
	private float m_updateTime;

	private void Awake()
	{
		if (btnAnswer != null)
		{
			btnAnswer.onClick.AddListener(OnBtnAnswer);
		}
	}

	private void Update()
	{
		float time = Time.realtimeSinceStartup;
		int oldValue = Mathf.FloorToInt(m_waitingSeconds);
		// Adds the real time elapsed since the last frame or UpdateItem; the label is redrawn only
		// when the whole-second part changes, so going from 4.8 to 5.1 refreshes it once.
		m_waitingSeconds += time - m_updateTime;
		m_updateTime = time;
		if (oldValue != Mathf.FloorToInt(m_waitingSeconds))
		{
			UpdateWaitingTime();
		}
	}

	public override void UpdateItem(int index)
	{
		base.UpdateItem(index);
		MemOnCallServicePlayerInfo playerInfo = GameEngine.OnCallMgr.GetWaitingPlayer(index);
		if (playerInfo == null)
		{
			return;
		}
		// Each field falls back when its Specified flag is false: no course, not live, zero
		// seconds.
		m_courseId = playerInfo.courseIdSpecified ? playerInfo.courseId : null;
		m_isLive = playerInfo.isLiveSpecified ? playerInfo.isLive : false;
		m_waitingSeconds = playerInfo.waitSecondsSpecified ? playerInfo.waitSeconds : 0;
		// Resets the timer base so Update counts onward from the received waitSeconds.
		m_updateTime = Time.realtimeSinceStartup;

		CourseInfo courseInfo = GameEngine.CourseMgr.GetCourseInfo(m_courseId);
		// Without course info the labels and button keep their previous contents, although the
		// timer fields were already replaced.
		if (courseInfo == null)
		{
			return;
		}

		if (lblName != null)
		{
			string name = playerInfo.playerNameSpecified ? playerInfo.playerName : null;
			lblName.text = string.IsNullOrEmpty(name) ? "unknown" : name;
		}
		if (imageAvatar)
		{
			string avatar = playerInfo.playerAvatarSpecified ? playerInfo.playerAvatar : null;
			// An empty avatar leaves the current image unchanged.
			if (!string.IsNullOrEmpty(avatar))
			{
				UIUtility.SetImage(imageAvatar, avatar);
			}
		}
		if (imageCourse != null)
		{
			UIUtility.SetImage(imageCourse, courseInfo.CourseUIIcon);
		}
		if (lblLive != null)
		{
			lblLive.gameObject.SetActive(m_isLive);
		}
		if (btnAnswer != null)
		{
			btnAnswer.interactable = CanAnswer(courseInfo);
		}

		UpdateWaitingTime();
	}

	/// <summary>
	/// update the text to show waiting time
	/// </summary>
	private void UpdateWaitingTime()
	{
		if (lblWaitingTime != null)
		{
			lblWaitingTime.text = Mathf.FloorToInt(m_waitingSeconds) + "s";
			lblWaitingTime.color = m_waitingSeconds < waitingLongTime ? colorWaitingShort : colorWaitingLong;
		}
	}

	/// <summary>
	/// can I answer the call
	/// </summary>
	private bool CanAnswer(CourseInfo courseInfo)
	{
		Player player = GameEngine.PlayerMgr.LocalPlayer;
		if (courseInfo == null || player == null)
		{
			return false;
		}
		if (player.Info.Level < courseInfo.RequirePlayerLevel)
		{
			return false;
		}
		// Both limits are inclusive: a player whose BetCoin equals the Cost can answer.
		if (player.Currency.BetCoin < courseInfo.Cost)
		{
			return false;
		}
		return true;
	}

	/// <summary>
	/// callback function when press answer button
	/// </summary>
	private void OnBtnAnswer()
	{
		Debug.LogFormat("OnCall Answer: Course={0}(IsLive={1}).", m_courseId, m_isLive);
		MainUI.OnCallList.CloseDialog();

		MainUI.CourseSelect.SwitchIn(true);
		U2G.SelectCourse(m_courseId, true, m_isLive);
	}
}
