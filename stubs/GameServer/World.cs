// Stand-in for the game's servers: the in-memory state both servers share (players, logins, matches, bets). Nothing is kept past the process.
using System;
using System.Collections.Generic;
using System.Linq;
using net.velmevel.proto;

namespace GameServer
{
    public class PlayerData
    {
        public string UserId, Name, Avatar = "avatar_1", Message = "", CharacterId = "char_1", ClubId = "club_1";
        public bool IsBot;
        public int Level = 1, Xp, VipPoints, SkillPoint = 1, SocialPoint, SocialLevel = 1, Hearts, TutorialProgress; // a new player has not done the tutorial
        public int[] Currencies = new int[3];
        public List<string> Clubs = new List<string> { "club_1" };
        public List<string> Characters = new List<string> { "char_1" };
        public Dictionary<string, GameThingInfo> Items = new Dictionary<string, GameThingInfo>();
        public Dictionary<string, int> Skills = new Dictionary<string, int>();
        public Dictionary<string, MemMastery> Masteries = new Dictionary<string, MemMastery>();
        public List<ChestInfo> Chests = new List<ChestInfo>();
        public int GamesWon, GamesLost, WinStreak, LongestWinStreak, GamesUnderPar, HolesInOne;
        public HashSet<string> Friends = new HashSet<string>();
        public HashSet<string> FriendApplications = new HashSet<string>();
        public HashSet<string> Following = new HashSet<string>();
        public Dictionary<string, int> AutoBets = new Dictionary<string, int>();
        public Dictionary<CourseType, int> MiniGamePlays = new Dictionary<CourseType, int>();
        public string SearchCourse;
        public DateTime SearchStarted = DateTime.UtcNow; // when the search for SearchCourse opened; a bot, always waiting, waits from its start
        public int SearchPolls;
        public Match LastMatch;
        public bool RewardsTaken;

        public int Coins { get { return Currencies[(int)CurrencyType.SOFT_CURRENCY]; } set { Currencies[(int)CurrencyType.SOFT_CURRENCY] = value; } }
        public int Gems { get { return Currencies[(int)CurrencyType.CurrencyCash]; } set { Currencies[(int)CurrencyType.CurrencyCash] = value; } }

        /// <summary>Index into Currencies for a currency thing, or -1.</summary>
        public static int CurrencyIndex(GameThing thing)
        {
            if (thing == GameThing.BetCoin) return (int)CurrencyType.SOFT_CURRENCY;
            if (thing == GameThing.Trophy) return (int)CurrencyType.CurrencyCash;
            return -1;
        }

        public void Give(GameThing thing, string key, int count)
        {
            int currency = CurrencyIndex(thing);
            if (currency >= 0) Currencies[currency] += count;
            else if (thing == GameThing.SkillPoint) SkillPoint += count;
            else if (thing == GameThing.Club) { if (!Clubs.Contains(key)) Clubs.Add(key); }
            else if (thing == GameThing.Character) { if (!Characters.Contains(key)) Characters.Add(key); }
            else
            {
                GameThingInfo item;
                if (!Items.TryGetValue(key, out item)) Items[key] = item = new GameThingInfo { thing = thing, key = key, count = 0 };
                item.count += count;
            }
        }

        public bool Owns(GameThing thing, string key)
        {
            if (thing == GameThing.Club) return Clubs.Contains(key);
            if (thing == GameThing.Character) return Characters.Contains(key);
            return false;
        }
    }

    public class Match
    {
        public string SessionId, Token, CourseId, Player1, Player2;
        public bool Finished;
        public string WinnerId;
        public int Score1, Score2;
        public ChestInfo RewardChest;
        public List<MasteryReward> MasteryRewards = new List<MasteryReward>();
        public DateTime Started = DateTime.UtcNow;
    }

    public class LoginSession
    {
        public string SessionId, UserId;
        public int NextReplyIndex;
        public Dictionary<int, byte[]> Replies = new Dictionary<int, byte[]>();
    }

    public class World
    {
        public readonly object Lock = new object();
        public readonly GameData Data;
        public readonly Dictionary<string, PlayerData> Players = new Dictionary<string, PlayerData>();
        public readonly Dictionary<string, LoginSession> Logins = new Dictionary<string, LoginSession>();
        public readonly Dictionary<string, Match> Matches = new Dictionary<string, Match>();
        public readonly Dictionary<string, Dictionary<string, KeyValuePair<string, int>>> Bets = new Dictionary<string, Dictionary<string, KeyValuePair<string, int>>>();
        public int SessionPort;
        public float BotError = 0.08f; // the spread of the bot's power about its best shot; at 0 it plays its best shot
        private int m_counter;

        public World(GameData data)
        {
            Data = data;
            PlayerData bot = NewPlayer("bot_1", "Bot Birdie");
            bot.IsBot = true;
            bot.Avatar = "avatar_2";
        }

        public int Next() { return ++m_counter; }

        public static long NowMs() { return DateTimeOffset.UtcNow.ToUnixTimeMilliseconds(); }

        public PlayerData NewPlayer(string userId, string name)
        {
            PlayerData p = new PlayerData { UserId = userId, Name = name };
            p.Coins = 1000;
            p.Gems = 50;
            // A new player's first chest, in slot 0, is the tutorial's (TutorialOpenChest looks for it there), if the data has one.
            ChestRow tutorial = Data.Chests.Find(c => c.ChestId.Contains("Tutorial"));
            if (tutorial != null)
                p.Chests.Add(new ChestInfo { slot = 0, chestId = tutorial.ChestId, canOpenTime = 0 });
            if (Data.Chests.Count > 0)
                p.Chests.Add(new ChestInfo { slot = p.Chests.Count, chestId = Data.Chests[0].ChestId, canOpenTime = 0 });
            Players[userId] = p;
            return p;
        }

        public PlayerData Player(string userId)
        {
            PlayerData p;
            return userId != null && Players.TryGetValue(userId, out p) ? p : null;
        }

        public PlayerData Bot { get { return Players.Values.First(p => p.IsBot); } }

        public Match MatchByToken(string token)
        {
            return Matches.Values.FirstOrDefault(m => m.Token == token || m.SessionId == token);
        }

        /// <summary>A match between two bots, which the session server plays on its own for whoever watches it: a live match for a watcher when no one is playing.</summary>
        public Match BotMatch(string courseId)
        {
            PlayerData second = Player("bot_2") ?? NewPlayer("bot_2", "Bot Bogey");
            second.IsBot = true;
            int n = Next();
            Match match = new Match { SessionId = "game_" + n, Token = "token_" + n + "_bots", CourseId = courseId, Player1 = Bot.UserId, Player2 = second.UserId };
            Matches[match.SessionId] = match;
            return match;
        }

        public Match LiveMatch()
        {
            return Matches.Values.Where(m => !m.Finished).OrderByDescending(m => m.Started).FirstOrDefault();
        }
    }
}
