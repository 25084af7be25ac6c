/*
 * Carries the data for one reward entry that UIRewardGeneric shows in a cell.
 */
using UnityEngine;
using net.velmevel.proto;

public class UIRewardThingInfo
{
    public string id;
    public string name;
    public string icon;
    public int count;
    public bool showPlus;
    public string bg;
    public int chestSlot;
    public string modelStr;
    /// <summary>
    /// uiType chooses which visual layout shows the entry.
    /// </summary>
    public UIRewardType uiType;
    public GameThing baseType;
}
