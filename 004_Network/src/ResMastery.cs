/*
 * Holds one mastery row: its id, level, required count and rewards, plus a Type taken from the
 * name of the sheet the row came from. LoadFrom fills it from a spreadsheet row, and
 * GetNameTagFromType resolves a display tag through the course or character manager.
 */
using System.Text;
using System.Collections.Generic;
using net.velmevel.proto;

public class ResMastery
{
    public string masteryId;
    public int level;
    public int requireCount;
    public List<ProtoGameThingInfo> rewards;

    public string Type;

    public string GetNameTagFromType()
    {
        // Type is compared lowercased, so a sheet named Course or COURSE matches; any other type,
        // or an id the manager returns nothing for, gives the fixed fallback.
        switch (Type.ToLower())
        {
            case "course":
                {
                    var info = GameEngine.CourseMgr.GetCourseInfo(this.masteryId);
                    if (info != null)
                    {
                        return info.CourseDisplayTag;
                    }

                    break;
                }
            case "character":
                {
                    var character = GameEngine.CharacterMgr.GetCharacter(this.masteryId);
                    if (character != null)
                    {
                        return character.NameTag;
                    }
                    break;
                }
        }
        return "UNKNOW";
    }

    public void LoadFrom(Shared.SpreadsheetReader sr, string sheet, int row)
    {
        sr.Sheet = sheet;
        this.Type = sheet;
        this.masteryId = sr.GetString("Mastery Id", row);
        // Missing cells default to level 0, require count 1 and reward count 1.
        this.level = sr.GetInt("level", row, 0);
        this.requireCount = sr.GetInt("Require Count", row, 1);

        rewards = new List<ProtoGameThingInfo>();
        int maxRewards = GameConfigData.GetInt("MasteryRewardMaxCount", 5);
        // Reads column groups reward1_*, reward2_* and so on up to MasteryRewardMaxCount (5 if
        // unset) and stops at the first invalid or missing type: with reward1 and reward2 filled
        // and reward3 empty, two rewards load and reward4 is never read.
        for (int i = 1; i <= maxRewards; i++)
        {
            GameThing rewardType = sr.GetEnum(GetRewardTypeSchema(i), row, GameThing.gameThingInvalid);
            if (rewardType == GameThing.gameThingInvalid)
            {
                break;
            }
            ProtoGameThingInfo info = new ProtoGameThingInfo();
            info.GameThing = rewardType;
            info.Key = sr.GetString(GetRewardKeySchema(i), row);
            info.Count = sr.GetInt(GetRewardCountSchema(i), row, 1);
            rewards.Add(info);
        }
    }

    /// <summary>
    /// For index 3 this builds "reward3_type"; the key and count helpers differ only in the suffix.
    /// </summary>
    private string GetRewardTypeSchema(int index)
    {
        StringBuilder sb = new StringBuilder();
        sb.Append("reward");
        sb.Append(index);
        sb.Append("_type");
        return sb.ToString();
    }

    private string GetRewardKeySchema(int index)
    {
        StringBuilder sb = new StringBuilder();
        sb.Append("reward");
        sb.Append(index);
        sb.Append("_key");
        return sb.ToString();
    }

    private string GetRewardCountSchema(int index)
    {
        StringBuilder sb = new StringBuilder();
        sb.Append("reward");
        sb.Append(index);
        sb.Append("_count");
        return sb.ToString();
    }
}
