using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Fills a leaderboard row from its data. A null item leaves the row unchanged, and the rating
/// label shows live matches won, formatted through a localized string.
/// </summary>
public class UILeaderboardItem : MonoBehaviour
{
    public Text playerName;
    public Text labelRating;
    public Text labelRank;
    public Image playerIcon;    

    public void SetContent(UILeardboardItemInfo itemInfo)
    {
        if (itemInfo == null)
        {
            return;
        }

        playerName.text = itemInfo.playerName;
        labelRating.text = string.Format(UIUtility.GetLocal("LEADERBOARD/LIVE_WIN_INFO"), itemInfo.liveMatchedWon);
        labelRank.text = itemInfo.rank.ToString();
        UIUtility.SetImage(playerIcon, itemInfo.playerIcon);
    }
}
