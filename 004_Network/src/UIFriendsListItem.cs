/*
 * Row of the friends list that shows one friend from the friend manager by index. Its remove and
 * talk buttons act on the stored user id.
 */
using UnityEngine;
using UnityEngine.UI;

public class UIFriendsListItem : UIScrollViewItemBase
{
    public Image imageAvatar;
    public Text lblName;
    public Button btn_remove;
    public Button btnTalk;

    private string m_userId;

    public UIFriendsListItem()
    {
    }

    // Use this for initialization
    private void Awake()
    {
        // Starting empty makes DoReomveFriend skip sending until UpdateItem supplies an id.
        m_userId = string.Empty;

        if (btn_remove!=null)
            btn_remove.onClick.AddListener(OnBtnRemove);
        if(btnTalk!=null)
            btnTalk.onClick.AddListener(OnBtnTalk);
    }

    #region  Public Interfaces
    public override void UpdateItem(int index)
    {
        base.UpdateItem(index);

        ProtoFriendData _data = GameEngine.FriendMgr.GetFriend(index);
        // If there is no friend at this index, the previous id and name stay in place.
        if (_data == null)
            return;
        m_userId = _data.UserId;
        lblName.text = _data.Name;
        UIUtility.SetImage(imageAvatar, _data.Avatar);

    }
    #endregion

    #region Button Actions
    private void DoReomveFriend()
    {
        if (string.IsNullOrEmpty(m_userId))
            return;
        GameEngine.FriendMgr.SendRemoveFriendReq(m_userId);
    }

    public void OnBtnRemove()
    {
        // The remove request is sent only from DoReomveFriend, which is the confirm callback.
        MainUI.MessageBoxYesNo.AddText(
            UIUtility.GetLocal("FRIEND/REMOVE_FRIEND"),
            DoReomveFriend, null,
            "OK",
            "CANCEL");
    }

    /// 聊天
    private void OnBtnTalk()
    {
        // Leaves the friend dialog for the news view's private chat, selected by the row's stored
        // id.
        MainUI.Friends.CloseDialog();
        MainUI.GameMain.SwitchMainView(UIMainViewType.view_news);
        MainUI.GameMain.privateChat.SelectFriend(m_userId);
    }

    #endregion
}
