/*
 * Loads every sheet of the mastery spreadsheet at Initialize into lists keyed by mastery id, then
 * answers lookups by id, by id and level, and for a display name tag.
 */
using System.Collections.Generic;

public class MasteryMgr : IManager
{
    readonly string k_charactersFileName = "Mastery";

    Dictionary<string, List<ResMastery>> m_masteries;

    public override void Initialize()
    {
        LoadForm();
    }

    public override void StartManager()
    {
        // nothing
    }

    public override void Shutdown()
    {
        // nothing
    }

    private void LoadForm()
    {
        m_masteries = new Dictionary<string, List<ResMastery>>();

        string source = Common.SpreadsheetLoader.LoadData(k_charactersFileName);
        Shared.SpreadsheetReader sr = new Shared.SpreadsheetReader(k_charactersFileName, source);
        var sheets = sr.Sheets;
        // Rows from all sheets with the same id share one list, in sheet then row order, so one
        // list can hold entries of different Types.
        foreach (string sheetName in sheets)
        {
            sr.Sheet = sheetName;
            var n = sr.GetNumRows(sheetName);
            for (int i = 0; i < n; i++)
            {
                ResMastery res = new ResMastery();
                res.LoadFrom(sr, sheetName, i);

                List<ResMastery> masterList;
                if (m_masteries.ContainsKey(res.masteryId))
                {
                    masterList = m_masteries[res.masteryId];
                }
                else
                {
                    masterList = new List<ResMastery>();
                    m_masteries[res.masteryId] = masterList;
                }
                masterList.Add(res);
            }
        }
    }

    public List<ResMastery> GetMasteries(string masteryId)
    {
        if (m_masteries.ContainsKey(masteryId))
        {
            return m_masteries[masteryId];
        }
        return null;
    }

    public ResMastery GetMasteries(string masteryId, int level)
    {
        // Linear scan returning the first entry with that level; null if either the id or the
        // level is absent.
        List<ResMastery> masterList = GetMasteries(masteryId);
        if (masterList != null)
        {
            foreach (ResMastery res in masterList)
            {
                if (res.level == level)
                {
                    return res;
                }
            }
        }
        return null;
    }

    public string GetMasteryDisplayNameTag(string masteryId)
    {
        // All masteries will have level '1', so we can just get the master and grab an ANY Level
        ResMastery res = GetMasteries(masteryId, 1);

        if (res != null)
        {
            return res.GetNameTagFromType();
        }

        // Fixed fallback returned when no level 1 row exists for the id.
        return "UnKnowMastery";
    }
}
