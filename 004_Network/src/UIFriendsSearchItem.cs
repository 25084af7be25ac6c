/*
 * Row of friend search results, filled from the friend manager's result at its index. Its one
 * button sends a friend application to that user.
 */
using UnityEngine;
using UnityEngine.UI;

public class UIFriendsSearchItem : UIScrollViewItemBase
{
    public Image imageAvatar;
    public Text lblName;
    public Button btnSendRequest;

    private string m_userId;

    public UIFriendsSearchItem()
    {
    }

    // Use this for initialization
    void Awake()
    {
        // The id stays empty until UpdateItem finds a result, and the request button sends
        // whatever id is held.
        m_userId = string.Empty;

        if (btnSendRequest != null)
            btnSendRequest.onClick.AddListener(OnBtnSendRequest);
    }

    #region  Public Interfaces

    public override void UpdateItem(int index)
    {
        base.UpdateItem(index);

        ProtoFriendData _data = GameEngine.FriendMgr.GetSearchResulByIndex(index);
        // If there is no result at this index, the previous id and name stay shown.
        if (_data == null)
            return;

        m_userId = _data.UserId;

        if (lblName != null)
        {
            lblName.text = _data.Name;
        }

        if (imageAvatar)
        {
            UIUtility.SetImage(imageAvatar, _data.Avatar);
        }
    }
    #endregion

    #region Button Actions
    private void OnBtnSendRequest()
    {
        GameEngine.FriendMgr.SendApplyFriendReq(m_userId);
    }

    #endregion
}
