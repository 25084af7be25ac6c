/*
 * Reads one default golf bag from row 0 of the "Golf Bag" sheet when constructed: a character id,
 * a club id, and up to four boosts and four spells with quantities. LoadGolfer later applies this
 * data to a Golfer, creating the club, boosts and spells through ClubMgr, BallBoostMgr and
 * SpellMgr, so those managers must be ready by then.
 */
using System.Collections.Generic;
using UnityEngine;

public class GolfBagDataLoader
{
    private string m_characterName;
    private string m_clubName;
    private List<BoostInfo> m_boostList;
    private List<SpellInfo> m_spellList;

    public GolfBagDataLoader()
    {
        string golfBagFileName = "GolfBag";
        string data = Common.SpreadsheetLoader.LoadData(golfBagFileName);
        Shared.SpreadsheetReader reader = new Shared.SpreadsheetReader(golfBagFileName, data);
        reader.Sheet = "Golf Bag";

        m_characterName = reader.GetString("Character Id", 0, string.Empty);
        m_clubName = reader.GetString("Club Id", 0, string.Empty);

        //load BoostList
        m_boostList = new List<BoostInfo>();
        // Reads columns "Boost 1".."Boost 4" with "Boost Qty 1".."Boost Qty 4"; a slot is kept
        // only with a non-empty name and non-zero quantity, and an empty slot 2 does not stop slot
        // 3 from loading.
        for (int i = 1; i <= 4; ++i)
        {
            string boostName = reader.GetString("Boost " + i, 0, string.Empty);
            // A missing quantity column reads as 0, which drops that slot.
            int boostQty = reader.GetInt("Boost Qty " + i, 0, 0);

            if (boostQty != 0 && !string.IsNullOrEmpty(boostName))
            {
                BoostInfo boostInfo = new BoostInfo();
                boostInfo.Name = boostName;
                boostInfo.Qty = boostQty;
                m_boostList.Add(boostInfo);
            }
        }
    
        //load SpellList
        m_spellList = new List<SpellInfo>();
        for (int i = 1; i <= 4; ++i)
        {
            string spellName = reader.GetString("Spell " + i, 0, string.Empty);
            int spellQty = reader.GetInt("Spell Qty " + i, 0, 0);

            if (spellQty != 0 && !string.IsNullOrEmpty(spellName))
            {
                SpellInfo spellInfo = new SpellInfo();
                spellInfo.Name = spellName;
                spellInfo.Qty = spellQty;
                m_spellList.Add(spellInfo);
            }
        }
    }

    public void LoadGolfer(Golfer golfer)
    {
        golfer.SetCharacter(m_characterName);

        // CreateClub returns a default club for an unknown id, so the bag always receives a club
        // object.
        Shared.Golf.GolfClub club = GameEngine.ClubMgr.CreateClub(m_clubName);
        golfer.GolfBag.SetGolfClub(club);

        foreach (BoostInfo boostInfo in m_boostList)
        {
            Shared.Golf.BallBoost boost = GameEngine.BallBoostMgr.CreateBallBoost(boostInfo.Name, boostInfo.Qty);
            // A boost the manager cannot create is skipped, and the others are still added.
            if (boost != null)
            {
                golfer.GolfBag.AddBoost(boost);
            }
        }

        foreach (SpellInfo spellInfo in m_spellList)
        {
            // The golfer is passed so the spell is created for this golfer.
            Spell spell = GameEngine.SpellMgr.CreateSpell(golfer, spellInfo.Name, spellInfo.Qty);
            if (spell != null)
            {
                golfer.GolfBag.AddSpell(spell);
            }
        }
    }

    
    /// <summary>
    /// Plain name/quantity pair held between construction and LoadGolfer.
    /// </summary>
    class BoostInfo
    {
        public string Name
        {
            get;
            set;
        }

        public int Qty
        {
            get;
            set;
        }
    }

    class SpellInfo
    {
        public string Name
        {
            get;
            set;
        }

        public int Qty
        {
            get;
            set;
        }
    }
}
