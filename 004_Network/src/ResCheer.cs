/*
 * One cheer definition read from a spreadsheet row and exposed read-only.
 */
using Shared;

public class ResCheer
{
    private string m_cheerId;
    private string m_cheerIcon;
    private string m_cheerPrefab;
    private int m_costCoin;
    private int m_socialPoint;

    public ResCheer()
    {
    }

    public void Load(SpreadsheetReader sr, int row)
    {
        m_cheerId = sr.GetString("Cheer Id", row);
        m_cheerIcon = sr.GetString("Cheer Icon", row);
        m_cheerPrefab = sr.GetString("Cheer Prefab", row);
        // CostCoin is what CheerMgr adds to a golfer's cheer total, and Social Points Awarded is
        // given to the local player when that player sent the cheer.
        m_costCoin = sr.GetInt("Cost Coin", row);
        m_socialPoint = sr.GetInt("Social Points Awarded", row);
    }

    public string CheerId
    {
        get { return m_cheerId; }
    }

    public string CheerIcon
    {
        get { return m_cheerIcon; }
    }

    public string CheerPrefab
    {
        get { return m_cheerPrefab; }
    }

    public int CostCoin
    {
        get { return m_costCoin; }
    }

    public int SocialPoint
    {
        get { return m_socialPoint; }
    }
}
