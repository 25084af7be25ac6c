/// <summary>
/// Holds a bonus description text and the coin amount it adds.
/// </summary>
public class UIReportBonusInfo
{
    public string bonusStr;

    public int bounsCoin;
}
