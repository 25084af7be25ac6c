/*
 * Turns notification badges on and off from live counts and refreshes them on a countdown. Each
 * config links a notice type to a badge object and an optional number label. UpdateNoticeInfo
 * reads the count, shows the badge only when the count is above zero, and restarts the timer.
 * Update runs the timer down and calls UpdateNoticeInfo again when it expires.
 */
using UnityEngine;

public class UINoticeHelper : MonoBehaviour
{
    [System.Serializable]
    public class UINoticeConfig
    {
        public UINoticeType noticeType;
        public GameObject objTarget;
        public UnityEngine.UI.Text labelNum;
    }

    public UINoticeConfig[] noticeList;


    private float m_updateTime;

    /// <summary>
    /// Measured in seconds. When it is zero or below, Update never triggers a refresh, and badges
    /// change only on enable or when UpdateNoticeInfo is called directly.
    /// </summary>
    public float UpdateInterval = 60;

    private void OnEnable()
    {
        UpdateNoticeInfo();
    }

    public void UpdateNoticeInfo()
    {
        // Restarting the timer here makes refreshes repeat every UpdateInterval, counted from the
        // most recent refresh however it was triggered.
        m_updateTime = UpdateInterval;
        if (noticeList == null)
        {
            return;
        }

        foreach(UINoticeConfig config in noticeList)
        {
            if (config == null) continue;
            if (config.objTarget != null)
            {
                int num = GetNoticeNumByType(config.noticeType);
                config.objTarget.SetActive(num > 0);
                if (config.labelNum != null)
                {
                    config.labelNum.text = num.ToString();
                }
            }
        }
    }

    private void Update()
    {
        if (m_updateTime > 0)
        {
            m_updateTime -= Time.deltaTime;
            if (m_updateTime <= 0)
            {
                UpdateNoticeInfo();
            }
        }
    }

    private int GetNoticeNumByType(UINoticeType noticeType)
    { 
        switch(noticeType)
        {
            case UINoticeType.MiniGame:
                return GameEngine.MiniGameMgr.GetTotalFreePlayTimes();
            case UINoticeType.SkillPoints:
                // Skill points count as 1 whenever any exist, so the badge shows that points are
                // available, not how many. Types not listed give 0, which keeps their badge
                // hidden.
                return U2G.GetSkillPoint() > 0 ? 1 : 0;
        }

        return 0;
    }
}
