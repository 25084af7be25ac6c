/*
 * Loads golf club and club sound definitions from spreadsheet data into two dictionaries when
 * Initialize runs, then answers lookups by id. CreateClub hands out a new GolfClub built from a
 * stored template, or a default club when the id is unknown. GetDisplayName returns localized
 * names, and GetClubSound falls back to an empty ClubSound. Both dictionaries stay null until
 * Initialize, so every lookup needs it called first.
 */
using Shared.Golf;
using net.velmevel.proto;
using Shared;
using UnityEngine;
using System.Collections.Generic;

public class ClubMgr : IManager
{
    /// <summary>
    /// Keyed by ClubId across all sheets of the club spreadsheet; filled by LoadClubs.
    /// </summary>
    private Dictionary<string, GolfClub> m_clubs;
    private Dictionary<string, ClubSound> m_clubSounds;

    private readonly string k_clubFileName = "GolfClubs";
    private readonly string k_clubSoundFileName = "AudioClubSounds";

    public ClubMgr()
    {

    }

    public override void Initialize()
    {
        LoadClubs();
        LoadClubSounds();
    }

    public override void StartManager()
    {

    }

    public override void Shutdown()
    {
    }

    private void LoadClubs()
    {
        m_clubs = new Dictionary<string, GolfClub>();
        string data = Common.SpreadsheetLoader.LoadData(k_clubFileName);
        SpreadsheetReader reader = new SpreadsheetReader(k_clubFileName, data);
        foreach (string sheet in reader.Sheets)
        {
            reader.Sheet = sheet;
            for (int r = 0; r < reader.GetNumRows(sheet); ++r)
            {
                GolfClub club = new GolfClub();
                club.LoadFrom(reader, sheet, r);
                // Dictionary.Add throws if two rows share a ClubId, even when the rows sit on
                // different sheets.
                m_clubs.Add(club.ClubId, club);
            }
        }
    }    

    private void LoadClubSounds()
    {
        m_clubSounds = new Dictionary<string, ClubSound>();
        string data = Common.SpreadsheetLoader.LoadData(k_clubSoundFileName);
        SpreadsheetReader reader = new SpreadsheetReader(k_clubSoundFileName, data);
        {
            foreach (string sheet in reader.Sheets)
            {
                reader.Sheet = sheet;
                for (int r = 0; r < reader.GetNumRows(sheet); ++r)
                {
                    ClubSound clubSound = new ClubSound();
                    clubSound.LoadFrom(reader, r);
                    // Keyed by ClubName; a repeated name in any sheet makes Add throw.
                    m_clubSounds.Add(clubSound.ClubName, clubSound);
                }
            }
        }
    }

    public GolfClub CreateClub(string clubId)
    {
        GolfClub golfClub = GetClubTemplate(clubId);
        if (golfClub != null)
        {
            // Callers get a new instance constructed from the template, never the stored template
            // object.
            return new GolfClub(golfClub);   
        }
        else
        {
            return new GolfClub();
        }
    }

    private GolfClub GetClubTemplate(string clubId)
    {
        // Null and empty ids are rejected before ContainsKey, which would throw on a null key.
        if (!string.IsNullOrEmpty(clubId) && m_clubs.ContainsKey(clubId))
        {
            return m_clubs[clubId];
        }

        if (!string.IsNullOrEmpty(clubId))
        {
            Debug.LogError("ClubMgr - Missing club data for: " + clubId);
        }
        else
        {
            Debug.LogError("SpellMgr - Request for null club");
        }

        return null;        
    }

    public string GetDisplayName(string clubId)
    {
        GolfClub golfClub = GetClubTemplate(clubId);
        if (golfClub != null)
        {
            return UIUtility.GetLocal(golfClub.DisplayName);
        }

        // Fallback text when the id is null, empty or not loaded; an error has already been
        // logged.
        return "Unknown";
    }

    public ClubSound GetClubSound(string clubId)
    {
        // clubId must not be null here, because ContainsKey throws on a null key.
        if (m_clubSounds.ContainsKey(clubId))
        {
            return m_clubSounds[clubId];
        }

        {
            Debug.LogError("ClubMgr - Missing club sounds for: " + clubId);
            return new ClubSound();
        }
    }
}
