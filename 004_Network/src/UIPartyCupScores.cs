/*
 * Builds and drives the row of party cup shot slots. Init clears the row and creates one slot per
 * shot, and SetScore places a result by its 1-based shot number. Totals and background colors are
 * read back from the slots, and SetScores restores a saved set of results together with their
 * colors.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Shared;

public class UIPartyCupScores : MonoBehaviour {
    public GameObject prefabScoreItemStart;
    public GameObject prefabScoreItemMiddle;
    public GameObject prefabScoreItemEnd;
    public GridLayoutGroup scoreItemRoot;

    List<UIPartyCupScoreItem> uiScores = new List<UIPartyCupScoreItem>();

    public Color bgColorNormal = Color.grey;
    public Color bgColorMiss = Color.red;

    /// <summary>
    /// Static copies of the inspector colors, set on each Init so slot items can read them without
    /// a reference here. The most recent Init across all instances decides their values.
    /// </summary>
    public static Color BG_COLOR_NORMAL {
        get;
        private set;
    }
    public static Color BG_COLOR_MISS {
        get;
        private set;
    }

    #region Event
    public void Init(int totalShots) {
        BG_COLOR_NORMAL = bgColorNormal;
        BG_COLOR_MISS = bgColorMiss;

        uiScores.Clear();
        OUtility.ClearChildren(scoreItemRoot.transform);
        // The first slot uses the start prefab, the last the end prefab and the rest the middle
        // one. With 3 shots that gives start, middle, end; with 1 shot only start is used because
        // the first check wins.
        for (int i = 0; i < totalShots; i++) {
            GameObject uiRef = null;
            if (i == 0) {
                uiRef = prefabScoreItemStart;
            } else if (i == totalShots - 1) {
                uiRef = prefabScoreItemEnd;
            } else {
                uiRef = prefabScoreItemMiddle;
            }
            var uiScore = CreateUIScore(scoreItemRoot, uiRef);
            uiScores.Add(uiScore);
            uiScore.SetNormal();
        }

    }

    static UIPartyCupScoreItem CreateUIScore(GridLayoutGroup root, GameObject uiScorePrefab) {
        var go = UIUtility.AddChild(root.gameObject, uiScorePrefab);
        var s = go.GetComponent<UIPartyCupScoreItem>();
        return s;
    }
    #endregion Event

    #region Get/Set
    public int Count {
        get {
            return uiScores.Count;
        }
    }

    public UIPartyCupScoreItem GetUIScore(int index) {

        if (index < 0 || index > Count - 1) {
            return null;
        }
        return uiScores[index];
    }

    public void SetScore(PartyCupScoreCardData score) {
        // ShotCount 1 maps to slot 0, and shot numbers outside the built slots are ignored.
        int index = score.ShotCount - 1;
		if (index >= 0 && index < uiScores.Count) {
			UIPartyCupScoreItem scoreItem = uiScores[index];
			scoreItem.SetScore(score);
		}
    }

	public int GetTotalMakeCount() {
		int makeCount = 0;
		foreach(var scoreItem in uiScores) {
            // A shot counts as made when its points are above zero.
            if (scoreItem.Score.Points > 0) {
				makeCount++;
			}
		}
		return makeCount;
	}

	public int GetTotalPoints() {
		int sumPoints = 0;
        foreach (var scoreItem in uiScores) {
            sumPoints += scoreItem.Score.Points;
		}
		return sumPoints;
	}

	public List<Color> GetScoreBgColors() {
		var res = new List<Color>();
        foreach (var scoreItem in uiScores) {
            res.Add(scoreItem.bg.color);
        }
        return res;
    }

    public void SetScores(PartyCupScoreCard scores, List<Color> scoreBgColors) {
        if (scores == null || scoreBgColors == null) {
            return;
        }
        // The card and color list must match in length, or nothing is applied. Otherwise only the
        // first min(slots, scores) slots change, so 5 slots and 3 saved scores update slots 0 to 2
        // and leave 3 and 4 as they were.
        var minNum = Mathf.Min(this.Count, scores.Count);

        if (scores.Count != scoreBgColors.Count) {
            Debug.LogError("UIPartyCupScores.SetScores() error: scores.Count != scoreBgColors.Count");
            return;
        }

        for (int i = 0; i < minNum; i++) {
            uiScores[i].SetScore(scores.GetScore(i), scoreBgColors[i]);
        }
    }
    #endregion Get/Set
}
