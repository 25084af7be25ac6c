/*
 * One bonus tier: the total cheer cost needed to reach it, its level, a winnings multiplier and a
 * frame alpha.
 */
using Shared;

public class ResCheerBonus
{
    private float m_frameAlpha;
    private int m_totalCostOfCheers;
    private int m_bonusLevel;
    private float m_bonusMultiplierToWinnings;

    public ResCheerBonus()
    {
    }

    public void Load(SpreadsheetReader sr, int row)
    {
        // TotalCostOfCheers is the threshold CheerMgr compares with a golfer's running total; the
        // multiplier is read with 1 as the fallback.
        m_totalCostOfCheers = sr.GetInt("Total Cost Of Cheers", row);
        m_bonusLevel = sr.GetInt("Bonus Lvl", row);
        m_bonusMultiplierToWinnings = sr.GetFloat("Bonus Multiplier To Winnings", row, 1f);
        m_frameAlpha = sr.GetFloat("Frame", row);
    }

    public float FrameAlpha
    {
        get { return m_frameAlpha; }
    }

    public int TotalCostOfCheers
    {
        get { return m_totalCostOfCheers; }
    }

    public int BonusLevel
    {
        get { return m_bonusLevel; }
    }

    public float BonusMultiplierToWinnings
    {
        get { return m_bonusMultiplierToWinnings; }
    }
}
