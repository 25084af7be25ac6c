// Stand-in for the game's servers: the rows of the game's sheets (004_Network/Resources) the servers' answers are computed from.
using System;
using System.Collections.Generic;
using System.IO;
using Shared;
using net.velmevel.proto;

namespace GameServer
{
    public class StoreRow
    {
        public string StoreId, ThingKey, Category;
        public GameThing Thing, Currency;
        public int Count, Price, Priority, MinLevel;
        public bool InStore;
        public string AppleProductId, GoogleProductId;
    }

    public class CourseRow
    {
        public string CourseId, FrontCourseId;
        public CourseType Type;
        public int Cost, Payout, RequireLevel;
        public List<int> Pars = new List<int>();
        public List<string> Holes = new List<string>();
        public List<float> TeeX = new List<float>();
        public List<float> TeeY = new List<float>();
    }

    public class ChestRow
    {
        public string ChestId;
        public List<KeyValuePair<GameThing, string>> Loot = new List<KeyValuePair<GameThing, string>>();
        public int CostTime, LootCount, CoinMin, CoinMax, CostGem;
    }

    public class SkillRow
    {
        public string SkillId;
        public int LevelMax, UpgradeCost, RequireLevel, GrowStep, RequireVip, FrontLevel;
        public List<string> FrontSkills = new List<string>();
    }

    public class GameData
    {
        public readonly string Folder;
        public readonly List<StoreRow> Store = new List<StoreRow>();
        public readonly List<CourseRow> Courses = new List<CourseRow>();
        public readonly List<ChestRow> Chests = new List<ChestRow>();
        /// <summary>ChestEconomy: (min, max] of the unlock time left, as a part of the whole, and the gem cost's factor there.</summary>
        public readonly List<float[]> ChestEconomy = new List<float[]>();
        public readonly List<SkillRow> Skills = new List<SkillRow>();
        public readonly List<int> XpToNextLevel = new List<int>();
        /// <summary>VIP level by the VIP points it needs.</summary>
        public readonly SortedDictionary<int, int> VipLevels = new SortedDictionary<int, int>();
        /// <summary>Per mastery id: the rewards given as each level is completed, by level.</summary>
        public readonly Dictionary<string, Dictionary<int, List<GameThingInfo>>> MasteryRewards = new Dictionary<string, Dictionary<int, List<GameThingInfo>>>();
        /// <summary>Per course: the points (all told) that complete each mastery level, by level; the last level has no row.</summary>
        public readonly Dictionary<string, SortedDictionary<int, int>> Mastery = new Dictionary<string, SortedDictionary<int, int>>();
        public readonly List<CourseType> MiniGameTypes = new List<CourseType>();
        public readonly Dictionary<CourseType, int> MiniGameFreePlays = new Dictionary<CourseType, int>();
        public readonly Dictionary<CourseType, int> MiniGameTotalShots = new Dictionary<CourseType, int>();
        /// <summary>A paid mini-game play's gem cost: the first, its increase per paid play, the most paid plays a day.</summary>
        public readonly Dictionary<CourseType, int[]> MiniGameExtraCost = new Dictionary<CourseType, int[]>();
        public readonly List<string> TvChannels = new List<string>();
        /// <summary>CheerInfo: a cheer's coin cost and the social points it earns, by cheer id; ReactionChat: the reaction ids.</summary>
        public readonly Dictionary<string, int[]> Cheers = new Dictionary<string, int[]>();
        public readonly HashSet<string> Reactions = new HashSet<string>();
        public readonly Dictionary<string, string> Config = new Dictionary<string, string>();
        /// <summary>WordFilter: a word a name or profile message may not hold, whether only as a whole word, whether case counts.</summary>
        public readonly List<Tuple<string, bool, bool>> WordFilter = new List<Tuple<string, bool, bool>>();

        public GameData(string folder)
        {
            Folder = folder;
            SpreadsheetReader r = Read("Store");
            for (int i = 0; r != null && i < r.RowsInSheet; i++)
                Store.Add(new StoreRow
                {
                    StoreId = r.GetString("store_id", i), Thing = r.GetEnum("gamething_type", i, GameThing.NOTHING),
                    ThingKey = r.GetString("gamething_typeid", i), Count = r.GetInt("count", i, 1),
                    Category = r.GetString("store_category", i), Currency = r.GetEnum("currency", i, GameThing.BetCoin),
                    Price = r.GetInt("price", i), Priority = r.GetInt("store_priority", i), MinLevel = r.GetInt("min_level", i),
                    InStore = r.GetBool("in_store", i, true), AppleProductId = r.GetString("apple_product_id", i), GoogleProductId = r.GetString("google_product_id", i)
                });

            SpreadsheetReader holes = Read("CourseInfo");
            r = Read("Courses");
            for (int i = 0; r != null && i < r.RowsInSheet; i++)
            {
                CourseRow c = new CourseRow
                {
                    CourseId = r.GetString("Course Id", i), FrontCourseId = r.GetString("Front Course Id", i),
                    Cost = r.GetInt("Cost", i), Payout = r.GetInt("Payout", i), RequireLevel = r.GetInt("Require Player Level", i),
                    Type = r.GetEnum("Course Type", i, CourseType.Undefined)
                };
                string info = r.GetString("Course Info Id", i);
                if (holes != null && Array.IndexOf(holes.Sheets, info) >= 0)
                {
                    holes.Sheet = info;
                    for (int h = 0; h < holes.RowsInSheet; h++)
                    {
                        c.Pars.Add(holes.GetInt("Par", h, 3));
                        c.Holes.Add(holes.GetString("Hole Name", h));
                        c.TeeX.Add(holes.GetFloat("Tee X", h));
                        c.TeeY.Add(holes.GetFloat("Tee Y", h));
                    }
                }
                Courses.Add(c);
            }

            r = Read("ChestInfo");
            for (int i = 0; r != null && i < r.RowsInSheet; i++)
            {
                ChestRow c = new ChestRow
                {
                    ChestId = r.GetString("Chest Id", i), CostTime = r.GetInt("Cost Time", i), LootCount = r.GetInt("Loot Count", i),
                    CoinMin = r.GetInt("Loot Coin Min", i), CoinMax = r.GetInt("Loot Coin Max", i), CostGem = r.GetInt("Cost Gem", i)
                };
                foreach (string entry in r.GetString("Normal Loot", i).Split(';', StringSplitOptions.RemoveEmptyEntries))
                {
                    string[] kv = entry.Split(':');
                    GameThing thing;
                    if (kv.Length == 2 && Enum.TryParse(kv[0].Trim(), true, out thing))
                        c.Loot.Add(new KeyValuePair<GameThing, string>(thing, kv[1].Trim()));
                }
                Chests.Add(c);
            }

            r = Read("ChestEconomy");
            for (int i = 0; r != null && i < r.RowsInSheet; i++)
                ChestEconomy.Add(new[] { r.GetFloat("Min Time Remaining Percent", i), r.GetFloat("Max Time Remaining Percent", i), r.GetFloat("Chest Cost Discount", i) });

            r = Read("SkillTreeInfo");
            foreach (string sheet in r != null ? r.Sheets : new string[0])
            {
                r.Sheet = sheet;
                for (int i = 0; i < r.RowsInSheet; i++)
                    Skills.Add(new SkillRow
                    {
                        SkillId = r.GetString("Skill Id", i), LevelMax = r.GetInt("Level Max", i, 1), UpgradeCost = r.GetInt("Upgrade Cost", i, 1),
                        RequireLevel = r.GetInt("Require Player Level", i), GrowStep = r.GetInt("Require Player Level Grow Step", i, 1),
                        RequireVip = r.GetInt("Require VIP Level", i), FrontLevel = r.GetInt("Require Front Skill Level", i, 1),
                        FrontSkills = new List<string>(r.GetString("Front Skill List", i).Split(';', StringSplitOptions.RemoveEmptyEntries))
                    });
            }

            r = Read("LevelInfo");
            for (int i = 0; r != null && i < r.RowsInSheet; i++)
                XpToNextLevel.Add(r.GetInt("Xp To Next Level", i, 100));

            r = Read("Mastery");
            foreach (string sheet in r != null ? r.Sheets : new string[0])
            {
                r.Sheet = sheet;
                for (int i = 0; i < r.RowsInSheet; i++)
                {
                    string id = r.GetString("Mastery Id", i);
                    if (!Mastery.ContainsKey(id)) Mastery[id] = new SortedDictionary<int, int>();
                    Mastery[id][r.GetInt("level", i)] = r.GetInt("Require Count", i);
                    List<GameThingInfo> rewards = new List<GameThingInfo>();
                    for (int k = 1; r.GetEnum("reward" + k + "_type", i, GameThing.gameThingInvalid) != GameThing.gameThingInvalid; k++)
                        rewards.Add(new GameThingInfo { thing = r.GetEnum("reward" + k + "_type", i, GameThing.gameThingInvalid), key = r.GetString("reward" + k + "_key", i), count = r.GetInt("reward" + k + "_count", i, 1) });
                    if (!MasteryRewards.ContainsKey(id)) MasteryRewards[id] = new Dictionary<int, List<GameThingInfo>>();
                    MasteryRewards[id][r.GetInt("level", i)] = rewards;
                }
            }

            r = Read("VipInfo");
            for (int i = 0; r != null && i < r.RowsInSheet; i++)
                VipLevels[r.GetInt("points", i)] = r.GetInt("level", i);

            r = Read("MiniGames");
            for (int i = 0; r != null && i < r.RowsInSheet; i++)
            {
                CourseType t = r.GetEnum("Course Type", i, CourseType.Undefined);
                if (!Writable(t))
                {
                    Console.Error.WriteLine("GameServer: MiniGames course type " + t + " has no wire value in EvnoRia; left out of the mini-game list");
                    continue;
                }
                MiniGameTypes.Add(t);
                MiniGameFreePlays[t] = r.GetInt("Max Free Play Times", i);
                MiniGameTotalShots[t] = r.GetInt("Total Shots", i);
                MiniGameExtraCost[t] = new[] { r.GetInt("Extra Play Cost", i), r.GetInt("Extra Play Cost Increase", i), r.GetInt("Extra Play Cost Max Purchase", i) };
            }

            r = Read("CheerInfo");
            for (int i = 0; r != null && i < r.RowsInSheet; i++)
                Cheers[r.GetString("Cheer Id", i)] = new[] { r.GetInt("Cost Coin", i), r.GetInt("Social Points Awarded", i) };

            r = Read("ReactionChat");
            for (int i = 0; r != null && i < r.RowsInSheet; i++)
                Reactions.Add(r.GetString("Id", i));

            r = Read("TvChannelDisplay");
            for (int i = 0; r != null && i < r.RowsInSheet; i++)
                TvChannels.Add(r.GetString("Channel Id", i));

            r = Read("GameConfigData");
            foreach (string sheet in r != null ? r.Sheets : new string[0])
            {
                r.Sheet = sheet;
                for (int i = 0; i < r.RowsInSheet; i++)
                    Config[r.GetString("Key", i).Trim()] = r.GetString("Value", i).Trim();
            }

            r = Read("WordFilter");
            for (int i = 0; r != null && i < r.RowsInSheet; i++)
                if (r.GetString("Word", i).Length > 0)
                    WordFilter.Add(Tuple.Create(r.GetString("Word", i), r.GetBool("CompleteMatch", i, false), r.GetBool("SensitiveMatch", i, false)));
        }

        private static bool Writable(CourseType type)
        {
            try
            {
                new EvnoRia().Serialize(new MemoryStream(), new MemMiniGamePlay { courseType = type });
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public string ReadText(string name)
        {
            foreach (string ext in new[] { ".txt", ".json", "" })
            {
                string path = Path.Combine(Folder, name + ext);
                if (File.Exists(path))
                    return File.ReadAllText(path);
            }
            return null;
        }

        private SpreadsheetReader Read(string name)
        {
            string text = ReadText(name);
            return text == null ? null : new SpreadsheetReader(name, text);
        }

        /// <summary>The sheet's reader with row at the row whose idColumn holds id (null if there is none).</summary>
        private SpreadsheetReader Find(string sheet, string idColumn, string id, out int row)
        {
            SpreadsheetReader r = Read(sheet);
            for (row = 0; r != null && row < r.RowsInSheet; row++)
                if (r.GetString(idColumn, row).Trim() == id) return r;
            return null;
        }

        /// <summary>A club's stats from the GolfClubs sheet (null if the club is not there).</summary>
        public Shared.Golf.GolfClubStats ClubStats(string clubId)
        {
            int row;
            SpreadsheetReader r = Find("GolfClubs", "Club Id", clubId, out row);
            if (r == null) return null;
            Shared.Golf.GolfClub club = new Shared.Golf.GolfClub();
            club.LoadFrom(r, r.Sheet, row);
            return club.Stats;
        }

        /// <summary>A boost of the BallBoosts sheet (null if the boost is not there).</summary>
        public Shared.Golf.BallBoost Boost(string boostId)
        {
            int row;
            SpreadsheetReader r = Find("BallBoosts", "Boost Id", boostId, out row);
            if (r == null) return null;
            Shared.Golf.BallBoost boost = new Shared.Golf.BallBoost();
            boost.LoadFrom(r, r.Sheet, row);
            return boost;
        }

        /// <summary>A spell's type and duration from the Spells sheet (false if the spell is not there).</summary>
        public bool Spell(string spellId, out Shared.Golf.SpellType type, out float duration)
        {
            int row;
            SpreadsheetReader r = Find("Spells", "Spell Id", spellId, out row);
            type = r != null ? r.GetEnum("Spell Type", row, Shared.Golf.SpellType.Unknown) : Shared.Golf.SpellType.Unknown;
            duration = r != null ? r.GetFloat("Duration", row) : 0;
            return r != null;
        }

        public CourseRow Course(string id)
        {
            return Courses.Find(c => c.CourseId == id);
        }

        public ChestRow Chest(string id)
        {
            return Chests.Find(c => c.ChestId == id);
        }

        /// <summary>Whether the text holds a word of the WordFilter sheet.</summary>
        public bool Filtered(string text)
        {
            foreach (Tuple<string, bool, bool> f in WordFilter)
            {
                StringComparison comparison = f.Item3 ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;
                if (f.Item2 ? Array.Exists(text.Split(' '), w => string.Equals(w, f.Item1, comparison)) : text.IndexOf(f.Item1, comparison) >= 0)
                    return true;
            }
            return false;
        }

        /// <summary>Gems to open a chest with secondsLeft of its unlock time left, by ChestEconomy (at least 1 while time is left).</summary>
        public int ChestGemCost(ChestRow chest, double secondsLeft)
        {
            if (secondsLeft <= 0 || chest.CostTime <= 0) return 0;
            double part = secondsLeft / chest.CostTime;
            float[] band = ChestEconomy.Find(e => part <= e[1] && part > e[0]);
            return Math.Max(1, (int)Math.Ceiling(chest.CostGem * (band != null ? band[2] : 1f)));
        }

        /// <summary>
        /// The data folder: the setting if given, else 004_Network/Resources found upwards from the program, the working folder or this source file.
        /// </summary>
        public static string FindFolder(string setting, [System.Runtime.CompilerServices.CallerFilePath] string sourceFile = "")
        {
            if (!string.IsNullOrEmpty(setting))
                return setting;
            foreach (string start in new[] { AppContext.BaseDirectory, Directory.GetCurrentDirectory(), Path.GetDirectoryName(sourceFile) ?? "" })
            {
                for (DirectoryInfo d = new DirectoryInfo(start); d != null; d = d.Parent)
                {
                    string candidate = Path.Combine(d.FullName, "004_Network", "Resources");
                    if (Directory.Exists(candidate))
                        return candidate;
                }
            }
            throw new DirectoryNotFoundException("004_Network/Resources not found; give its path with --resources or GAMESERVER_RESOURCES");
        }
    }
}
