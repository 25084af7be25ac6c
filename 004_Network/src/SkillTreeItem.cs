/*
 * Plain data for a skill: the base fields feed tree cells, and the subclass adds upgrade cost and
 * stat text for the detail panel.
 */
using UnityEngine;
using UnityEngine.UI;

public class UISkillItemBaseInfo
{
    public string skillId;
    public int skillLevel;
    public int skillLevelMax;
    public string skillIcon;
    public string skillNameTag;
    public string skillDescTag;
    /// <summary>
    /// 1-based grid position; InitTree subtracts 1 before placing the cell.
    /// </summary>
    public int row;
    public int column;
    public System.Collections.Generic.List<string> frontSkillList;
    public bool locked;
    public bool isNew;
    public string unlockRequire;
    public bool upgradeable;

    /// <summary>
    /// 是否是待解锁按钮
    /// </summary>
    public bool showUnlock
    {
        get
        {
            return skillLevel == 0 && !locked;
        }
    }

    /// <summary>
    /// 强化等级满级
    /// </summary>
    public bool showMax
    {
        get
        {
            // A skill with skillLevelMax 0 at level 0 also counts as maxed.
            return skillLevel == skillLevelMax;
        }
    }
}

public class UISkillItemDetailInfo : UISkillItemBaseInfo
{
    public int upgradeCost;
    /// <summary>
    /// 效果说明
    /// </summary>
    public string stats;
    public string totalStats;
}
