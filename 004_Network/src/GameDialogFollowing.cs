/*
 * Dialog listing the users the local player follows. Every SetContent re-sends the list request
 * and empties the view, and UpdateFollowing later redraws it with the received count.
 */
using UnityEngine;
using UnityEngine.UI;
using Shared;
using DG.Tweening;

public sealed class GameDialogFollowing : GameDialogBase
{
    public UIScrollViewContent scrollViewContent;
    public Button btnClose;

    protected override void InitWhenAwake()
    {
        base.InitWhenAwake();
        if (btnClose != null)
        {
            btnClose.onClick.AddListener(OnBtnClose);
        }
    }

    public override void SetContent(object passby)
    {
        base.SetContent(passby);

        InitCustomScrollView();
    }

    public void UpdateFollowing(int count)
    {
        // Ignored until base initialization has succeeded.
        if (!bInitSuccessed)
            return;
        scrollViewContent.RefreshAll(count);
    }

    private void InitCustomScrollView()
    {
        GameEngine.FollowMgr.SendFollowListReq();
        scrollViewContent.Init(0);
    }

    void OnBtnClose()
    {
        CloseDialog();
    }
}
