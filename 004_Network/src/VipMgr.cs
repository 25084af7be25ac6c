/*
 * Loads VIP level thresholds from the VipInfo spreadsheet into a map from level to required
 * points, and answers level-for-points and points-for-level lookups; ResVip reads one row.
 */
using UnityEngine;
using System.Collections.Generic;
using Shared;

public class VipMgr : IManager
{
    readonly string k_charactersFileName = "VipInfo";
    Dictionary<int, int> m_vipInfo;

    public VipMgr()
    {
    }

    public override void Initialize()
    {
        LoadForm();
    }

    public override void StartManager()
    {
    }

    public override void Shutdown()
    {
    }

    void LoadForm()
    {
        m_vipInfo = new Dictionary<int, int>();
        string data = Common.SpreadsheetLoader.LoadData(k_charactersFileName);
        Shared.SpreadsheetReader sr = new Shared.SpreadsheetReader(k_charactersFileName, data);

        foreach (string sheetName in sr.Sheets)
        {
            sr.Sheet = sheetName;

            int numRows = sr.GetNumRows(sheetName);
            for (int row = 0; row < numRows; row++)
            {
                ResVip vipinfo = new ResVip();
                vipinfo.LoadFrom(sr, sheetName, row);
                // Dictionary.Add throws on a level already present, so each level may appear only
                // once across all sheets.
                m_vipInfo.Add(vipinfo.VipLevel, vipinfo.VipPoints);
            }
        }
    }

    /// <summary>
    /// Returns the highest level whose threshold the points meet, whatever the map's order,
    /// starting from 1. With levels 1:0, 2:100 and 3:500, 350 points gives 2. Points below 1 return
    /// 1 without a lookup.
    /// </summary>
    public int GetVipLevel(int vipPoints)
    {
        int result = 1; // init vip lv
        if (vipPoints < 1)
            return result;
        foreach (var vp in m_vipInfo)
        {
            if (vipPoints >= vp.Value && result <= vp.Key)
                result = vp.Key;
        }
        return result;
    }

    public int GetVipPointsLimit(int vipLevel)
    {
        int result = 0;
        if (m_vipInfo.TryGetValue(vipLevel, out result))
            return result;
        // -1 marks a level that is not in the table.
        return -1;
    }
}

public class ResVip
{
    public int VipLevel { get; private set; }
    public int VipPoints { get; private set; }

    public ResVip()
    {
    }

    public void LoadFrom(Shared.SpreadsheetReader sr, string sheet, int row)
    {
        sr.Sheet = sheet;
        this.VipLevel = sr.GetInt("level", row, 0);
        this.VipPoints = sr.GetInt("points", row, 0);
    }
}
