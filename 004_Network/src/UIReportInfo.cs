/*
 * Collects what a match report shows: both players, the outcome, course icon, coins, bonuses,
 * chest, items and mastery rewards.
 */
using System.Collections.Generic;

public class UIReportInfo
{
    public UIReportPlayerInfo owner;

    public UIReportPlayerInfo opponent;

    public bool isWinner;

    public string courseIcon;

    public int baseCoin;

    public List<UIReportBonusInfo> bonusInfo;

    public UIChestItemInfo chestItem;

    public List<UIRewardThingInfo> rewardItems;

    public List<UIMasteryRewardInfo> masteryRewards;
}
