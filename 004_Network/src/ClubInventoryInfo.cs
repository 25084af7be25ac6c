/*
 * Stores owned clubs keyed by club id so they can be added, fetched and checked for.
 */
using net.velmevel.proto;
using System.Collections.Generic;

public class ClubInventoryInfo
{
    private Dictionary<string, ClubInfo> clubs;
    
    public ClubInventoryInfo()
    {
        clubs = new Dictionary<string, ClubInfo>();
    }
    
    public void AddClub(ClubInfo club)
    {
        if (null == club)
            return;
    
        // Dictionary.Add throws on an id already present, which is why Player.GiveThing checks
        // HasClub first.
        clubs.Add(club.ClubId, club);
    }
    
    public ClubInfo GetClub(string clubId)
    {
        ClubInfo clubInfo = null;
        
        // An id that is not held gives null rather than throwing.
        if (clubs.TryGetValue(clubId, out clubInfo))
        {
            return clubInfo;
        }

        return null;
    }
    
    public bool HasClub(string clubId)
    {
        return clubs.ContainsKey(clubId);
    }
}
