/*
 * Shows a finished bet in one of two panels, blue or red, picked by the side that was backed; the
 * other panel is hidden. SetResultInfo fills in the winner or loser title, the stake line, and
 * either the coins won or the stake lost, then lists any reward items.
 */
using UnityEngine.UI;
using UnityEngine;

public class UIBetResultView : MonoBehaviour
{
  [System.Serializable]
  public class UIBetResultCfg {
    public Text labelResult;
    public GameObject mainRoot;
    public UIItemListView rewardRoot;
    public Text labelYouWon;
    public Text labelYouBet;
  }
  public UIBetResultCfg BlueResult;
  public UIBetResultCfg RedResult;

  public void SetContent(UIBetResultInfo resultInfo) {
    if (resultInfo == null) {
      return;
    }
    BlueResult.mainRoot.SetActive(resultInfo.betBlue);
    RedResult.mainRoot.SetActive(!resultInfo.betBlue);
    SetResultInfo(resultInfo.betBlue ? BlueResult : RedResult, resultInfo);
  }

  void SetResultInfo(UIBetResultCfg resultCfg, UIBetResultInfo resultInfo) {
    resultCfg.labelResult.text = resultInfo.isWinner ? UIUtility.GetLocal("REPORT/WINNER") : UIUtility.GetLocal("REPORT/LOSER");
    resultCfg.labelYouBet.text = string.Format(UIUtility.GetLocal("BETTING/BET_INFO"), resultInfo.betBlue ? UIUtility.GetLocal("BETTING/BLUE") : UIUtility.GetLocal("REPORT/RED"), resultInfo.betCount);
    // A loss shows the staked amount, not wonCount.
    resultCfg.labelYouWon.text = resultInfo.isWinner ? string.Format(UIUtility.GetLocal("REPORT/YOU_WON_COINS"), resultInfo.wonCount) : string.Format(UIUtility.GetLocal("REPORT/YOU_LOSE_COINS"), resultInfo.betCount);
      if (resultCfg.rewardRoot != null) {
        resultCfg.rewardRoot.ShowItemList(resultInfo.rewards);
      }
  }
}
