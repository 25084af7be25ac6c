/*
 * Converts the player-load reply into client-side types. The constructor seeds every property
 * except ClubInventory, Characters and ChatToken with an empty or zero value. LoadMessage then
 * reads the MsgPlayerLoadRsp from the MessageBody: optional scalars are copied only when their
 * Specified flag is set, nested records go through HttpPktPlayerConvert, and list entries are
 * appended. Last, the whole proto reply is handed to GameEngine.MiniGameMgr, so callers should
 * read the properties only after LoadMessage returns true.
 */
using net.velmevel.proto;
using System.Collections.Generic;
using System;

/// <summary>
/// 유저 정보 응답
/// </summary>
public class HttpPktPlayerLoadRsp : IHttpPktRsp
{
    public HttpPktPlayerLoadRsp()
    {
        UserId = string.Empty;
        Info = new PlayerInfo();
        Currency = new Currency();
        Stats = new PlayerStats();
        GolfBag = new GolfBagInfo();
        ChestList = new List<ChestInfo>();
        MasteryList = new List<MasteryInfo>();
        // Defaults to the client's own UTC clock as milliseconds since the Unix epoch, so
        // ServerTime still holds a usable time when the reply omits serverTime; for example, one
        // second after the epoch gives 1000.
        ServerTime = (long)(DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalMilliseconds;
        GmPassTime = 0;
        TimeZoneClientTOServer = 0;
        TimeZoneOffset = 0;
        FollowingQuantity = 0;
        FollowMeQuantity = 0;
        ReactionChatInventory = new List<string>();
        SkillInventory = new List<SkillInfo>();
        WorldRank = 0;
        TutorialProgress = 0;
        GeneralInventory = new GeneralInventoryInfo();


    }

    public string UserId
    {
        get;
        private set;
    }

    public PlayerInfo Info
    {
        get;
        private set;
    }

    public Currency Currency
    {
        get;
        private set;
    }

    public PlayerStats Stats
    {
        get;
        private set;
    }

    public GolfBagInfo GolfBag
    {
        get;
        private set;
    }

    /// <summary>
    /// Not set by the constructor, so it stays null until LoadMessage assigns the converted
    /// clubInventory.
    /// </summary>
    public ClubInventoryInfo ClubInventory
    {
        get;
        private set;
    }

    /// <summary>
    /// Null until LoadMessage, which creates a new CharacterInfo and fills it through Reset.
    /// </summary>
    public CharacterInfo Characters
    {
        get;
        private set;
    }

    public List<ChestInfo> ChestList
    {
        get;
        private set;
    }

    public List<MasteryInfo> MasteryList
    {
        get;
        private set;
    }

    public List<string> ReactionChatInventory
    {
        get;
        private set;
    }

    public List<SkillInfo> SkillInventory
    {
        get;
        private set;
    }

    public GeneralInventoryInfo GeneralInventory
    {
        get;
        private set;
    }

    /// <summary>
    /// 서버에서 보내준 서버의 현재 시간
    /// 
    /// gmPassTime - serverTime : 소지한 캐쉬템들의 시간이 지난 정도.
    /// -gmPassTime : 소지한 캐시템 만료시간으로 변경됨.
    /// </summary>
    public long ServerTime
    {
        get;
        private set;
    }

    ///<summary>
    /// 충전소 시간 - 서버에서 보내준 충전소 생성후 지난 시간 : 충전소의 만료시간
    /// -충전소 시간 : 충전소의 생성시간이 됨.
    /// </summary>
    public long GmPassTime
    {
        get;
        private set;
    }

    public int TimeZoneClientTOServer
    {
        get;
        private set;
    }

    public int TimeZoneOffset
    {
        get;
        private set;
    }

    public int FollowingQuantity
    {
        get;
        private set;
    }

    public int FollowMeQuantity
    {
        get;
        private set;
    }

    public int WorldRank
    {
        get;
        private set;
    }

    public int TutorialProgress
    {
        get;
        private set;
    }

    /// <summary>
    /// Left null by the constructor and set only when the reply carries chatToken, so check it for
    /// null before use.
    /// </summary>
    public string ChatToken
    {
        get;
        private set;
    }

    /// <summary>
    /// Returns false without touching any property when the body or its playerLoadRsp is null;
    /// otherwise it fills the properties, runs the mini-game setup and returns true.
    /// </summary>
    public bool LoadMessage(MessageBody body)
    {
        if (body == null)
            return false;

        MsgPlayerLoadRsp rsp = body.playerLoadRsp;
        if (rsp == null)
            return false;

        // Each optional field is guarded by its Specified flag, so an omitted value keeps the
        // constructor default rather than the proto's default.
        if (rsp.userIdSpecified)
        {
            UserId = rsp.userId;
        }

        // These records are converted without a presence check; what comes back for a missing
        // info, currency or stats record is decided inside HttpPktPlayerConvert.
        Info = HttpPktPlayerConvert.GetPlayerInfo(rsp.info);
        Currency = HttpPktPlayerConvert.GetCurrency(rsp.currency);
        Stats = HttpPktPlayerConvert.GetPlayerStats(rsp.stats);

        GolfBag = HttpPktPlayerConvert.GetGolfBag(rsp.golfbag);
        ClubInventory = HttpPktPlayerConvert.GetClubInventory(rsp.clubInventory);
        GeneralInventory = HttpPktPlayerConvert.GetGeneralInventoryInfo(rsp.generalInventory);

        // Entries are appended to the lists made in the constructor, not swapped in, so calling
        // LoadMessage twice on one object leaves both replies' entries in each list.
        foreach (net.velmevel.proto.ChestInfo chestInfo in rsp.chestList)
        {
            ChestList.Add(HttpPktPlayerConvert.GetChestInfo(chestInfo));
        }

        foreach (MemMastery protoMastery in rsp.masteries)
        {
            MasteryList.Add(HttpPktPlayerConvert.GetMasteryInfo(protoMastery));
        }

        // Reaction chat entries are copied as plain strings with no conversion.
        foreach (string description in rsp.reactionChatInventory)
        {
            ReactionChatInventory.Add(description);
        }

        foreach (MemSkill protoSkill in rsp.skillInvenotry)
        {
            SkillInventory.Add(HttpPktPlayerConvert.GetSkill(protoSkill));
        }

        // A fresh CharacterInfo is made on every call, so earlier character data on this object is
        // replaced rather than merged.
        Characters = new CharacterInfo();
        Characters.Reset(rsp.characters);

        if (rsp.gmPassTimeSpecified)
        {
            GmPassTime = rsp.gmPassTime;
        }

        if (rsp.serverTimeSpecified)
        {
            ServerTime = rsp.serverTime;
        }

        if (rsp.timeZoneClientTOServerSpecified)
        {
            TimeZoneClientTOServer = rsp.timeZoneClientTOServer;
        }

        if (rsp.timeZoneOffsetSpecified)
        {
            TimeZoneOffset = rsp.timeZoneOffset;
        }

        if (rsp.followingQuantitySpecified)
        {
            FollowingQuantity = rsp.followingQuantity;
        }

        if (rsp.followMeQuantitySpecified)
        {
            FollowMeQuantity = rsp.followMeQuantity;
        }

        if (rsp.worldRankSpecified)
        {
            WorldRank = rsp.worldRank;
        }

        if (rsp.tutorialProgressSpecified)
        {
            TutorialProgress = rsp.tutorialProgress;
        }

        if (rsp.chatTokenSpecified)
            ChatToken = rsp.chatToken;

        // Runs only after every property is filled and receives the raw proto reply, so mini-game
        // data is initialised as a side effect of parsing, before true is returned.
        GameEngine.MiniGameMgr.InitMiniGamePlayDatas(rsp);

        return true;
    }
}
