/// <summary>
/// Four values, SkillTree_Mastery to SkillTree_SL, numbered 0 to 3 in order.
/// </summary>
public enum UISkillTreeType
{
    SkillTree_Mastery,
    SkillTree_Powers,
    SkillTree_Utility,
    SkillTree_SL,
}
