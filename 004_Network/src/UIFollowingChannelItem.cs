/*
 * Fills one recycled row of the followed-users list from the follow manager's entry at the row's
 * index. UpdateItem stores the entry's user id, and the button handlers read it later, so each
 * handler acts on whichever user the row last showed. Unfollowing goes through a yes/no message
 * box, and only its confirm callback sends the request.
 */
using UnityEngine;
using UnityEngine.UI;

public class UIFollowingChannelItem : UIScrollViewItemBase
{
    public Image imageIcon;
    public Button btnIcon;
    public Button btnWatch;
    public Button btnReplay;
    public Button btnUnFollow;

    public Text labelName;
    public Text labelHeart;
    public Text labelFollower;

    /// <summary>
    /// Set only by UpdateItem, and stays null until an index with data arrives.
    /// </summary>
    public string UserId { get; set; }

    // Use this for initialization
    private void Awake()
    {
        if (btnWatch != null)
            btnWatch.onClick.AddListener(OnBtnWatch);
        if (btnUnFollow != null)
            btnUnFollow.onClick.AddListener(OnBtnUnfollow);
        if (btnReplay != null)
            btnReplay.onClick.AddListener(OnBtnReplay);
    }

    private void OnBtnUnfollow()
    {
        Debug.Log("Unfollow UserId:" + UserId);
        // The prompt reads labelName.text, so it names the user from the last UpdateItem;
        // OnUnfollow is passed as the confirm callback.
        MainUI.MessageBoxYesNo.AddText(UIUtility.GetLocal("FOLLOW/UNFOLLOW_CONFIRM") + " " +labelName.text+" ?", OnUnfollow, null,
            UIUtility.GetLocal("YES"),UIUtility.GetLocal("NO"),UIUtility.GetLocal("UNFOLLOW"));
    }

    private void OnUnfollow()
    {
        // UserId is read when the box is answered, not when it was opened.
        GameEngine.FollowMgr.SendUnfollowReq(UserId);
    }

    private void OnBtnWatch()
    {
        Debug.Log("watch UserId:" + UserId);
        MainUI.MessageBox.AddText("Coming soon...", UIUtility.GetLocal("OK"));
    }

    private void OnBtnReplay()
    {
        Debug.Log("Replay UserId:" + UserId);
    }

    private void OnBtnMessage()
    {
        MainUI.Followings.CloseDialog();
        MainUI.ProfileMe.CloseDialog();
        MainUI.GameMain.SwitchMainView(UIMainViewType.view_news);
        MainUI.GameMain.privateChat.SelectFriend(UserId);
    }

    private void OnBtnProfile()
    {
        if (string.IsNullOrEmpty(UserId))
        {
            Debug.LogError("UIFollowingItem UserId is null!");
            return;
        }

        U2G.ShowPlayerProfile(UserId);
    }

    #region UIScrollViewItemBase

    public override void UpdateItem(int index)
    {
        base.UpdateItem(index);

        ProtoFollowData _data = GameEngine.FollowMgr.GetFollowing(index);
        // With no entry at this index, the row keeps the id and labels from its previous use.
        if (_data == null)
            return;

        UserId = _data.UserId;

        // The watch button shows only for a user who is live and while the EnableFollowWatch
        // config value reads true.
        btnWatch.gameObject.SetActive(_data.Live && GameConfigData.GetBool("EnableFollowWatch",true));

        labelName.text = _data.Name;
        UIUtility.SetImage(imageIcon, _data.Avatar);
        labelFollower.text = _data.FollowerQuantity.ToString();
        labelHeart.text = _data.Hearts.ToString();
    }

    #endregion
}
