/*
 * Profile dialog for another player: it adds friend, follow, message, challenge and auto-bet
 * buttons and keeps their visibility in step with the local friend and follow records through
 * UpdateButtons. Button actions send friend or follow requests through the managers or open
 * auto-betting for a followed player.
 */
using net.velmevel.proto;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// script for profile dialog of other player
/// </summary>
public class GameDialogProfileThem : GameDialogProfile
{
    public Button btn_addFriend;
    public Button btn_follow;
    public Button btn_message;
    public Button btn_challenge;
    public Button btn_autobet;

    protected override void InitWhenAwake()
    {
        IsLocal = false;
        base.InitWhenAwake();

        if (btn_addFriend != null)
        {
            btn_addFriend.onClick.AddListener(HandleBtnAddFriend);
        }
        if (btn_follow != null)
        {
            btn_follow.onClick.AddListener(HandleBtnFollow);
        }
        if (btn_message != null)
        {
            btn_message.onClick.AddListener(HandleBtnMessage);
        }
        if (btn_challenge != null)
        {
            btn_challenge.onClick.AddListener(HandleBtnChallenge);
        }
        if (btn_autobet != null)
        {
            btn_autobet.onClick.AddListener(HandleBtnAutobet);
        }
    }

    public override void SetContent(object passby)
    {   
        base.SetContent(passby);
        
        // Runs again after base.SetContent, which has already refreshed the buttons once through
        // the overridden UpdateFollowQuantity.
        UpdateButtons();
    }

	public override void UpdateFollowQuantity(int followingQuantity, long followMeQuantity)
	{
        // Checked before the base call because UpdateButtons reads Owner.UserId after it.
        if (OUtility.IsNull(Owner))
		{
			return;
		}
		base.UpdateFollowQuantity(followingQuantity, followMeQuantity);
		//update buttons when follow quantity changed
		UpdateButtons();
	}

	public void UpdateButtons()
    {
        // The buttons swap in pairs: a non-friend shows add-friend and hides challenge, a friend
        // shows challenge; a followed player shows auto-bet instead of follow.
        bool isbtn_addFriend = GameEngine.FriendMgr.GetFriend(Owner.UserId) == null;
        bool isbtn_follow = GameEngine.FollowMgr.GetFollowing(Owner.UserId) != null;

        btn_autobet.gameObject.SetActive(isbtn_follow);
        btn_follow.gameObject.SetActive(!isbtn_follow);
        btn_challenge.gameObject.SetActive(!isbtn_addFriend);
        btn_addFriend.gameObject.SetActive(isbtn_addFriend);
    }

    private void HandleBtnAddFriend()
    {
        GameEngine.FriendMgr.SendApplyFriendReq(Owner.UserId);
	}

    private void HandleBtnFollow()
    {
        GameEngine.FollowMgr.SendFollowReq(Owner.UserId);
    }

    private void HandleBtnMessage()
    {
        Debug.Log("Handle Btn Message");
    }

    private void HandleBtnChallenge()
    {
        Debug.Log("Handle Btn Challenge");
    }

	private void HandleBtnAutobet()
	{
        // Passes this player's follow record, which is non-null whenever UpdateButtons made this
        // button visible.
        MainUI.AutoBetting.OpenDialog(GameEngine.FollowMgr.GetFollowing(Owner.UserId));
	}
}
