/*
 * One shot slot in the party cup score bar. It keeps its own copy of the shot's result and shows
 * one of three looks. Unplayed shows the ball on the normal background, scored shows the points on
 * a tinted background, and missed shows the miss icon on the miss background.
 */
using UnityEngine;
using UnityEngine.UI;
using Shared;

public class UIPartyCupScoreItem:MonoBehaviour {
    public Image bg;
    public Image ball;
    public Text points;
    public Image miss;

    public PartyCupScoreCardData Score { get; private set; }

    private void Awake() {
        // An empty score exists from Awake, so totals and make counts can read every slot before
        // any shot is set.
        Score = new PartyCupScoreCardData();
    }

    #region Event
    public void SetNormal() {
        // BG_COLOR_NORMAL is assigned by UIPartyCupScores.Init before it creates and resets the
        // slots.
        bg.color = UIPartyCupScores.BG_COLOR_NORMAL;
        ball.gameObject.SetActive(true);
        points.gameObject.SetActive(false);
        miss.gameObject.SetActive(false);
    }

    public void SetScore(PartyCupScoreCardData score) {
        Color c = Color.white;
        if (score.Points > 0) {
            // A scoring shot is tinted from option slot 2 of the local golfer's last hit obstacle;
            // when that data or string is missing the background stays white.
            var lastObsData = GameEngine.GolferMgr.LocalPlayer.GolfSim.LastObstacleData;
            if (lastObsData != null) {
                var s = lastObsData.OptData.GetString(2);
                if (!string.IsNullOrEmpty(s)) {
                    c = OUtility.ToColor(s);
                }
            }
        } else {
            c = UIPartyCupScores.BG_COLOR_MISS;
        }
        SetScore(score, c);
    }

    public void SetScore(PartyCupScoreCardData score, Color scoreBgColor) {
        Score = new PartyCupScoreCardData(score);
        points.text = UIUtility.StatsFormat(Score.Points);
        bg.color = scoreBgColor;
        if (Score.Points > 0) {
            ball.gameObject.SetActive(false);
            points.gameObject.SetActive(true);
            miss.gameObject.SetActive(false);
        } else {
            ball.gameObject.SetActive(false);
            points.gameObject.SetActive(false);
            miss.gameObject.SetActive(true);
        }
    }

    #endregion Event


}
