/*
 * Holds one rules page: a title, a description and an icon name.
 */
using UnityEngine;

public class UIRuleInfo
{
    public string title;
    public string description;
    public string mainIcon;
}
