/*
 * Holds one mastery's id, level and points, set at construction and read-only afterwards.
 */
using UnityEngine;

public class MasteryInfo
{
    public MasteryInfo(string masteryId, int level, int point)
    {
        MasteryId = masteryId;
        Level = level;
        Point = point;
    }


    public string MasteryId { get; private set; }
    public int Level { get; private set; }
    public int Point { get; private set; }
}
