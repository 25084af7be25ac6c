/*
 * Holds what a player takes into a round: one club plus lists of equipped boosts and spells, each
 * entry an id and a quantity. Adding merges into an existing entry with the same id, lookups
 * return the first match, and the equipped checks also prune entries whose quantity has reached
 * zero.
 */
using System.Collections.Generic;
using net.velmevel.proto;

public class GolfBagInfo
{
    public GolfBagInfo()
    {
        Club = new ClubInfo();
        Boosts = new List<BoostInfo>();
        Spells = new List<SpellInfo>();
    }
    
    public ClubInfo Club { get; set; }
    public List<BoostInfo> Boosts { get; set; }
    public List<SpellInfo> Spells { get; set; }
    
    /// <summary>
    /// An id already in the bag has count added to its quantity rather than getting a second entry;
    /// 2 held plus 3 gives 5.
    /// </summary>
    public void AddBoost(string id, int count)
    {
        foreach (BoostInfo boost in Boosts)
        {
            if (boost.BoostId == id)
            {
                boost.Quantity += count;
                return;
            }
        }

        BoostInfo boostInfo = new BoostInfo();
        boostInfo.BoostId = id;
        boostInfo.Quantity = count;
        Boosts.Add(boostInfo);
    }
    
    public void AddSpell(string id, int count)
    {
        foreach (SpellInfo spell in Spells)
        {
            if (spell.SpellId == id)
            {
                spell.Quantity += count;
                return;
            }
        }

        SpellInfo spellInfo = new SpellInfo();
        spellInfo.SpellId = id;
        spellInfo.Quantity = count;
        Spells.Add(spellInfo);
    }
    
    /// <summary>
    /// Gives the first entry with the id, or null.
    /// </summary>
    public BoostInfo GetBoostInfo(string boostId)
    {
        foreach (BoostInfo boost in Boosts)
        {
            if (boost.BoostId == boostId)
                return boost;
        }
        
        return null;
    }
    
    public SpellInfo GetSpellInfo(string spellId)
    {
        foreach (SpellInfo spell in Spells)
        {
            if (spell.SpellId == spellId)
                return spell;
        }
        
        return null;
    }
    
    /// <summary>
    /// Besides answering, drops a matching boost whose quantity is zero or less; the removal is
    /// followed at once by a return, so the loop never steps on after the list changes.
    /// </summary>
    public bool IsBoostEquipped(string Id)
    {
        foreach (BoostInfo boostInfo in Boosts)
        {
            if (boostInfo.BoostId == Id)
            {
                if (boostInfo.Quantity > 0)
                {
                    return true;
                }
                else
                {
                    Boosts.Remove(boostInfo);
                    return false;
                }
            }
        }
        
        return false;
    }

    /// <summary>
    /// Same check and pruning as IsBoostEquipped, on the spell list.
    /// </summary>
    public bool IsSpellEquipped(string Id)
    {
        foreach (SpellInfo spellInfo in Spells)
        {
            if (spellInfo.SpellId == Id)
            {
                if (spellInfo.Quantity > 0)
                {
                    return true;
                }
                else
                {
                    Spells.Remove(spellInfo);
                    return false;
                }
            }
        }
        
        return false;
    }

    /// <summary>
    /// Empties the boost and spell lists; the club is kept.
    /// </summary>
    public void ResetSlot()
    {
        Spells.Clear();
        Boosts.Clear();
    }
}
