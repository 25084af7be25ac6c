/*
 * Reward popup: callers fill a UIRewardReceiveInfo and pass it to SetContent, which copies its
 * title, description, button caption and reward list into the assigned widgets. The close button
 * only closes the dialog.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

public class UIRewardReceiveInfo
{
    public string title;
    public string desc;
    public string buttonStr;
    public List<UIRewardThingInfo> rewardList;

    /// <summary>
    /// Title and button caption start as localized defaults, so callers only need to set desc and
    /// rewardList unless they want different text.
    /// </summary>
    public UIRewardReceiveInfo()
    {
        title = UIUtility.GetLocal("REWARD/REWARD_RECEIVE_TITLE");
        buttonStr = UIUtility.GetLocal("OK");
    }
}

public class GameDialogRewardReceive : GameDialogBase
{
    public UIItemListView rewardList;
    public Button btnClose;
    public Text title;
    public Text desc;
    public Text button;

    protected override void InitWhenAwake()
    {
        base.InitWhenAwake();

        if (btnClose != null)
        {
            btnClose.onClick.AddListener(OnBtnCloseClick);
        }
    }

    private void OnBtnCloseClick()
    {
        CloseDialog();
    }

    public override void SetContent(object passby)
    {
        base.SetContent(passby);

        UIRewardReceiveInfo info = passby as UIRewardReceiveInfo;
        // A null payload or one of another type returns early and leaves the earlier text in
        // place.
        if(info == null)
        {
            return;
        }

        if(title != null)
        {
            title.text = info.title;
        }

        if(rewardList != null)
        {
            rewardList.ShowItemList(info.rewardList);
        }

        if(desc != null)
        {
            desc.text = info.desc;
        }

        if(button != null)
        {
            button.text = info.buttonStr;
        }
    }
}
