/*
 * Holds one club's id, level, rarity and win and loss counts, starting as an empty id at level 0
 * with Normal rarity.
 */
using net.velmevel.proto;

public class ClubInfo
{
    public ClubInfo()
    {
        ClubId   = string.Empty;
        Level    = 0;
        Rarity   = Rarity.Normal;
        GameWon  = 0;
        GameLost = 0;
    }

    public string ClubId { get; set; }
    public int Level { get; set; }
    public Rarity Rarity { get; set; }
    public int GameWon { get; set; }
    public int GameLost { get; set; }
}
