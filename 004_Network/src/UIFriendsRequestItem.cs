/*
 * Row of the pending friend requests list, filled from the friend manager's applicant at its
 * index. Accept and decline both send a reply for the stored user id, true for accept and false
 * for decline.
 */
using UnityEngine;
using UnityEngine.UI;

public class UIFriendsRequestItem : UIScrollViewItemBase
{
    public Image imageAvatar;
    public Text lblName;
    public Button btnAccept;
    public Button btnDecline;
    
    private string m_userId;

    public UIFriendsRequestItem()
    {
    }

    // Use this for initialization
    private void Awake()
    { 
        if (btnAccept != null)
            btnAccept.onClick.AddListener(OnBtnAccept);
        if (btnDecline != null)
            btnDecline.onClick.AddListener(OnBtnDecline);
    }

    #region  Public Interfaces
    public override void UpdateItem(int index)
    {
        base.UpdateItem(index);
        ProtoFriendData _data = GameEngine.FriendMgr.GetApplyFriend(index);
        // If there is no applicant at this index, the id and labels from the row's previous use
        // remain.
        if (_data == null)
            return;
        m_userId = _data.UserId;

        // Label and avatar are optional, so a row prefab without either still stores the id.
        if (lblName != null)
        {
            lblName.text = _data.Name;
        }

        // Unity's bool conversion treats a missing or destroyed image as false.
        if (imageAvatar)
        {
            UIUtility.SetImage(imageAvatar, _data.Avatar);
        }
    }
    #endregion

    #region Button Actions

    private void OnBtnAccept()
    {
        GameEngine.FriendMgr.SendApplyFriendReplyReq(m_userId, true);
    }

    private void OnBtnDecline()
    {
        GameEngine.FriendMgr.SendApplyFriendReplyReq(m_userId, false);
    }

    #endregion
}
