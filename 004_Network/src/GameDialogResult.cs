/*
 * End-of-match result dialog. SetContent reads a UIResultInfo and shows its rewards, the win or
 * loss panel and the formatted live count. Continue closes the dialog first and then hands control
 * to U2G.HandleResultContinue.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

public class UIResultInfo
{
    public bool isWin;
    public List<UIRewardThingInfo> rewards;
    public int liveNum;
}

public class GameDialogResult : GameDialogBase
{
    public GameObject winRoot;
    public GameObject lostRoot;
    public Button btnContinue;
    public UIItemListView listView;
    public Text labelLiveNum;

    protected override void InitWhenAwake()
    {
        base.InitWhenAwake();

        // The click is routed through an event trigger on the button's object, so the handler
        // receives pointer event data, which it ignores.
        EventUtil.AddTrigger(btnContinue.gameObject, UnityEngine.EventSystems.EventTriggerType.PointerClick, HandleBtnContinueClick);
    }

    void HandleBtnContinueClick(UnityEngine.EventSystems.BaseEventData eData)
    {
        CloseDialog();

        U2G.HandleResultContinue();
    }

    public override void SetContent(object passby)
    {
        base.SetContent(passby);

        UIResultInfo info = passby as UIResultInfo;
        if (info == null)
        {
            Debug.LogError("DialogResult passby is not UIResultInfo type!");

            return;
        }

        if (listView != null)
        {
            listView.ShowItemList(info.rewards);
        }

        if(winRoot != null)
        {
            // winRoot and lostRoot are driven from the same flag, so exactly one of them is active
            // when both are assigned.
            winRoot.SetActive(info.isWin);
        }

        if (lostRoot != null)
        {
            lostRoot.SetActive(!info.isWin);
        }

        if (labelLiveNum != null)
        {
            labelLiveNum.text = UIUtility.StatsFormat(info.liveNum);
        }
    }
}
