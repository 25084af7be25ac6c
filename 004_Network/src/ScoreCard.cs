using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

// The screen "ScoreCard", shown between holes: each hole's par and both golfers' shots, and a countdown to
// the next hole. HoleMgr waits for its entry, then for the countdown to run out.
public class ScoreCard : GameScreenBase
{
    public Text[] labelPars;
    public Text[] labelScores1;
    public Text[] labelScores2;
    public Text[] labelNames;
    public Text[] labelLevels;
    public Image[] imageAvatars;
    public Text labelCountdown;

    List<int> m_pars = new List<int>();
    List<int> m_scores1 = new List<int>();
    List<int> m_scores2 = new List<int>();
    float m_countdown;

    public bool HasCountdown
    {
        get { return m_countdown > 0; }
    }

    public bool IsScoreCardEntryComplete
    {
        get { return isActiveAndEnabled; }
    }

    public void SetPars(List<int> pars)
    {
        m_pars = new List<int>(pars);
    }

    public void SetHoleScore(List<int> scores1, List<int> scores2)
    {
        m_scores1 = new List<int>(scores1);
        m_scores2 = new List<int>(scores2);
    }

    public void SetGolferInfo(UIRoleColorType index, string playerId, string playerName, string playerImage, int level)
    {
        int i = (int)index;
        SetText(labelNames, i, playerName);
        SetText(labelLevels, i, level.ToString());
        if (imageAvatars != null && i >= 0 && i < imageAvatars.Length)
        {
            UIUtility.SetImage(imageAvatars[i], playerImage);
        }
    }

    public void ReadyShowScoreCardInfo()
    {
        for (int hole = 0; hole < m_pars.Count; ++hole)
        {
            SetText(labelPars, hole, m_pars[hole].ToString());
            SetText(labelScores1, hole, hole < m_scores1.Count ? m_scores1[hole].ToString() : string.Empty);
            SetText(labelScores2, hole, hole < m_scores2.Count ? m_scores2[hole].ToString() : string.Empty);
        }
    }

    // Starts the countdown of the seconds the card stays up (show also switches it on); HasCountdown holds
    // until they have passed.
    public void Show(bool show, int seconds)
    {
        if (show)
        {
            gameObject.SetActive(true);
        }
        m_countdown = seconds;
        SetCountdownLabel();
    }

    void Update()
    {
        if (m_countdown > 0)
        {
            m_countdown -= Time.deltaTime;
            SetCountdownLabel();
        }
    }

    public override void Clear()
    {
        base.Clear();
        m_countdown = 0;
    }

    void SetCountdownLabel()
    {
        if (labelCountdown != null)
        {
            labelCountdown.text = Mathf.CeilToInt(Mathf.Max(0, m_countdown)).ToString();
        }
    }

    static void SetText(Text[] labels, int index, string text)
    {
        if (labels != null && index >= 0 && index < labels.Length && labels[index] != null)
        {
            labels[index].text = text;
        }
    }
}
