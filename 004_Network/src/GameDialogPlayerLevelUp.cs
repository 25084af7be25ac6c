/*
 * Level-up popup: SetContent takes a UIPlayerLevelUpInfo, puts its level text in the title and its
 * rewards in the list view, and the close button only closes the dialog.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

public class UIPlayerLevelUpInfo
{
    public string levelStr;
    public List<UIRewardThingInfo> rewardList;
}

public class GameDialogPlayerLevelUp : GameDialogBase
{
    public UIItemListView rewardList;
    public Button btnClose;
    public Text title;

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

        UIPlayerLevelUpInfo info = passby as UIPlayerLevelUpInfo;
        // A null payload, or one of any other type, leaves whatever the dialog showed before.
        if(info == null)
        {
            return;
        }

        if(title != null)
        {
            title.text = info.levelStr;
        }

        if(rewardList != null)
        {
            rewardList.ShowItemList(info.rewardList);
        }
    }
}
