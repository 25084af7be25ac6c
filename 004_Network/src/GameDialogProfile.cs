/*
 * Fills a profile screen from a UIPlayerInfo passed to SetContent and keeps it as Owner so later
 * calls can change single fields. SetUserName, SetPlayerMessage, SetAvatar and
 * UpdateFollowQuantity each write the new value into Owner and then refresh the matching view, so
 * they can be called again after SetContent when data changes. Most labels are null-checked, so a
 * layout may leave them unassigned. The follower and following handlers are empty virtual hooks
 * for subclasses, which also set IsLocal.
 */
using net.velmevel.proto;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// script for profile dialog
/// </summary>
public class GameDialogProfile : GameDialogBase, IGameUICommonUpdate
{
	public Text labelName;
	public Image imageIcon;
	public UIClubModelStage clubStage;
	public Text clubNameCount;
	public Text labelClubWon;
	public Text labelVip;
	public Text labelRank;
	public Text labelPower;
	public Text labelFollowerCount;
	public Text labelFollowingCount;
	public Text labelLiveGames;
	public Text labelSocialLevel;
	public Text labelHearts;
	public Text lablePlayerMessage;
	public Text labelMatchesWon;
	public Text labelWonPercent;
	public Text labelWorldRanking;
	public Text labelTourmanmentsWon;
	public Text labelLongestWinStreak;
	public Text labelTotalMatchesUnderPar;
	public Text labelTotalHoleInOnes;
	public Text labelAnotherOne;
	public Text labelSwishes;
	public Text labelCheersReceived;
	public Text labelTotalMatchBetCoinWinning;
	public Text labelSpectatorBetCoinWinning;
	public Text labelSkillPointsEarned;
	public Text labelSuperFanCount;
	public Text labelSuperFanOnlineCount;
	public Text labelNoSuperFan;
	public GameObject superFanRoot;
	public UIScrollViewContent scrollViewSuperFan;
    public Button btnBack;
    public Button btnHighlights;
    public Button btnFollowers;
    public Button btnFollowing;

	/// <summary>
	/// Holds the data on screen; the Set methods dereference it, so SetContent must have stored a
	/// non-null value before they run.
	/// </summary>
	protected UIPlayerInfo Owner { get; set; }
	public bool IsLocal { get; set; }

    protected override void InitWhenAwake()
    {
		base.InitWhenAwake();

        if (btnBack != null)
        {
            btnBack.onClick.AddListener(HandleBtnBackClick);
        }
        if (btnHighlights != null)
        {
			// Visibility follows the "EnableHighLights" config flag, shown by default; the
			// listener is attached either way.
			btnHighlights.gameObject.SetActive(GameConfigData.GetBool("EnableHighLights", true));
			btnHighlights.onClick.AddListener(HandleBtnHighlights);
        }
        if (btnFollowers != null)
        {
            btnFollowers.onClick.AddListener(HandleBtnFollowersClick);
        }
        if (btnFollowing != null)
        {
            btnFollowing.onClick.AddListener(HandleBtnFollowinglick);
        }
    }

	public override void SetContent(object passby)
    {
		base.SetContent(passby);
		Owner = passby as UIPlayerInfo;
		// On a null or non-UIPlayerInfo argument the dialog logs and keeps whatever it showed
		// before.
		if (OUtility.IsNull(Owner))
		{
			Debug.LogError("GameDialogProfile SetContent:UIPlayerInfo is null!");
			return;
		}
		SetUserName(Owner.UserName);
		SetPlayerMessage(Owner.UserMessage);
		SetAvatar(Owner.AvatarName);
		if (labelPower != null)
		{
			labelPower.text = UIUtility.NumFormat(Owner.Score);
		}
		if (labelRank != null)
		{
			labelRank.text = Owner.Level.ToString();
		}
		if(labelVip != null)
		{
			labelVip.text = Owner.VIP.ToString();
		}		
		// Goes through the virtual method, so a subclass override also runs here during
		// SetContent.
		UpdateFollowQuantity(Owner.FollowingQuantity, Owner.FollowMeQuantity);
		if (labelMatchesWon != null)
		{
			labelMatchesWon.text = Owner.MatchesWon.ToString() + "/" + Owner.MatchesAll.ToString();
		}
		if (labelWonPercent != null)
		{
			// The MatchesAll guard avoids dividing by zero; for 3 wins out of 8 matches the ratio
			// 0.375 is formatted by "0.0%" as "37.5%".
			string s = Owner.MatchesAll > 0 ? string.Format("{0:0.0%}", Owner.MatchesWon / (float)Owner.MatchesAll) : "0%";
			labelWonPercent.text = s;
		}
		if (labelWorldRanking != null)
		{
			labelWorldRanking.text = Owner.WorldRanking.ToString();
		}
		if (labelTourmanmentsWon != null)
		{
			labelTourmanmentsWon.text = Owner.TourmanmentsWon.ToString();
		}
		if (labelLongestWinStreak != null)
		{
			labelLongestWinStreak.text = Owner.LongestWinStreak.ToString();
		}
		if (labelTotalMatchesUnderPar != null)
		{
			labelTotalMatchesUnderPar.text = Owner.TotalMatchesUnderPar.ToString();
		}
		if (labelTotalHoleInOnes != null)
		{
			labelTotalHoleInOnes.text = Owner.TotalHoleInOnes.ToString();
		}
		if (labelAnotherOne != null)
		{
			labelAnotherOne.text = Owner.AnotherOne.ToString();
		}
		if (labelLiveGames != null)
		{
			labelLiveGames.text = UIUtility.NumFormat(Owner.LiveGames);
		}
		if (labelSocialLevel != null)
		{
			labelSocialLevel.text = Owner.SocialLevel.ToString();
		}
		if (labelHearts != null)
		{
			labelHearts.text = Owner.Hearts.ToString();
		}
		if (labelClubWon != null)
		{
			// The total is derived as won plus lost, so 4 won and 2 lost shows "4/6".
			labelClubWon.text = Owner.ClubWon.ToString() + "/" + (Owner.ClubWon + Owner.ClubLost).ToString();
		}
		// The club name and model are set only when the player has a club; otherwise both keep
		// their previous state.
		if (clubStage != null && !string.IsNullOrEmpty(Owner.GolferClub))
		{
			if (clubNameCount != null)
            {
                clubNameCount.text = GameEngine.ClubMgr.GetDisplayName(Owner.GolferClub);
            }
			clubStage.SetClub(Owner.GolferClub);
		}
	}

	/// <summary>
	/// Stores the counts in Owner first and then shows them from Owner; does nothing while no
	/// player has been set.
	/// </summary>
	public virtual void UpdateFollowQuantity(int followingQuantity, long followMeQuantity)
	{
        if (OUtility.IsNull(Owner) ) return;
		Owner.FollowMeQuantity = followMeQuantity;
		Owner.FollowingQuantity = followingQuantity;
		if (labelFollowerCount != null)
		{
			labelFollowerCount.text = Owner.FollowMeQuantity.ToString();
		}
		if (labelFollowingCount != null)
		{
			labelFollowingCount.text = Owner.FollowingQuantity.ToString();
		}
	}

    private void HandleBtnBackClick()
    {
        CloseDialog();
    }

	/// <summary>
	/// Relies on Owner set by SetContent; the label itself is optional.
	/// </summary>
	public void SetUserName(string name)
	{
		Owner.UserName = name;
		if (labelName != null)
		{
			labelName.text = name;
		}
	}

	public void SetPlayerMessage(string text)
	{
		Owner.UserMessage = text;
		lablePlayerMessage.text = Owner.UserMessage;
	}

	protected virtual void HandleBtnFollowersClick()
	{
	}

	protected virtual void HandleBtnFollowinglick()
	{
	}

    private void HandleBtnHighlights()
    {
        Debug.Log("Handle Btn Highlights");
    }

	public void SetAvatar(string avatar)
	{
		Owner.AvatarName = avatar;
		if (imageIcon != null)
		{
			UIUtility.SetImage(imageIcon, Owner.AvatarName);
		}
	}

	public void HandleCommonUpdate()
	{
		
	}
}
