/*
 * Reward dialog for a spectator. SetContent takes a UISpectatorRewardInfo, lists its rewards and
 * reads two independent flags: one chooses the blue or red win banner and heading, the other
 * chooses the win or lose message for the viewer. Continue closes the dialog and then calls
 * U2G.HandleResultContinue.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

public class UISpectatorRewardInfo {

    /// <summary>
    /// Outcome for the viewer, separate from which side won; it picks only the message in yourText.
    /// </summary>
    public bool isWin;
    /// <summary>
    /// True when blue won; drives both banners and the heading text.
    /// </summary>
    public bool isBlue;
    public List<UIRewardThingInfo> rewards;

}

public class GameDialogSpectatorReward : GameDialogBase {

    public GameObject blueWins;
    public GameObject redWins;
    public Button btnContinue;
    public UIItemListView listView;
    public Text headingText;
    public Text yourText;

    protected override void InitWhenAwake()
    {
        base.InitWhenAwake();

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
        
        UISpectatorRewardInfo info = passby as UISpectatorRewardInfo;
        if (info == null)
        {
            Debug.LogError("DialogResult passby is not UIResultInfo type!");
            return;
        }

        if (listView != null)
        {
            listView.ShowItemList(info.rewards);
        }

        if (blueWins != null)
        {
            blueWins.SetActive(info.isBlue);
        }

        if (redWins != null)
        {
            redWins.SetActive(!info.isBlue);
        }

        // For example, isBlue true and isWin false shows the blue banner, the blue-win heading and
        // the lose message.
        string bw = string.Empty;
        if (info.isBlue)
        {
            bw = UIUtility.GetLocal ("REPORT/BLUE_WIN");
        }
        else
        {
            bw = UIUtility.GetLocal("REPORT/RED_WIN");
        }

        string win = string.Empty;
        if (info.isWin)
        {
            win = UIUtility.GetLocal ("REPORT/YOU_WIN_MESSAGE");
        }
        else
        {
            win = UIUtility.GetLocal ("REPORT/YOU_LOSE_MESSAGE");
        }

        if (headingText != null)
        {
            headingText.text = bw;
        }

        if (yourText != null)
        {
            yourText.text = win;
        }
    }
}
