/*
 * Ordered list of per-shot party cup results, where position i holds shot number i+1. Scores can
 * be appended, read by index, placed by shot number and summed.
 */
using System.Collections.Generic;
using Shared;

public class PartyCupScoreCard {

	private List<PartyCupScoreCardData> m_scores;

	public PartyCupScoreCard () {

		m_scores = new List<PartyCupScoreCardData>();
	}

	public PartyCupScoreCardData AddScore(int points) {
		var score = new PartyCupScoreCardData();
		// ShotCount is 1-based and follows the current length, so the first added score is shot 1.
		score.ShotCount = Count + 1;
		score.Points = points;
		m_scores.Add(score);
		
		return score;
	}

	public PartyCupScoreCardData GetScore(int index) {
		if (index < 0 || index > Count - 1) {
			return null;
		}
		
		return m_scores[index];
	}

	/// <summary>
	/// On an empty card this logs an error and returns a fresh object that is not stored in the
	/// list.
	/// </summary>
	public PartyCupScoreCardData GetLastScore() {
		int index = Count - 1;
		if (index >= 0) {
			return m_scores[index];
		} else {
			OLog.LogError("PartyCupScoreCard.GetLastScore(), requested score that does not exist: " + index);
			return new PartyCupScoreCardData();
		}
	}

	public void SetScore(PartyCupScoreCardData score) {
		int index = score.ShotCount - 1;
		// Shot numbers below 1 are ignored.
		if (index < 0) {
			return;
		}
		var count = Count;
		if (index > count - 1) {
			// Pads with blank entries up to the target slot. With 2 entries and ShotCount 5, index
			// is 4 and extraCount is 4 - 1 = 3, giving 5 entries before slot 4 is overwritten.
			var extraCount = index - (count - 1);
			for (int i = 0; i < extraCount; i++) {
				m_scores.Add(new PartyCupScoreCardData());
			}
		}
		
		m_scores[index] = new PartyCupScoreCardData(score);
	}
	
	public int Count {
		get { return m_scores.Count; }
	}
	
	public void ClearScores() {
		m_scores.Clear();
	}

	public int GetTotalPoints() {
		int sumPoints = 0;
		foreach(var point in m_scores) {
			sumPoints += point.Points;
		}
		return sumPoints;
	}
}
