/*
 * Holds one mini-game rule row from a spreadsheet, with an extra-play price that grows linearly
 * with the plays already bought.
 */
using System;
using UnityEngine;
using Shared;
using net.velmevel.proto;

// Resource: mini game
public class ResMiniGame
{
    public CourseType courseType;
    public int maxFreePlayTimes;
    public int extraPlayCost;
    public int extraPlayCostIncrease;
    public int extraPlayCostMaxPurchase;
    public int totalShots;

    public ResMiniGame()
    {
    }

    public void LoadFrom(SpreadsheetReader sr, string sheet, int row)
    {
        // Selects the sheet before reading so the row index refers to it; missing cells fall back
        // to Undefined or 0.
        sr.Sheet = sheet;
        courseType = sr.GetEnum<CourseType>("Course Type", row, CourseType.Undefined);
        maxFreePlayTimes = sr.GetInt("Max Free Play Times", row, 0);
        extraPlayCost = sr.GetInt("Extra Play Cost", row, 0);
        extraPlayCostIncrease = sr.GetInt("Extra Play Cost Increase", row, 0);
        extraPlayCostMaxPurchase = sr.GetInt("Extra Play Cost Max Purchase", row, 0);
        totalShots = sr.GetInt("Total Shots", row, 0);
    }

    public int CalcuateNextExtraPlayCost(int extraPlayedTimes)
    {
        if (extraPlayedTimes < 0)
        {
            UnityEngine.Debug.LogError("ResMiniGame.CalcuateNextExtraPlayCost() error: extraPlayedTimes = " + extraPlayedTimes);
            extraPlayedTimes = 0;
        }

        // Base cost plus one increase per bought play: base 100, increase 50 and 2 plays give 200.
        // A negative count is logged and treated as 0.
        int extraCost = extraPlayCost + extraPlayedTimes * extraPlayCostIncrease;
        return extraCost;
    }
}
