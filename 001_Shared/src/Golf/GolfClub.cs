/*
 * A golf club: one row of the GolfClubs sheet (Club Id, Display Name, the stats of GolfClubStats,
 * and the effect pack shown on the club: "Club Fx Pak", or "Club Fx Pak <rarity>" where the sheet
 * has one for that rarity, e.g. "Club Fx Pak RARE"). The empty club (no id) is what a missing id
 * gives.
 */
using System;
using System.Collections.Generic;
using net.velmevel.proto;

namespace Shared.Golf
{
    public class GolfClub
    {
        private string m_clubFxPak;
        private Dictionary<Rarity, string> m_rarityClubFxPaks;

        public GolfClub()
        {
            ClubId = string.Empty;
            DisplayName = string.Empty;
            Stats = new GolfClubStats();
            m_clubFxPak = string.Empty;
            m_rarityClubFxPaks = new Dictionary<Rarity, string>();
        }

        public GolfClub(GolfClub other)
        {
            ClubId = other.ClubId;
            DisplayName = other.DisplayName;
            Stats = new GolfClubStats(other.Stats);
            m_clubFxPak = other.m_clubFxPak;
            m_rarityClubFxPaks = other.m_rarityClubFxPaks;
        }

        public string ClubId { get; private set; }
        public string DisplayName { get; private set; }
        public GolfClubStats Stats { get; private set; }

        public void LoadFrom(SpreadsheetReader reader, string sheet, int row)
        {
            ClubId = reader.GetString("Club Id", row).Trim();
            DisplayName = reader.GetString("Display Name", row);
            Stats.LoadFrom(reader, row);
            m_clubFxPak = reader.GetString("Club Fx Pak", row);
            foreach (string rarityName in Enum.GetNames(typeof(Rarity)))
            {
                Rarity rarity = (Rarity)Enum.Parse(typeof(Rarity), rarityName);
                string clubFxPak = reader.GetString("Club Fx Pak " + rarityName, row);
                if (!string.IsNullOrEmpty(clubFxPak) && !m_rarityClubFxPaks.ContainsKey(rarity))
                {
                    m_rarityClubFxPaks.Add(rarity, clubFxPak);
                }
            }
        }

        public string GetClubFxPakName(Rarity rarity)
        {
            string clubFxPak;
            if (m_rarityClubFxPaks.TryGetValue(rarity, out clubFxPak))
                return clubFxPak;
            return m_clubFxPak;
        }
    }
}
