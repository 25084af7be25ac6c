/*
 * Holds one player's state on the client, built from a full load response or from a get-player
 * response whose missing parts are filled with defaults. It owns currency, golf bag, inventories,
 * masteries and skills, and its methods apply grants, equips, experience and follower changes to
 * them while keeping the golf bag in step with the general inventory. Some changes also update the
 * UI, send analytics events, or send progress to the main server.
 */
using System;
using System.Collections.Generic;
using Shared.Golf;
using net.velmevel.proto;
using UnityEngine;

public class Player
{
    /// <summary>
    /// Takes every section from the load response by assignment, without replacing any that are
    /// null.
    /// </summary>
    public Player(PlayerMgr inMgr, HttpPktPlayerLoadRsp loadMsg, bool localPlayer)
    {
        UserId     	= loadMsg.UserId;
        IsLocalPlayer 	= localPlayer;
        
        Info		= loadMsg.Info;
        Stats		= loadMsg.Stats;
        Currency 	= loadMsg.Currency;
        GolfBag		= loadMsg.GolfBag;
        ClubInventory	= loadMsg.ClubInventory;
        Characters	= loadMsg.Characters;
        ChestList 	= loadMsg.ChestList;
        Masteries	= loadMsg.MasteryList;
        FollowingQuantity = loadMsg.FollowingQuantity;
        FollowMeQuantity = loadMsg.FollowMeQuantity;

        ReactionChats = loadMsg.ReactionChatInventory;
        SkillInventory = loadMsg.SkillInventory;
        WorldRank = loadMsg.WorldRank;
        TutorialProgress = loadMsg.TutorialProgress;

        GeneralInventoryInfo = loadMsg.GeneralInventory;

        ChatToken = loadMsg.ChatToken;
    }
    
    /// <summary>
    /// Stats, GolfBag and ChestList get empty defaults when the response lacks them; Info keeps
    /// null when absent, and Currency, the inventories, Characters, Masteries, ReactionChats and
    /// ChatToken are never set by this constructor.
    /// </summary>
    public Player(PlayerMgr inMgr, HttpPktPlayerGetPlayerRsp getPlayerRsp, bool localPlayer)
    {
        UserId     	  	= getPlayerRsp.UserId;
        IsLocalPlayer 	= localPlayer;
        
        if (null != getPlayerRsp.Info)
        {
            Info		= getPlayerRsp.Info;
        }

        if (null != getPlayerRsp.Stats)
        {
            Stats		= getPlayerRsp.Stats;
        }
        else
        {
            Stats       = new PlayerStats();   // 服务器没有对应用户的player data，给出一个什么都没有的 
        }

        if (null != getPlayerRsp.GolfBag)
        {
            GolfBag	    = getPlayerRsp.GolfBag;
        }
        else
        {
            GolfBag     = new GolfBagInfo();
        }
        
        // An empty chest list from the response is not kept; a fresh list is created instead.
        if (getPlayerRsp.ChestList.Count > 0)
        {
            ChestList 	= getPlayerRsp.ChestList;
        }
        else
        {
            ChestList   = new List<ChestInfo>();
        }
        
        // Follower counts stay 0 unless the response carries a positive value.
        if (getPlayerRsp.FollowingQuantity > 0)
        {
            FollowingQuantity = getPlayerRsp.FollowingQuantity;
        }

        if (getPlayerRsp.FollowMeQuantity > 0)
        {
            FollowMeQuantity = getPlayerRsp.FollowMeQuantity;
        }

        WorldRank       = getPlayerRsp.WorldRank;
    }

    public string       UserId { get; private set; }

    public bool         IsLocalPlayer { get; private set; }

    public PlayerInfo   Info { get; private set; }
    
    public PlayerStats      Stats { get; private set; }
    
    public Currency         Currency { get; private set; }

    public GolfBagInfo      GolfBag { get; private set; }
    
    public ClubInventoryInfo        ClubInventory { get; private set; }

    public CharacterInfo    Characters { get; private set; }
    
    public List<ChestInfo>  ChestList { get; private set; }
    
    public List<MasteryInfo> Masteries { get; private set; }

    public int              FollowingQuantity { get; private set; }

    public int              FollowMeQuantity { get; private set; }

    public List<string>     ReactionChats { get; private set; }

    public int              WorldRank { get; private set; }

    public List<SkillInfo>  SkillInventory { get; private set; }
    
    public GeneralInventoryInfo GeneralInventoryInfo { get; private set; }

    public int TutorialProgress { get; private set; }

    public string ChatToken { get; private set; }

    /// <summary>
    /// A null inventory is ignored; otherwise the bag's boost and spell quantities are resynced
    /// against the new inventory.
    /// </summary>
    public void UpdateGeneralIneventory(GeneralInventoryInfo generalInventory)
    {
        if (null != generalInventory)
        {
            GeneralInventoryInfo = generalInventory;
            UpdateGolfBagFromInventory();
        }
    }
    
    public void UpdateGolfBagFromInventory()
    {
        // The ids are copied first because UpdateBoost and UpdateSpell can remove entries from the
        // very lists being walked; indexing the lists directly would then skip entries or run past
        // the end.
        List<string> Ids = new List<string>();
        int Count = GolfBag.Boosts.Count;
        
        for (int i = 0; i < Count; i++)
        {
            Ids.Add(GolfBag.Boosts[i].BoostId);
        }
        
        for (int i = 0; i < Count; i++)
        {
            GeneralInventoryInfo.UpdateBoost(Ids[i], this);
        }
        
        Ids.Clear();
        Count = GolfBag.Spells.Count;
        
        for (int i = 0; i < Count; i++)
        {
            Ids.Add(GolfBag.Spells[i].SpellId);
        }
        
        for (int i = 0; i < Count; i++)
        {
            GeneralInventoryInfo.UpdateSpell(Ids[i], this);
        }
        
        Ids.Clear();
    }
    
    /// <summary>
    /// Overwrites only what the response supplies: null sections, an empty chest list and
    /// non-positive follower counts keep the current values, while WorldRank is replaced every
    /// time.
    /// </summary>
    public void UpdateContent(HttpPktPlayerGetPlayerRsp getPlayerRsp)
    {
        if (null != getPlayerRsp.Info)
        {
            Info		= getPlayerRsp.Info;
        }
        
        if (null != getPlayerRsp.Stats)
        {
            Stats		= getPlayerRsp.Stats;
        }

        if (null != getPlayerRsp.GolfBag)
        {
            GolfBag     = getPlayerRsp.GolfBag;
        }

        if (getPlayerRsp.ChestList.Count > 0)
        {
            ChestList 	= getPlayerRsp.ChestList;
        }

        if (getPlayerRsp.FollowingQuantity > 0)
        {
            FollowingQuantity = getPlayerRsp.FollowingQuantity;
        }

        if (getPlayerRsp.FollowMeQuantity > 0)
        {
            FollowMeQuantity = getPlayerRsp.FollowMeQuantity;
        }

        WorldRank       = getPlayerRsp.WorldRank;
    }

    public void Update(float deltaTime)
    {
    }

    public void SetPopupText(string text)
    {
        // Only the local player's text reaches the on-screen popup.
        if (IsLocalPlayer)
        {
            MainUI.TextPopup.PopText(text);
        }
    }
    
    public void EquipClub(string clubId)
    {
        // An id not in the club inventory is ignored; on success the bag holds the same ClubInfo
        // object that the inventory stores.
        if (ClubInventory.HasClub(clubId))
        {
            GolfBag.Club = ClubInventory.GetClub(clubId);
        }
    }
    
    public void EquipCharacter(string characterId)
    {
        // A character the player does not own is ignored.
        if (Characters.Contain(characterId))
        {
            Info.CharacterId = characterId;
        }
    }
    
    /// <summary>
    /// Routes a granted thing by its kind: skill points and currencies add to balances, clubs,
    /// characters and reaction chats are added once by key, and boosts and spells change the
    /// inventory and then resync the golf bag.
    /// </summary>
    public void GiveThing(ProtoGameThingInfo thing)
    {
        if (null == thing)
            return;
        
        if (thing.GameThing == GameThing.SkillPoint)
        {
            Info.SkillPoint += thing.Count;
        }
        else if (thing.GameThing == GameThing.Trophy)
        {
            Currency.ModCurrency(CurrencyType.CurrencyType_Trophy, thing.Count);
        }
        else if (thing.GameThing == GameThing.BetCoin)
        {
            Currency.ModCurrency(CurrencyType.CurrencyType_Coin, thing.Count);
        }
        else if (thing.GameThing == GameThing.Club)
        {
            // Owning the club already grants nothing; a new club starts at level 0 with Normal
            // rarity.
            if (!ClubInventory.HasClub(thing.Key))
            {
                ClubInfo club 	= new ClubInfo();
                club.ClubId 	= thing.Key;
                club.Level  	= 0;
                club.Rarity 	= Rarity.Normal;
                ClubInventory.AddClub(club);
            }
        }
        else if (thing.GameThing == GameThing.Character)
        {
            if (!Characters.Contain(thing.Key))
            {
                Characters.Add(thing.Key);
            }
        }
        else if (thing.GameThing == GameThing.Boost)
        {
            // The inventory is changed first so UpdateBoost reads the new count.
            GeneralInventoryInfo.ModItem(thing.Key, thing.GameThing, thing.Count);
            GeneralInventoryInfo.UpdateBoost(thing.Key, this);
        }
        else if (thing.GameThing == GameThing.Spell)
        {
            // Same order as for boosts, so UpdateSpell sees the new count.
            GeneralInventoryInfo.ModItem(thing.Key, thing.GameThing, thing.Count);
            GeneralInventoryInfo.UpdateSpell(thing.Key, this);
        }
        else if (thing.GameThing == GameThing.ReactionChat)
        {
            if(!ReactionChats.Contains(thing.Key))
            {
                ReactionChats.Add(thing.Key);
            }
        }
        else
        {
            Debug.LogError("[GiveThing] trying to give player a not supported thing: " + thing.GameThing);
        }
    }

    /// <summary>
    /// Wins over total games: 3 won and 1 lost gives 0.75; with no games it gives 0 instead of
    /// dividing by zero.
    /// </summary>
    public float GetWinLossRatio()
    {
        int win = Stats.GamesWon;
        int loss = Stats.GamesLost;
        int total = win + loss;
        float winLossRatio;

        if (total <= 0)
        {
            winLossRatio = 0.0f;
        }
        else
        {
            winLossRatio = (float)win / (float)total;
        }

        return winLossRatio;
    }

    /// <summary>
    /// Negative exp lowers points but never below 0. The social level only ever rises here, and the
    /// level-up UI is shown only on a rise when notify is set.
    /// </summary>
    public void AddSocialPoint(int exp, bool notify = false)
    {
        Info.SocialPoint += exp;
        if (Info.SocialPoint < 0)
            Info.SocialPoint = 0;

        int socialLevel = GameEngine.PlayerMgr.FindApproachSocialLevel(Info.SocialPoint);
        if (Info.SocialLevel < socialLevel)
        {
            Info.SocialLevel = socialLevel;

            if (notify)
                G2U.ShowSocialLevelUp(socialLevel);
        }
    }

    public void AddExp(int exp)
    {
        Info.Xp += exp;
        if (Info.Xp < 0)
            Info.Xp = 0;

        // Unlike the social level, Level is recomputed from Xp on every call and so can go down.
        Info.Level = GameEngine.PlayerMgr.FindApproachLevel(Info.Xp);
    }

    /// <summary>
    /// Sets the level by building a MasteryInfo with 0 as its third value and replacing any
    /// existing entry.
    /// </summary>
    public void UpdateMastery(string masteryId, int level)
    {
        MasteryInfo masteryInfo = new MasteryInfo(masteryId, level, 0);
        UpdateMastery(masteryInfo);
    }

    /// <summary>
    /// A mastery not yet listed is created at level 1 and added, so while Masteries exists this
    /// never returns null.
    /// </summary>
    public MasteryInfo GetMastery(string masteryId)
    {
        if (null == Masteries)
            return null;

        foreach (MasteryInfo masteryInfo in Masteries)
        {
            if (masteryInfo.MasteryId == masteryId)
            {
                return masteryInfo;
            }
        }

        MasteryInfo newMastery = new MasteryInfo(masteryId, 1, 0);
        Masteries.Add(newMastery);
        return newMastery;
    }

    /// <summary>
    /// GetMastery may itself add a default entry, which is then removed at once; the net effect is
    /// that the first entry with this id is dropped and the given mastery is appended at the end.
    /// </summary>
    public void UpdateMastery(MasteryInfo mastery)
    {
        if (null == mastery)
            return;

        MasteryInfo masteryInfo = GetMastery(mastery.MasteryId);
        if (null != masteryInfo)
        {
            Masteries.Remove(masteryInfo);
        }

        Masteries.Add(mastery);
    }

    public void UpdateFollowQuantity(int followingQuantity, int followMeQuantity)
    {
        // Whether the count changed is judged on the raw argument, before clamping.
        bool changed = FollowingQuantity != followingQuantity;

        // Negative counts are stored as 0.
        FollowingQuantity = followingQuantity > 0 ? followingQuantity : 0;
        FollowMeQuantity = followMeQuantity > 0 ? followMeQuantity : 0;

        // Local and remote players are shown in different profile views.
        if (IsLocalPlayer)
        {
            MainUI.ProfileMe.UpdateFollowQuantity(FollowingQuantity, FollowMeQuantity);
        }
        else
        {
            MainUI.ProfileThem.UpdateFollowQuantity(FollowingQuantity, FollowMeQuantity);
        }

        if (changed)
        {
            OBi.TraceEvent("user_followed", OBi.BuildDict(new string[] { "quantity", FollowingQuantity.ToString() }));
        }
    }

    /// <summary>
    /// Replaces the whole skill list and the skill point balance from the server response, then
    /// rebuilds the skill tree's UI list.
    /// </summary>
    public void UpdateSkillInventory(HttpSkillUpdateRsp skillUpdateRsp)
    {
        SkillInventory = skillUpdateRsp.SkillInventory;
        Info.SkillPoint = skillUpdateRsp.SkillPoint;
        GameEngine.SkillTreeMgr.ResetUIItemList();
    }

    /// <summary>
    /// Linear search by skill id, giving null when the player lacks the skill.
    /// </summary>
    public SkillInfo GetSkillInfo( string skillId )
    {
        for (int i = 0; i < SkillInventory.Count; ++i)
        {
            var skillInfo = SkillInventory[i];
            if (skillInfo.SkillId == skillId)
            {
                return skillInfo;
            }
        }

        return null;
    }

    /// <summary>
    /// Starts from the config base for the slot type, with 0 as the fallback, and adds one per
    /// skill stat of the matching slot kind: a base of 2 boost slots and three BoostSlot stats
    /// gives 5. Any kind other than spell or boost gives 0.
    /// </summary>
    public int GetMaxEquipSlot(GameThing type)
    {
        bool isSpell = (type == GameThing.Spell);
        bool isBoost = (type == GameThing.Boost);
        int num = 0;
        if (isBoost)
        {
            num = GameConfigData.GetInt("PlayerBaseBallSlotNum", 0);
        }
        if (isSpell)
        {
            num = GameConfigData.GetInt("PlayerBaseSpellSlotNum", 0);
        }
        if (isBoost || isSpell)
        {
            List<SkillStatsInfo> playerSkillStats = GameEngine.SkillTreeMgr.GetPlayerSkillStats(this);
            if (null != playerSkillStats)
            {
                int count = playerSkillStats.Count;
                for (int i = 0; i < count; i++)
                {
                    SkillStatsInfo skillStatsInfo = playerSkillStats[i];
                    if (isBoost && skillStatsInfo.StatsType == SkillStatsType.BoostSlot)
                    {
                        num++;
                    }
                    else if (isSpell && skillStatsInfo.StatsType == SkillStatsType.SpellSlot)
                    {
                        num++;
                    }
                }
            }
        }
        return num;
    }

    public void UpdateTutorialProgress(int progress)
    {
        // Progress is stored locally before the request to the main server is sent.
        TutorialProgress = progress;
        GameEngine.SendMainServer(new HttpTutorialProgressReq(progress));
    }
}
