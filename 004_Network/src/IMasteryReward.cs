/// <summary>
/// Takes one mastery resource entry through SetInfo.
/// </summary>
public interface IMasteryReward
{
    void SetInfo(ResMastery res);
}
