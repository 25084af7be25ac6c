/*
 * Loads ball-boost templates from the "BallBoosts" spreadsheet into a dictionary keyed by BoostId,
 * then serves lookups and new copies of them. Initialize must run before any lookup, because
 * m_boosts is only created there. CreateBallBoost and GetDisplayName both go through
 * GetBoostTemplate, so a null or unknown id logs an error and yields null or "Unknown".
 */
using System.Collections.Generic;
using Shared;
using Shared.Golf;
using UnityEngine;

public class BallBoostMgr : IManager
{
    /// <summary>
    /// Filled once by Initialize with the templates, which GetBoostTemplate hands out directly.
    /// </summary>
    private Dictionary<string, BallBoost> m_boosts;

    private readonly string k_fileName = "BallBoosts";

#region IManager
    public BallBoostMgr ()
    {
        
    } // end BallBoostMgr

    public override void Initialize()
    {
        string data = Common.SpreadsheetLoader.LoadData(k_fileName);
        SpreadsheetReader reader = new SpreadsheetReader(k_fileName, data);

        m_boosts = new Dictionary<string, BallBoost>();
        // Every row of every sheet becomes one template. A BoostId repeated across rows or sheets
        // makes Dictionary.Add throw, which stops the load.
        foreach(string sheet in reader.Sheets)
        {
            reader.Sheet = sheet;
            int rows = reader.GetNumRows(sheet);
            for (int i = 0; i < rows; i++)
            {
                BallBoost boost = new BallBoost();
                boost.LoadFrom(reader, sheet, i);
                m_boosts.Add(boost.BoostId, boost);
            }
        }
    }// end Initialize

    public override void StartManager()
    {
        
    } // end StartManager

    public override void Shutdown()
    {

    } // end Shutdown
  
#endregion

    public BallBoost CreateBallBoost(string boostId, int quantity)
    {
        BallBoost boostData = GetBoostTemplate(boostId);
        if (boostData != null)
        {
            // Builds a new BallBoost from the template through its copy constructor, and the
            // quantity is set on that new object.
            BallBoost result = new BallBoost(boostData);
            result.SetQuantity(quantity);

            return result;
        }

        return null;
    } // end CreateBallBoost

    public Shared.Golf.BallBoost GetBoostTemplate(string boostId)
    {
        if (!string.IsNullOrEmpty(boostId) && m_boosts.ContainsKey(boostId))
            return m_boosts[boostId];

        if (!string.IsNullOrEmpty(boostId))
            Debug.LogError("BallBoostMgr - Missing boost data for: " + boostId);
        else
            Debug.LogError("BallBoostMgr - Request for null boost");
        
        return null;
    } // end GetBoostTemplate

    public string GetDisplayName(string boostId)
    {
        Shared.Golf.BallBoost boost = GetBoostTemplate(boostId);
        if (boost != null)
            return UIUtility.GetLocal(boost.DisplayName);

        return "Unknown";
    }
}
