/*
 * Friends tab. Enabling it asks the friend manager for the friend list, and UpdateView redraws one
 * row per friend and clears the friend badge.
 */
using UnityEngine;
using UnityEngine.UI;

public class UIFriendSubFriendList : UIFriendSubBase
{
    public Text lblNotice;
    
    protected override void InitView()
    {
        base.InitView();
    }

    public override void UpdateView()
    {
        base.UpdateView();

        int _count = GameEngine.FriendMgr.GetFriendCount();

        scrollViewContent.RefreshAll(_count);

        // The notice shows only when the list is empty, that is, when the count is zero.
        lblNotice.gameObject.SetActive((_count < 1));

        G2U.RemoveBadge(G2U.BadgeType.BT_FRIEND);
    }

    public override void ReuqestUpdateView()
    {
        GameEngine.FriendMgr.SendFriendListReq();
    }
}
