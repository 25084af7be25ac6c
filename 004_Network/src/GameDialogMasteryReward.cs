/*
 * Shows a mastery level-up dialog. SetContent reads a UIMasteryRewardInfo, fills the localized
 * level-up title with the mastery's localized name and its level, and passes the rewards to the
 * item list view.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class UIMasteryReward
{
    public List<UIRewardThingInfo> rewardList;
}

public class GameDialogMasteryReward : GameDialogBase {

	public UIItemListView rewardList;
	public Button btnClose;
    public Text labelTitle;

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
        // Any other passby type leaves the title and list as they were.
        UIMasteryRewardInfo info = passby as UIMasteryRewardInfo;
        if(info == null)
        {
            return;
        }
        if (labelTitle != null)
        {
            labelTitle.text = string.Format(UIUtility.GetLocal("MASTERY/LEVEL_UP"),
                UIUtility.GetLocal(info.masteryNameTag), info.masteryLevel);
        }
		if (rewardList != null)
		{
			rewardList.ShowItemList(info.rewards);
		}
	}
}
