/*
 * Shows the end-of-round party cup report. It rebuilds one slot per configured shot and fills the
 * slots from the snapshot PartyCupMgr took earlier. It then writes the slot point total into the
 * reward text, and the exit button returns to mini-game selection.
 */
using System;
using Shared;
using U = UnityEngine;
using UI = UnityEngine.UI;

public class GameScreenPartyCupReport : GameScreenBase {
    public UIPartyCupScores uiScores;
    public U.UI.Text rewardBetCoins;
    public U.UI.Button btnExit;
       
    private Action onClose;

    protected override void InitWhenAwake() {
        base.InitWhenAwake();
        btnExit.onClick.AddListener(OnBtnExit);
    }

    #region Event
    public override void SetContent() {
		int totalShots = PartyCupMgr.GetPartyCupTotalShots();
		uiScores.Init(totalShots);
        // If no snapshot was taken, SetScores returns early and every slot keeps its unplayed
        // look.
        uiScores.SetScores(PartyCupMgr.LocalPlayerPartyCupScores, PartyCupMgr.LocalPlayerPartyCupScoreBgColors);
        UpdateRewardBetCoins();
    }



    void UpdateRewardBetCoins() {
        int points = uiScores.GetTotalPoints();
        // N0 adds group separators and no decimals, so 12345 becomes 12,345 under an English
        // culture.
        rewardBetCoins.text = string.Format("{0:N0}",points);
    }
    #endregion Event

    #region GameScreen BtnHandler
    private void OnBtnExit() {
        MainUI.MiniGameSelect.SwitchIn(true);
    }
    #endregion GameScreen BtnHandler
}
