/*
 * HUD party cup panel that passes slot setup and each shot result to its UIPartyCupScores. After
 * every change it refreshes the reward text with the slot point total.
 */
using UnityEngine;
using UnityEngine.UI;
using Shared;

public class UIPartyCup : MonoBehaviour {
    public Text rewardBetCoins;
    public UIPartyCupScores uiScores;


    #region Event
    public void Init(int totalShots) {
        uiScores.Init(totalShots);
        UpdateRewardBetCoins();
    }

    public void SetScore(PartyCupScoreCardData score) {
        uiScores.SetScore(score);
        UpdateRewardBetCoins();
    }

    void UpdateRewardBetCoins() {
        int points = uiScores.GetTotalPoints();
        rewardBetCoins.text = UIUtility.StatsFormat(points);
        Debug.Log("Get Party Cup Score: " + points);
    }

    #endregion Event
}
