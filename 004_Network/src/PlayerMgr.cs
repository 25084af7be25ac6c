/*
 * Holds the loaded players and the level and social-level tables read from the LevelInfo and
 * SocialLevelInfo spreadsheets. Awake creates the player list, Initialize fills both tables, and
 * Update ticks every player each frame. Players arrive through the two AddPlayer overloads. A load
 * response that arrives while the list is empty becomes LocalPlayer, and the remote-clearing
 * methods never remove the local player. Level lookups index the tables by level minus one and
 * turn an experience total into a level by summing per-level requirements.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using net.velmevel.proto;
using Common;
using Shared;

public class PlayerMgr : IManager
{
    public bool HasLocalPlayer
    {
        get { return LocalPlayer != null; }
    }

    public Player LocalPlayer
    {
        get;
        private set;
    }

    public List<Player> Players
    {
        get;
        private set;
    }

    public PlayerMgr.LevelStaticInfo GetLevelStaticInfo(int level)
    {
        int index = level - 1;
        // Level N is stored at N-1; a level outside the table or never loaded yields a new
        // all-zero entry rather than null.
        if (s_levelStaticInfos != null && index >= 0 && index < s_levelStaticInfos.Length && s_levelStaticInfos[index] != null)
        {
            return s_levelStaticInfos[index];
        }
        return new LevelStaticInfo();
    }

    public int FindApproachLevel(int exp)
    {
        int result = 1;
        int num = 0;
        // Adds up Xp To Next Level level by level, and the player passes a level when exp reaches
        // the running sum. With 100 for level 1 and 200 for level 2, exp 250 reaches 100 but not
        // 300, giving 2. Levels 1 to 98 must all be loaded, and the result never exceeds 99.
        for (int i = 1; i <= 98; i++)
        {
            int index = i - 1;
            num += s_levelStaticInfos[index].exp;
            if (exp >= num)
            {
                result++;
            }
            else
            {
                break;
            }
        }
        return Mathf.Min(result, 99);
    }

    private void LoadLevelFromDesignSheets()
    {
        string data = SpreadsheetLoader.LoadData("LevelInfo");
        SpreadsheetReader spreadsheetReader = new SpreadsheetReader("LevelInfo", data);
        foreach (string sheet in spreadsheetReader.Sheets)
        {
            spreadsheetReader.Sheet = sheet;
            int numRows = spreadsheetReader.GetNumRows(sheet);
            for (int i = 0; i < numRows; i++)
            {
                int level = spreadsheetReader.GetInt("Level", i, 0);
                // Rows above 99 are skipped. Level must be at least 1 to index the array, and a
                // repeated level overwrites the earlier row.
                if (level <= 99)
                {
                    LevelStaticInfo levelStaticInfo = new LevelStaticInfo();
                    levelStaticInfo.exp = spreadsheetReader.GetInt("Xp To Next Level", i, 0);
                    levelStaticInfo.rewardSoftCurrency = spreadsheetReader.GetInt("Reward Soft Currency", i, 0);
                    // A missing skill point cell defaults to 1, unlike the other columns, which
                    // default to 0.
                    levelStaticInfo.rewardSkillpoint = spreadsheetReader.GetInt("Reward Skill Point", i, 1);
                    s_levelStaticInfos[level - 1] = levelStaticInfo;
                }
            }
        }
    }

    public PlayerMgr.SocialLevelStaticInfo GetSocialLevelStaticInfo(int sociallevel)
    {
        int index = sociallevel - 1;
        if (s_socialLevelStaticInfos != null && index >= 0 && index < s_socialLevelStaticInfos.Length && s_socialLevelStaticInfos[index] != null)
        {
            return s_socialLevelStaticInfos[index];
        }
        return new SocialLevelStaticInfo();
    }

    public int FindApproachSocialLevel(int socialPoint)
    {
        int result = 1;
        int num = 0;
        // Uses the same running sum as FindApproachLevel over social levels 1 to 99, with no cap,
        // so the result can reach 100; those 99 entries must be loaded.
        for (int i = 1; i <= 99; i++)
        {
            int index = i - 1;
            num += s_socialLevelStaticInfos[index].exp;
            if (socialPoint >= num)
            {
                result++;
            }
            else
            {
                break;
            }
        }
        return result;
    }

    private void LoadSocialLevelFromDesignSheets()
    {
        string data = SpreadsheetLoader.LoadData("SocialLevelInfo");
        SpreadsheetReader spreadsheetReader = new SpreadsheetReader("SocialLevelInfo", data);
        foreach (string sheet in spreadsheetReader.Sheets)
        {
            spreadsheetReader.Sheet = sheet;
            int numRows = spreadsheetReader.GetNumRows(sheet);
            for (int i = 0; i < numRows; i++)
            {
                int level = spreadsheetReader.GetInt("Level", i, 0);
                // Rows up to level 100 are kept, one more than the player level table holds.
                if (level <= 100)
                {
                    PlayerMgr.SocialLevelStaticInfo socialLevelStaticInfo = new SocialLevelStaticInfo();
                    socialLevelStaticInfo.exp = spreadsheetReader.GetInt("Xp To Next Level", i, 0);
                    socialLevelStaticInfo.rewardSoftCurrency = spreadsheetReader.GetInt("Reward Soft Currency", i, 0);
                    socialLevelStaticInfo.rewardSkillpoint = spreadsheetReader.GetInt("Reward Skill Point", i, 1);
                    socialLevelStaticInfo.framePrefab = spreadsheetReader.GetString("Frame Prefab", i, string.Empty);
                    s_socialLevelStaticInfos[level - 1] = socialLevelStaticInfo;
                }
            }
        }
    }

    private void Awake()
    {
        // Created in Awake; Update and every lookup assume it is non-null.
        Players = new List<Player>();
    }

    private void Update()
    {
        float deltaTime = Time.deltaTime;
        for (int i = 0; i < Players.Count; i++)
        {
            Players[i].Update(deltaTime);
        }
    }

    public override void Initialize()
    {
        LoadLevelFromDesignSheets();
        LoadSocialLevelFromDesignSheets();
    }

    public override void StartManager()
    {
    }

    public override void Shutdown()
    {
    }

    public Player GetPlayer(string userId)
    {
        return Players.Find((Player entry) => entry.UserId.Equals(userId));
    }

    public string GetUserName(int index)
    {
        Player player = null;
        if (index >= 0 && index < Players.Count)
        {
            player = Players[index];
        }
        if (player != null)
        {
            return player.Info.UserName;
        }
        return string.Empty;
    }

    public void AddPlayer(HttpPktPlayerLoadRsp loadMsg)
    {
        // Local only when the list is empty at this call; the flag is ignored when the user id is
        // already present.
        bool isLocalPlayer = Players.Count == 0;
        string userId = loadMsg.UserId;
        Player player = GetPlayer(userId);
        if (player == null)
        {
            player = new Player(this, loadMsg, isLocalPlayer);
            if (isLocalPlayer)
            {
                LocalPlayer = player;
                UnityEngine.Debug.Log("!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!player xp :" + player.Info.Xp);
            }
            Players.Add(player);
        }
        else
        {
            bool isLocalPlayer2 = player.IsLocalPlayer;
            int existingIndex = Players.IndexOf(player);
            // A known player is rebuilt from the response at the same index and keeps its local
            // flag, and LocalPlayer is pointed at the new object.
            player = new Player(this, loadMsg, isLocalPlayer2);
            Players[existingIndex] = player;
            if (isLocalPlayer2)
            {
                LocalPlayer = player;
            }
        }
    }

    public void AddPlayer(HttpPktPlayerGetPlayerRsp getPlayerRsp)
    {
        string userId = getPlayerRsp.UserId;
        Player player = GetPlayer(userId);
        if (player == null)
        {
            // Players added from a get-player response are never local; a known one is updated in
            // place rather than rebuilt.
            player = new Player(this, getPlayerRsp, false);
            Players.Add(player);
        }
        else
        {
            player.UpdateContent(getPlayerRsp);
        }
    }

    public void ClearRemotePlayer(string playerId)
    {
        if (string.IsNullOrEmpty(playerId))
        {
            return;
        }
        Player player = GetPlayer(playerId);
        // The local player is never removed here.
        if (player != null && !player.IsLocalPlayer)
        {
            Players.Remove(player);
        }
    }

    public void ClearRemotePlayers()
    {
        // Removals go through a separate list because removing from Players inside its own foreach
        // would throw.
        List<Player> list = new List<Player>();
        foreach (Player current in Players)
        {
            if (!current.IsLocalPlayer)
            {
                list.Add(current);
            }
        }
        foreach (Player current2 in list)
        {
            Players.Remove(current2);
        }
    }

    public void ChangeName(string name)
    {
        HttpPktPlayerSetNameReq httpPktPlayerSetNameReq = new HttpPktPlayerSetNameReq(name);
        // Only sends the request; no local name changes here.
        GameEngine.SendMainServer(httpPktPlayerSetNameReq);
    }

    public bool HasPlayer(string name)
    {
        // Matches the argument against UserId, not the user name.
        return Players.Find((Player entry) => entry.UserId == name) != null;
    }

    /// <summary>
    /// Indexed by level minus one for levels 1 to 99; unloaded slots stay null.
    /// </summary>
    private PlayerMgr.LevelStaticInfo[] s_levelStaticInfos = new PlayerMgr.LevelStaticInfo[99];

    /// <summary>
    /// Same layout for social levels 1 to 100.
    /// </summary>
    private PlayerMgr.SocialLevelStaticInfo[] s_socialLevelStaticInfos = new PlayerMgr.SocialLevelStaticInfo[100];

    public class LevelStaticInfo
    {
        public int exp;
        public int rewardSoftCurrency;
        public int rewardSkillpoint;
    }

    public class SocialLevelStaticInfo
    {
        public int exp;
        public int rewardSoftCurrency;
        public int rewardSkillpoint;
        public string framePrefab = string.Empty;
    }
}
