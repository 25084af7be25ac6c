/*
 * Dialog listing users who follow the local player. The list request is sent once when the dialog
 * awakes, the view starts with zero rows, and UpdateFollower redraws it with the received count.
 */
using UnityEngine;
using UnityEngine.UI;
using Shared;
using DG.Tweening;

public sealed class GameDialogFollower : GameDialogBase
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

        InitCustomScrollView();
    }

    public override void SetContent(object passby)
    {
        base.SetContent(passby);
    }

    public void UpdateFollower(int count)
    {
        // Counts that arrive before base initialization succeeds are dropped.
        if (!bInitSuccessed)
            return;
        scrollViewContent.RefreshAll(count);
    }

    private void InitCustomScrollView()
    {
        // 请求跟随我的数据
        GameEngine.FollowMgr.SendFollowerListReq(1);
        scrollViewContent.Init(0);
    }

    void OnBtnClose()
    {
        CloseDialog();
    }
}
