/*
 * Holds a mastery's name tag and level together with the rewards granted for it.
 */
using System.Collections.Generic;

public class UIMasteryRewardInfo
{
    public string masteryNameTag;

    public int masteryLevel;

    public List<UIRewardThingInfo> rewards;
}
