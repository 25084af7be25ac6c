/*
 * Holds a player's profile values, starting from defaults such as the name "Unknown", power 100
 * and rank 1. Setting SocialLevel pushes the new value to the main play view. VipLevel and the two
 * progress fractions are worked out from points through the VIP and player managers.
 */
using UnityEngine;

public class PlayerInfo
{
    public PlayerInfo()
    {
        UserName          = "Unknown";
        UserMessage       = string.Empty;
        AvatarName          = string.Empty;
        CharacterId       = string.Empty;
        Level             = 0;
        Power             = 100;
        Rank               = 1;
        Xp                 = 0;
        VipPoints          = 0;
        SocialPoint        = 0;
        SkillPoint         = 0;
        LiveGames          = 0;
        SocialLevel        = 0;
        Hearts = 0;
    }

    public string   UserName { get; set; }
    public string   UserMessage { get; set; }
    public string   AvatarName { get; set; }
    public string   CharacterId { get; set; }
    public int      Level { get; set; }
    public int      Power { get; set; }
    public int      Xp { get; set; }
    public int      VipPoints { get; set; }
    public int      Rank { get; set; }
    public int      SocialPoint { get; set; }
    public int      SkillPoint { get; set; }
    public int      LiveGames { get; set; }
    /// <summary>
    /// SocialLevel is stored in m_socialPoint, which starts at 1, and the view is told only when
    /// the value changes; the constructor's assignment of 0 is such a change and so already reaches
    /// the view.
    /// </summary>
    public int      SocialLevel
    {
        get { return m_socialPoint; }
        set
        {
            if (value != m_socialPoint)
            {
                m_socialPoint = value;
                MainUI.GameMain.playView.SetSocialLevel(value);
            }
        }
    }
    public int      Hearts { get; set; }

    private int m_socialPoint = 1;

    public int VipLevel
    {
        get
        {
            return GameEngine.VipMgr.GetVipLevel(VipPoints);
        }
    }

    /// <summary>
    /// Subtracts the exp of every level below the current one from total Xp, then divides by the
    /// current level's requirement, looked up at level 98 at most. With Xp 250 at level 3, where
    /// levels 1 and 2 need 100 each and level 3 needs 200, it gives 50 / 200 = 0.25. A requirement
    /// of 0 reports full progress.
    /// </summary>
    public float XpProgress
    {
        get
        {
            int exp = this.Xp;
            for (int i = 1; i < this.Level; i++)
            {
                exp -= GameEngine.PlayerMgr.GetLevelStaticInfo(i).exp;
            }
            int nextLevelExp = GameEngine.PlayerMgr.GetLevelStaticInfo(Mathf.Min(this.Level, 98)).exp;
            return nextLevelExp > 0 ? exp / (float)nextLevelExp : 1.0f;
        }
    }

    // 计算当前社交等级进度
    public float SocialXpProgress
    {
        get
        {
            int exp = this.SocialPoint;
            for (int i = 1; i < this.SocialLevel; ++i)
            {
                exp -= GameEngine.PlayerMgr.GetSocialLevelStaticInfo(i).exp;
            }

            // Same scheme as XpProgress, with the lookup capped at level 99.
            int nextLevelExp = GameEngine.PlayerMgr.GetSocialLevelStaticInfo(Mathf.Min(SocialLevel, 99)).exp;

            return nextLevelExp > 0 ? exp / (float)nextLevelExp : 1.0f;
        }
    }
}
