/// <summary>
/// Two values, MiniGame as 0 and SkillPoints as 1.
/// </summary>
public enum UINoticeType
{
    MiniGame,
    SkillPoints,
}
