/*
 * Static bridge that the UI calls to reach game state and actions. Read methods pull data from the
 * GameEngine managers (players, chests, courses, golf session, bets, skill tree, sound) and turn
 * it into UI info objects, mostly through the G2U converters. Action methods validate input
 * locally, then send a server packet, call a manager or switch MainUI dialogs. Several actions,
 * such as a cheer, a skill upgrade or a character or club purchase, change local player data
 * before the server request goes out. The only shared state is a few static fields, two of which
 * mirror option flags into GameEngine.Instance.Cpp through their property setters.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

using net.velmevel.proto;

/// <summary>
/// UI call game
/// </summary>
class U2G
{
    ///
    /// player info
    ///
    public static UIPlayerInfo GetPlayerInfo(string userId = null)
    {
        // A null or empty userId selects the local player; any other value is looked up by id.
        Player player = string.IsNullOrEmpty(userId) ? GameEngine.PlayerMgr.LocalPlayer : GameEngine.PlayerMgr.GetPlayer(userId);
        if (player != null)
        {
            return G2U.Convert2UIPlayerInfo(player, player.GolfBag);
        }
        // When no player is found, a default UIPlayerInfo is returned instead of null, so callers
        // such as ShowPlayerProfile always get an object to show.
        return new UIPlayerInfo();
    }

    /// <summary>
    /// Accepts social levels 1 to 100 and returns null outside that range or when no static info
    /// exists for the level. Rewards are added in a fixed order, soft currency then skill points,
    /// each only when positive; for example rewardSoftCurrency 200 with rewardSkillpoint 0 gives a
    /// one-entry list.
    /// </summary>
    public static UIPlayerLevelUpInfo GetPlayerSocialLevelUpInfo(int socialLevel)
    {
        if (socialLevel <= 0 || socialLevel > 100)
        {
            return null;
        }

        PlayerMgr.SocialLevelStaticInfo lvInfo = GameEngine.PlayerMgr.GetSocialLevelStaticInfo(socialLevel);
        if (lvInfo == null)
        {
            return null;
        }

        UIPlayerLevelUpInfo uiInfo = new UIPlayerLevelUpInfo();
        // The localized text is a format string whose {0} is replaced by the level number.
        uiInfo.levelStr = string.Format(UIUtility.GetLocal("PLAYER/SOCIAL_LEVEL_UP_TITLE"), socialLevel);
        uiInfo.rewardList = new List<UIRewardThingInfo>();

        if (lvInfo.rewardSoftCurrency > 0)
        {
            ProtoGameThingInfo reward = new ProtoGameThingInfo();
            reward.GameThing = GameThing.CurrencySoft;
            reward.Count = lvInfo.rewardSoftCurrency;

            uiInfo.rewardList.Add(G2U.Convert2UIRewardThingInfo(reward));
        }

        if (lvInfo.rewardSkillpoint > 0)
        {
            ProtoGameThingInfo reward = new ProtoGameThingInfo();
            reward.GameThing = GameThing.SkillPoint;
            reward.Count = lvInfo.rewardSkillpoint;

            uiInfo.rewardList.Add(G2U.Convert2UIRewardThingInfo(reward));
        }

        return uiInfo;
    }

    /// <summary>
    /// Same construction as the social version, but for levels 1 to 99, using the regular level
    /// table and the LEVEL_UP_TITLE key.
    /// </summary>
    public static UIPlayerLevelUpInfo GetPlayerLevelUpInfo(int level)
    {
        if (level <= 0 || level > 99)
        {
            return null;
        }

        PlayerMgr.LevelStaticInfo lvInfo = GameEngine.PlayerMgr.GetLevelStaticInfo(level);
        if (lvInfo == null)
        {
            return null;
        }

        UIPlayerLevelUpInfo uiInfo = new UIPlayerLevelUpInfo();
        uiInfo.levelStr = string.Format(UIUtility.GetLocal("PLAYER/LEVEL_UP_TITLE"), level);
        uiInfo.rewardList = new List<UIRewardThingInfo>();

        if (lvInfo.rewardSoftCurrency > 0)
        {
            ProtoGameThingInfo reward = new ProtoGameThingInfo();
            reward.GameThing = GameThing.CurrencySoft;
            reward.Count = lvInfo.rewardSoftCurrency;

            uiInfo.rewardList.Add(G2U.Convert2UIRewardThingInfo(reward));
        }

        if (lvInfo.rewardSkillpoint > 0)
        {
            ProtoGameThingInfo reward = new ProtoGameThingInfo();
            reward.GameThing = GameThing.SkillPoint;
            reward.Count = lvInfo.rewardSkillpoint;

            uiInfo.rewardList.Add(G2U.Convert2UIRewardThingInfo(reward));
        }

        return uiInfo;
    }

    //inventory
    ///
    /// chest
    ///
    public static UIChestItemInfo CreateUIChestInfo(ChestInfo chest)
    {
        // Merges the per-slot server ChestInfo with the static ResChest data for the same chest id
        // into one UI record.
        UIChestItemInfo uiChest = new UIChestItemInfo();
        uiChest.chestId = chest.ChestId;
        uiChest.slot = chest.Slot;

        ResChest resChest = GameEngine.ChestMgr.GetResChest(chest.ChestId);
        if (resChest != null)
        {
            uiChest.fullCost = resChest.GetCostGem();
            uiChest.fullTime = resChest.GetCostTime();
            uiChest.chestPrefab = resChest.GetPrefab();
            uiChest.chestNameLocTag = resChest.GetChestNameLocTag();
            // The UI drop count is the resource loot count plus one.
            uiChest.dropsCount = resChest.GetLootCount() + 1;
            uiChest.coinRange = string.Format("{0} - {1}", UIUtility.StatsFormat(resChest.GetLootCoinMin()), UIUtility.StatsFormat(resChest.GetLootCoinMax()));
        }
        else
        {
            // With no resource, cost, time, prefab, name and coin range keep their defaults. The
            // log text names GetChestList whichever method calls this.
            Debug.LogWarning("U2G.GetChestList() Can not find ResChest Id = " + chest.ChestId);
        }

        if (chest.IsInUnlockProcess)
        {
            // Server times are in milliseconds. For example, CanOpenTime 90,500 ms after now gives
            // (90500)/1000 = 90 seconds; integer division drops the fraction.
            if (chest.CanOpenTime > OUtility.NowMilliSec)
            {
                uiChest.time = (int)((chest.CanOpenTime - OUtility.NowMilliSec) / 1000);
                uiChest.chestStatus = UIChestStatus.Chest_InUnlockProcess;
            }
            else
            {
                // The unlock timer has run out, so the chest shows as unlocked with no time left.
                uiChest.time = 0;
                uiChest.chestStatus = UIChestStatus.Chest_Unlocked;
            }
        }
        else
        {
            // No unlock has started, so the full unlock duration from the resource is shown, or 0
            // when the resource is missing.
            uiChest.time = resChest != null ? resChest.GetCostTime() : 0;
            uiChest.chestStatus = UIChestStatus.Chest_Wait;
        }

        return uiChest;
    }

    /// <summary>
    /// Returns null, not an empty list, when ChestMgr has no list. Otherwise it returns one entry
    /// per server chest, in server order.
    /// </summary>
    public static List<UIChestItemInfo> GetChestList()
    {
        List<UIChestItemInfo> chestList = null;

        List<ChestInfo> serverList = GameEngine.ChestMgr.GetChestList();
        if (serverList != null)
        {
            chestList = new List<UIChestItemInfo>();
            foreach (ChestInfo chest in serverList)
            {
                UIChestItemInfo uiChest = CreateUIChestInfo(chest);
                chestList.Add(uiChest);
            }
        }
        return chestList;
    }

    ///
    /// currency
    ///
    public static UICurrency GetCurrency()
    {
        // Without a local player, a default UICurrency is returned, so callers such as
        // ResetSkillTree read zero balances instead of failing.
        Player player = GameEngine.PlayerMgr.LocalPlayer;
        if (player != null)
        {
            return G2U.Convert2UICurrency(player.Currency);
        }
        return new UICurrency();
    }


    /// <summary>
    /// Only the one-versus-one type opens course selection; any other type does nothing here.
    /// </summary>
    public static void EnterGamePlay(UIGamePlayType inType)
    {
        if (inType == UIGamePlayType.GamePlay_OneVsOne)
        {
            MainUI.CourseSelect.SwitchIn(true);
        }
    }

    /// <summary>
    /// An empty courseId acts as going back: the main view returns to the game-play page. A real id
    /// is handed to GameMgr before the selection screen is closed.
    /// </summary>
    public static void SelectCourse(string courseId, bool isPvP=false, bool isLive = false)
    {
        if(string.IsNullOrEmpty(courseId))
        {
            MainUI.GameMain.SwitchIn(true);
            MainUI.GameMain.SwitchMainView(UIMainViewType.view_game_play);            
        }
        else
        {
            GameEngine.GameMgr.OnCourseSelect(courseId, isPvP, isLive);
            MainUI.CourseSelect.SwitchOut();
        }
    }


    public static void EnterChannel(string channelId)
    {
        // Cheer state is reset on both paths. An empty channel id opens channel selection;
        // otherwise a TV connection is requested for that id.
        GameEngine.CheerMgr.InitCheer();
        if (string.IsNullOrEmpty(channelId))
        {
            GameEngine.GameMgr.OnWatchChannelSelect();
        }
        else
        {
            GameEngine.TvMgr.RequestConnection(channelId);
        }
    }

    static int s_testId = 0;

    /// <summary>
    /// Builds five course entries with ids tournament_0 to tournament_4, each from the same
    /// argument-less converter. An id equal to the configured TutorialCourse is left out, so the
    /// list holds four or five entries.
    /// </summary>
    public static List<UICourseItemInfo> GetTournamentCourses()
    {
        List<UICourseItemInfo> uiCourses = new List<UICourseItemInfo>();

        int count = 5;

        for(int i=0; i< count; ++i)
        {
            UICourseItemInfo uiCourse = G2U.Convert2UITournamentCourseItemInfo();
            uiCourse.courseId = "tournament_" + i;

            //skip tutorial course
            if (uiCourse.courseId == GameConfigData.GetString("TutorialCourse", string.Empty))
            {
                continue;
            }

            uiCourses.Add(uiCourse);
        }

        return uiCourses;
    }

    /// <summary>
    /// Walks the server course list in order. It keeps only courses whose CourseInfo exists and is
    /// of the versus type, and always skips the configured tutorial course.
    /// </summary>
    public static List<UICourseItemInfo> GetCourses()
    {
        List<UICourseItemInfo> uiCourses = new List<UICourseItemInfo>();

        var serverList = GameEngine.CourseMgr.Courses;
        for (int i = 0, count = serverList.Count; i < count; ++i)
        {
            var courseId = serverList[i].courseId;

            //skip tutorial course
            if (courseId == GameConfigData.GetString("TutorialCourse", string.Empty))
            {
                continue;
            }

            CourseInfo courseInfo = GameEngine.CourseMgr.GetCourseInfo(courseId);
            if (courseInfo !=null && courseInfo.CourseType == CourseType.CourseVersus)
            {
                UICourseItemInfo uiCourse = G2U.Convert2UICourseItemInfo(courseInfo);
                // The unlock flag comes from the server list entry, not from CourseInfo.
                uiCourse.unlocked = serverList[i].unlocked;
                if (!uiCourse.unlocked)
                {
                    // A locked course shows the localized display name of its prerequisite course,
                    // and only when that course's info can be found.
                    CourseInfo frontInfo = GameEngine.CourseMgr.GetCourseInfo(courseInfo.FrontCourseId);
                    if (frontInfo != null)
                    {
                        uiCourse.frontCourseName = UIUtility.GetLocal(frontInfo.CourseDisplayTag);
                    }
                }

                uiCourses.Add(uiCourse);
            }
        }     

        return uiCourses;
    }

    /// <summary>
    /// Returns a list with zero or one entry: the configured tutorial course, if its info exists.
    /// </summary>
    public static List<UICourseItemInfo> GetTutorialCourse()
    {
        List<UICourseItemInfo> uiCourses = new List<UICourseItemInfo>();

        CourseInfo courseInfo = GameEngine.CourseMgr.GetCourseInfo(GameConfigData.GetString("TutorialCourse", string.Empty));
        if (courseInfo != null)
        {
            UICourseItemInfo uiCourse = G2U.Convert2UICourseItemInfo(courseInfo);

            uiCourses.Add(uiCourse);
        }

        return uiCourses;
    }

    /// <summary>
    /// Gives one entry per distinct mini-game course type. The first course of each type in server
    /// order wins, and later courses of the same type are skipped by IsContainCourseType.
    /// </summary>
    public static List<UIMiniGameItemInfo> GetMiniGameCourses()
    {
        List<UIMiniGameItemInfo> miniGames = new List<UIMiniGameItemInfo>();

        var serverList = GameEngine.CourseMgr.Courses;
        for (int i = 0, count = serverList.Count; i < count; ++i)
        {
            var courseId = serverList[i].courseId;

                CourseInfo courseInfo = GameEngine.CourseMgr.GetCourseInfo(courseId);
                if(courseInfo != null)
                {
                    if(MiniGameMgr.IsMiniGame(courseInfo.CourseType) && !IsContainCourseType(miniGames, courseInfo.CourseType))
                    {
                        UIMiniGameItemInfo uiMiniGame = UIMiniGameItemInfo.CreateUIMiniGameItemInfo(courseInfo);
                        if(uiMiniGame != null)
                        {
                            miniGames.Add(uiMiniGame);
                        }
                    }
                }
                
        }

        return miniGames;
    }

    /// <summary>
    /// Linear scan that returns true on the first match; an empty list gives false.
    /// </summary>
    public static bool IsContainCourseType(List<UIMiniGameItemInfo> miniGames, CourseType courseType)
    {
        foreach(var v in miniGames)
        {
            if(v.courseType == courseType)
            {
                return true;
            }
        }

        return false;
    }

    public static UICourseItemBaseInfo GetCourseInfo()
    {
        string courseId = GameEngine.GolfMgr.CourseId;

        // The course lookup result goes straight to the converter without a null check.
        return G2U.Convert2UICourseItemInfo(GameEngine.CourseMgr.GetCourseInfo(courseId));
    }
    


    ///
    ///betting
    ///
    public static bool RedIsLocalPlayer
    {
        // True only when a local player exists, GolfMgr reports IsPlayer, and the local user is
        // Golfer2, the side that GetGolfId maps to RED.
        get
        {
            if (GameEngine.PlayerMgr.LocalPlayer != null)
            {
                return GameEngine.GolfMgr.IsPlayer && GameEngine.GolfMgr.Golfer2Id == GameEngine.PlayerMgr.LocalPlayer.UserId;
            }
            return false; //default value isLocalPlayer == false
        }
    }

    /// <summary>
    /// Fills the bet screen for the current golf session. The session token serves as bet id,
    /// Golfer1 fills the blue side and Golfer2 the red side. Any existing bet of the local player
    /// sets enterBetCount and enterType.
    /// </summary>
    public static UIBetOpenInfo GetBetOpenInfo()
    {
        UIBetOpenInfo info = new UIBetOpenInfo();

        info.betId = GameEngine.GolfMgr.SessionToken;

        Player blue = GameEngine.PlayerMgr.GetPlayer(GameEngine.GolfMgr.Golfer1Id);
        info.blue = G2U.Convert2UIRollInfo(blue);

        Player red = GameEngine.PlayerMgr.GetPlayer(GameEngine.GolfMgr.Golfer2Id);
        info.red = G2U.Convert2UIRollInfo(red);

        string courseId = GameEngine.GolfMgr.CourseId;
        info.courseInfo = G2U.Convert2UICourseItemInfo(GameEngine.CourseMgr.GetCourseInfo(courseId));

        BetData betData = GameEngine.BetMgr.CurrentBetData;
        if (betData != null)
        {
            info.enterBetCount = betData.Amount;
            // A selected user who matches neither golfer sets the type to NONE. When there is no
            // bet data at all, enterType keeps its default.
            if (betData.SelectId == GameEngine.GolfMgr.Golfer1Id)
            {
                info.enterType = UIBetType.BLUE;
            }
            else if (betData.SelectId == GameEngine.GolfMgr.Golfer2Id)
            {
                info.enterType = UIBetType.RED;
            }
            else
            {
                info.enterType = UIBetType.NONE;
            }
        }
        
        // Called even without bet data; GetSelectBettingPercent then returns 0.
        info.selectPercent = GetSelectBettingPercent(betData);

        return info;
    }

    //when select bet timer is colapse
    public static void NotifyBetOpenTimeUp(string betId)
    {
        UIBetType betType = MainUI.BettingLobby.GetBetType();
        float percent = MainUI.BettingLobby.GetBetPercent();
        UICurrency currency = GetCurrency();
        // The locked amount is the chosen fraction of the bet-coin balance, rounded down. For
        // example, BetCoin 1234 at 0.25 gives 308.5 and then 308.
        int count = (int)Math.Floor(currency.BetCoin * percent);

        //send finally amount after timeUp
        MainUI.BettingLobby.SetBetLock(5, betType, count);
    }

    //when select bet timer is colapse
    public static void NotifyBetLockTimeUp(string betId)
    {
    }
    

    ///
    /// sedn cheer
    ///
    public static void SendBetCheer()
    {
        // Each early return happens before any coin is charged: no supported side, no cheer id, or
        // no cheer resource.
        if (GameEngine.CheerMgr.m_curSupport == UIRoleColorType.Role_None)
        {
            return;
        }
        //send bet cheer message to server
        if (string.IsNullOrEmpty(GameEngine.CheerMgr.m_curCheerId))
        {
            return;
        }
        ResCheer cur = GameEngine.CheerMgr.CurCheer;
        if (cur == null)
        {
            return;
        }
        Player player = GameEngine.PlayerMgr.LocalPlayer;
        // The balance must be at least the cheer cost; an equal balance is enough.
        if (player.Currency.BetCoin < cur.CostCoin)
        {
            MainUI.MessageBox.AddText(UIUtility.GetLocal("ERROR/PLAYER_LACKS_RESOURCE"), UIUtility.GetLocal("OK"));
            Debug.Log("not enough bet coin to cheer!");
            return;
        }
        // The local bet-coin balance is reduced before the cheer is sent, so the UI shows the cost
        // right away.
        player.Currency.ModCurrency(CurrencyType.BetCoin, -cur.CostCoin);

        GameEngine.CheerMgr.SendCheer();

        //notify played fx visually,include local and all guys in this room.
        UICheerFxMgr.NotifyCheerFxPlay(GameEngine.CheerMgr.m_curSupport,cur.CheerPrefab);
        
    }
    
    /// <summary>
    /// BLUE maps to Golfer1Id, NONE to an empty string, and any other value to Golfer2Id.
    /// </summary>
    public static string GetGolfId(UIBetType betType)
    {
        if (betType == UIBetType.NONE)
        {
            return string.Empty;
        }
        return betType == UIBetType.BLUE ? GameEngine.GolfMgr.Golfer1Id : GameEngine.GolfMgr.Golfer2Id;
    }

    /// <summary>
    /// With no current bet data, nothing is sent. NONE sends a cancel for the session and stops. A
    /// positive count sends a join request only when the chosen golfer or the amount differs from
    /// the stored bet, so repeating the same bet sends nothing. A count of zero or less with a side
    /// chosen sends nothing.
    /// </summary>
    public static void NotifyBetEnterCount(int count, UIBetType betType)
    {
        Debug.Log("count:" + count + ", betType:" + betType.ToString());

        string bettingId = GameEngine.GolfMgr.SessionToken;

        BetData betData = GameEngine.BetMgr.CurrentBetData;
        if (betData == null)
        {
            Debug.Log("error: can't get the betting data. bettingId=" + bettingId);
            return;
        }

        if(betType == UIBetType.NONE)
        {
            //cancel bet
            GameEngine.BetMgr.SendCancelBetReq(bettingId);
            return;
        }

        string betUserId = GetGolfId(betType);

        //send bet info to server
        if (count > 0)
        {
            if(betData.SelectId != betUserId ||
            count != betData.Amount)
            {
                GameEngine.BetMgr.SendJoinBetReq(bettingId, betUserId, count);
            }
        }

        //cancel bet
        if(count <= 0 && betType == UIBetType.NONE)
        {
            GameEngine.BetMgr.SendCancelBetReq(bettingId);
        }
    }

    //notice local enter bet count
    //return:[0,1],if return 0.5 that's means half
    public static float GetSelectBettingPercent(BetData betData)
    {
        if (betData == null)
        {
            return 0;
        }
        long leftCount = 0;
        long total = 0;

        bool isLocalPlayer = RedIsLocalPlayer;

        foreach (var item in betData.BetAmountList)
        {
            //calculate selected percentage
            if (isLocalPlayer)
            {
                if (item.UserId == GameEngine.GolfMgr.Golfer2Id)
                {
                    leftCount = item.Amount;
                }
            }
            else
            {
                if (item.UserId == GameEngine.GolfMgr.Golfer1Id)
                {
                    leftCount = item.Amount;
                }
            }

            total += item.Amount;
        }

        Debug.Log("leftCount:" + leftCount + " total:" + total);
        // Multiplying by 1f forces float division; long/long would truncate 0.75 to 0.
        return total <= 0 ? 0.5f : leftCount / (total * 1f);
    }


    public static void NotifyBetPercent(float percent, UIBetType betType)
    {
        //calculate count
        int count = 0;

        //calculate update view
        MainUI.BettingLobby.UpdateBetCount(count, betType);
    }

    public static void NotifyBetClose()
    {
        // Switches to the main view first, then forces the golf session to exit.
        MainUI.GameMain.SwitchIn(true);
        GameEngine.GolfMgr.ForceExit();
    }
    


    ///
    /// shop
    ///
    public static void OpenShopSubView(UIShopSubViewType viewType)
    {
        // The enum member name is the key sent with the store update request.
        GameEngine.StoreMgr.RequestStoreUpdate(viewType.ToString());
    }

    /// <summary>
    /// Boost and spell equips are applied to local inventory first. A failure shows the localized
    /// "ERROR/&lt;code&gt;" message and sends no packet. Other thing types skip the local step,
    /// because err stays Success, and go straight to the server.
    /// </summary>
    public static void HandleShopEquip(GameThing type, string itemId, bool unload = false)
    {
        ErrorCode err = ErrorCode.Success;

        if (type == GameThing.Boost)
        {
            err = GeneralInventoryInfo.EquipBoost(GameEngine.PlayerMgr.LocalPlayer, itemId, unload);
        }
        else if (type == GameThing.Spell)
        {
            err = GeneralInventoryInfo.EquipSpell(GameEngine.PlayerMgr.LocalPlayer, itemId, unload);
        }

        if (err != ErrorCode.Success)
        {
            MainUI.MessageBox.AddText(UIUtility.GetLocal("ERROR/" + err.ToString()), UIUtility.GetLocal("OK"));
            return;
        }

        HttpPktStoreEquipReq pkt = new HttpPktStoreEquipReq(type, itemId, unload);
        GameEngine.SendMainServer(pkt);
    }

    /// <summary>
    /// Characters and clubs are added to the local player before the purchase request is sent. A
    /// duplicate of one the player already owns returns false without sending anything. Every other
    /// path sends the buy packet and returns true.
    /// </summary>
    public static bool HandleShopBuy(string id, string thingKey, GameThing thingType)
    {
        //Special handle for client only, because we need add new thing to local when buy success.
        if (thingType == GameThing.Character || thingType == GameThing.Club)
        {
            Player player = GameEngine.PlayerMgr.LocalPlayer;
            if (thingType == GameThing.Character && player.Characters.Contain(thingKey))
            {
                return false;
            }
            if (thingType == GameThing.Club && player.ClubInventory.HasClub(thingKey))
            {
                return false;
            }

            GameThingInfo thing = new GameThingInfo();
            thing.key = thingKey;
            thing.thing = thingType;
            thing.count = 1;
            // Exactly one unit of the thing is granted locally.
            player.GiveThing(new ProtoGameThingInfo(thing));
        }

        HttpPktStoreBuyReq pkt = new HttpPktStoreBuyReq(id);
        GameEngine.SendMainServer(pkt);
        return true;
    }


    ///
    /// course results
    ///
    public static void HandleResultContinue()
    {
        MainUI.GameMain.SwitchIn(true);
        GameEngine.GolfMgr.OnRewardsExit();
    }

    ///
    /// player profile
    ///
    public static void HandleEditNameOK(string name)
    {
        GameEngine.PlayerMgr.ChangeName(name);
    }

    ///
    /// animation scene
    ///
    public static GolferModel GetGolferModel(String modelName)
    {
        // Wraps the rig in a new GameObject carrying a GolferModel component. Returns null when no
        // viewer rig has that name.
        GameObject obj = GameEngine.CharacterMgr.GetViewerRigByName(modelName);

        if (obj != null)
        {
            GameObject cloneObj = new GameObject(modelName);
            GolferModel model = cloneObj.AddComponent<GolferModel>();
            model.SetModel(obj);
            model.gameObject.name = modelName;
            return model;
        }
        return null;
    }

    public static string GetUserName()
    {
        // Returns an empty string when no local player is loaded.
        if (GameEngine.PlayerMgr.LocalPlayer != null)
        {
            return GameEngine.PlayerMgr.LocalPlayer.Info.UserName;
        }
        return string.Empty;
    }


    //friend
    ///
    /// friend
    ///
    public static void OpenFriendsSubView(UIFriendSubViewType viewType)
    {
        MainUI.Friends.UpdateDialog(viewType);
    }

    public static void SendChatMessage(string text)
    {
        // Null or empty text is dropped without sending.
        if (!string.IsNullOrEmpty(text))
        {
            GameEngine.ChatMgr.SendChannelMessage(text);
        }
    }

    ///
    ///option setting
    ///
    public static void InitPlayerPrefs()
    {
        // Assigning through the properties runs their setters. This updates the live background
        // and writes the same values back to Cpp.
        PlayOneVsOne = GameEngine.Instance.Cpp.PlayOneVsOne;
        PlayOnLive = GameEngine.Instance.Cpp.PlayOnLive;
    }

    static bool s_playOnLive = false;
    /// <summary>
    /// The setter updates the cached flag, then the HUD live background, then the stored Cpp value,
    /// in that order.
    /// </summary>
    public static bool PlayOnLive
    {
        get {
            return s_playOnLive;
        }
        set
        {
            s_playOnLive = value;

            MainHUDSceneMgr.SetLiveBg(s_playOnLive);

            GameEngine.Instance.Cpp.PlayOnLive = value;
        }
    }

    static bool s_playOneVsOne = false;
    public static bool PlayOneVsOne
    {
        get
        {
            return s_playOneVsOne;
        }
        set
        {
            s_playOneVsOne = value;
            // Unlike PlayOnLive, this setter changes no visuals; it only caches the flag and
            // stores it in Cpp.
            GameEngine.Instance.Cpp.PlayOneVsOne = value;
        }
    }

    public static void CancelSearchMatch()
    {
        GameEngine.GolfMgr.StopMatch();
    }

    public static void SearchMatchAnimationComplete()
    {
    }

    public static UIOptionSettingsInfo GetOptionSettings()
    {

        // A snapshot of the current volumes; changing the returned object has no effect until it
        // is passed to SaveOptionSetting.
        UIOptionSettingsInfo info = new UIOptionSettingsInfo();
        info.musicVolumeValue = GameEngine.SoundMgr.MusicVolume;
        info.soundVolumeValue = GameEngine.SoundMgr.SoundVolume;

        return info;
    }

    public static void SaveOptionSetting(UIOptionSettingsInfo settings)
    {
        // Null settings are ignored. Otherwise music volume is applied first, then sound volume.
        if(settings != null)
        {
            SetMusicVolume(settings.musicVolumeValue);
            SetSoundVolume(settings.soundVolumeValue);

        }
    }

    public static void SetMusicVolume(float value)
    {
        GameEngine.SoundMgr.MusicVolume = value;
    }

    public static void SetSoundVolume(float value)
    {
        GameEngine.SoundMgr.SoundVolume = value;
    }


    ///
    /// Report a bug 
    ///
    public static UIReportInfo GetReportInfo()
    {
        return G2U.CreateUIReportInfo();
    }

    //rank
    ///
    /// leader board
    ///
    public static List<UIRuleInfo> GetPlayLiveRule()
    {
        // Four rule entries that share one title, each with its own description key from 1 to 4,
        // and with no icon.
        List<UIRuleInfo> ruleList = new List<UIRuleInfo>();

        ruleList.Add(CreateRuleInfo(UIUtility.GetLocal("RULE/PLAY_LIVE_TITLE"), UIUtility.GetLocal("RULE/PLAY_LIVE_DESC_1"), ""));
        ruleList.Add(CreateRuleInfo(UIUtility.GetLocal("RULE/PLAY_LIVE_TITLE"), UIUtility.GetLocal("RULE/PLAY_LIVE_DESC_2"), ""));
        ruleList.Add(CreateRuleInfo(UIUtility.GetLocal("RULE/PLAY_LIVE_TITLE"), UIUtility.GetLocal("RULE/PLAY_LIVE_DESC_3"), ""));
        ruleList.Add(CreateRuleInfo(UIUtility.GetLocal("RULE/PLAY_LIVE_TITLE"), UIUtility.GetLocal("RULE/PLAY_LIVE_DESC_4"), ""));

        return ruleList;
    }

    public static UIRuleInfo CreateRuleInfo(string title, string desc, string mainIcon)
    {
        UIRuleInfo info = new UIRuleInfo();
        info.title = title;
        info.description = desc;
        info.mainIcon = mainIcon;
        return info;
    }

    /// <summary>
    /// Gem price to finish a chest early. The fraction of time remaining goes through ChestMgr's
    /// economy curve, is scaled by the full cost and is rounded up. For example, 1800 of 3600
    /// seconds gives a ratio of 0.5; a product that rounds to 0 is raised to 1, so any remaining
    /// time costs at least one gem. Zero or negative sec or fullTime costs 0, which means free.
    /// </summary>
    public static int GetCostGemByTime(int sec, int fullTime, int fullCost)
    {
        if (sec > 0 && fullTime > 0)
        {
            int result = Mathf.CeilToInt(fullCost * GameEngine.ChestMgr.GetChestEconomy(sec*1.0f / fullTime));
            return result == 0 ? 1 : result;
        }
        return 0;
    }

    /// <summary>
    /// The chest comes from its slot, and its static resource must exist. A local player is also
    /// required before any option is sent.
    /// </summary>
    public static bool OnUIChestOption(int slot, ChestOptionType option, bool useGem)
    { 
        // check status valid on client-side
        ChestInfo chestInfo = GameEngine.ChestMgr.GetChest(slot);
        ResChest resInfo = GameEngine.ChestMgr.GetResChest(chestInfo.ChestId);
        if (resInfo == null)
        {
            Debug.LogWarning("U2G.GetChestList() Can not find ResChest Id = " + chestInfo.ChestId);
            return false;
        }

        Player player = GameEngine.PlayerMgr.LocalPlayer;
        if (player == null)
        {
            Debug.LogError("Can not open chest without player data loaded!");
            return false;
        }

        switch (option)
        {
            case ChestOptionType.COT_Open:
                // The starting value is always overwritten by one of the branches below.
                int remainTime = int.MaxValue;
                if (chestInfo.IsInUnlockProcess)
                {
                    if (chestInfo.CanOpenTime > OUtility.NowMilliSec)
                    {
                        remainTime = (int)((chestInfo.CanOpenTime - OUtility.NowMilliSec) / 1000);
                    }
                    else
                    {
                        remainTime = 0;
                    }
                }
                else
                {
                    // No unlock has started, so the remaining time is the full duration and the
                    // price is the full-time price.
                    remainTime = resInfo.GetCostTime();
                }

                int costGem = GetCostGemByTime(remainTime, resInfo.GetCostTime(), resInfo.GetCostGem());
                if (costGem > 0)
                {
                    // Pays with gems only when the caller asked for it and cash covers the price;
                    // an exact balance is enough.
                    if (useGem && player.Currency.Cash >= costGem)
                    {
                        GameEngine.ChestMgr.SendChestOption(chestInfo.Slot, ChestOptionType.COT_Open, true);
                    }
                    else
                    {
                        MainUI.MessageBox.AddText(UIUtility.GetLocal("ERROR/" + ErrorCode.CurrencyNotEnough.ToString()), UIUtility.GetLocal("OKAY"), null);
                        // Returns true even though nothing was sent, because the message box has
                        // already handled the case.
                        return true;
                    }
                }
                else
                {
                    // A zero price, meaning the unlock timer has finished, opens the chest without
                    // gems.
                    GameEngine.ChestMgr.SendChestOption(chestInfo.Slot, ChestOptionType.COT_Open);
                }
                break;
            case ChestOptionType.COT_Unlock:
                // A non-zero CanOpenTime is taken to mean an unlock has already started for this
                // chest.
                if (chestInfo.CanOpenTime > 0)
                {
                    Debug.LogError("Chest is unlocking already!");
                    return false;
                }
                GameEngine.ChestMgr.SendChestOption(chestInfo.Slot, ChestOptionType.COT_Unlock);
                break;
        }
        return true;
    }

    public static bool OnMainHUDChestClicked(int slot)
    {
        // Clicks are ignored while a chest option is already in progress.
        if (GameEngine.ChestMgr.IsInChestOption)
        {
            return false;
        }

        Player player = GameEngine.PlayerMgr.LocalPlayer;
        if (player != null)
        {
            ChestInfo chestInfo = GameEngine.ChestMgr.GetChest(slot);
            ResChest resInfo = GameEngine.ChestMgr.GetResChest(chestInfo.ChestId);
            if (resInfo == null)
            {
                Debug.LogWarning("U2G.GetChestList() Can not find ResChest Id = " + chestInfo.ChestId);
                return false;
            }
            // An unlock has started: while time remains, the dialog opens with a countdown; once
            // it has passed, the open request is sent directly with no dialog.
            if (chestInfo.CanOpenTime > 0)
            {
                if (chestInfo.CanOpenTime > OUtility.NowMilliSec)
                {
                    MainUI.ChestOpen.OpenDialog(CreateUIChestInfo(chestInfo), "MainHUD_Chest_Click");
                }
                else
                {
                    GameEngine.ChestMgr.SendChestOption(chestInfo.Slot, ChestOptionType.COT_Open);
                }
            }
            else
            {
                // Another chest is already unlocking, so the dialog opens in the
                // open-during-unlock state and the method returns false.
                if (GameEngine.ChestMgr.IsInChestUnlockProcess)
                {
                    UIChestItemInfo info = CreateUIChestInfo(chestInfo);
                    info.chestStatus = UIChestStatus.Chest_OpenDuringUnlockProcess;
                    MainUI.ChestOpen.OpenDialog(info, "MainHUD_Chest_Click");
                    return false;
                }
                else
                {
                    MainUI.ChestOpen.OpenDialog(CreateUIChestInfo(chestInfo), "MainHUD_Chest_Click");
                }
            }
        }
        // Also returns true when no local player is loaded, even though nothing happened.
        return true;
    }

    public static void OnMainHUDLeaderboardClick()
    {
        GameEngine.SendMainServer(new HttpLeaderBoardReq());
    }

    public static void OnMainHUDFollowClick()
    {
        Debug.Log("Follow click!");
        // The follow button's red dot is cleared before the dialog opens.
        UIUtility.RemoveRedPoint(MainUI.GameMain.btnFollow.gameObject);
        MainUI.FollowingChannel.OpenDialog(null);
    }

    public static void CreateLeaderBoard(List<LeaderBoardEntry> entries)
    {
        UILeardboardInfo info = new UILeardboardInfo();
        info.listData = new List<UILeardboardItemInfo>();
        // Entries are converted in their given order, so the leaderboard keeps the server ranking
        // order.
        for (int i = 0; i < entries.Count; i++)
        {
            info.listData.Add(CreateLeaderboardItemInfo(entries[i].userid, entries[i].icon, entries[i].name, entries[i].rank, entries[i].point));
        }
        MainUI.Leaderboard.OpenDialog(info);
    }

    public static UILeardboardItemInfo CreateLeaderboardItemInfo(string playerId, string playerIcon, string playerName, int rank, int liveMatchedWon)
    {
        UILeardboardItemInfo info = new UILeardboardItemInfo();
        info.playerId = playerId;
        info.playerName = playerName;
        info.playerIcon = playerIcon;
        info.rank = rank;
        info.liveMatchedWon = liveMatchedWon;
        
        return info;
    }

    public static void ShowPlayerProfile(string userId = null)
    {
        // The local profile opens at once from local data. Another player's profile opens with
        // whatever is cached, or a default object, and a request for fresh data is then sent to
        // the server.
        if (string.IsNullOrEmpty(userId))
        {
            MainUI.ProfileMe.OpenDialog(GetPlayerInfo(userId));
        }
        else
        {
            MainUI.ProfileThem.OpenDialog(GetPlayerInfo(userId));
            HttpPktPlayerGetPlayerReq req = new HttpPktPlayerGetPlayerReq(userId);
            GameEngine.SendMainServer(req);
        }
    }


    ///
    /// skill tree
    ///
    public static string GetSkillTreeTypeByUIType(UISkillTreeType treeType)
    {
        // Maps each skill tree type to the filter string used by SkillTreeMgr; any unlisted type
        // gives an empty string.
        switch (treeType)
        {
            case UISkillTreeType.SkillTree_Mastery:
                return "mastery";
            case UISkillTreeType.SkillTree_Powers:
                return "powers";
            case UISkillTreeType.SkillTree_Utility:
                return "utility";
            case UISkillTreeType.SkillTree_SL:
                return "slskilltree";
        }

        return string.Empty;
    }

    /// <summary>
    /// Reuses the UI list cached in SkillTreeMgr when its length matches the resource list, and
    /// pairs items by index. In that case only the dynamic fields are refreshed, with refill false.
    /// Otherwise a new list is built with full fills. Either way, the result is stored back as the
    /// new cache.
    /// </summary>
    public static List<UISkillItemBaseInfo> GetSkillTreeByType(UISkillTreeType treeType)
    {
        string filter = GetSkillTreeTypeByUIType(treeType);

        List<UISkillItemBaseInfo> oldUISkillTree = GameEngine.SkillTreeMgr.GetUIItemList(filter);
        List<ResSkillTreeInfo> resList = GameEngine.SkillTreeMgr.GetResSkillTree(filter);
        Player curPlayer = GameEngine.PlayerMgr.LocalPlayer;

        if (resList != null)
        {
            if(oldUISkillTree != null && resList.Count == oldUISkillTree.Count)
            {
                for(int i = 0; i <resList.Count; ++i)
                {
                    UISkillItemBaseInfo itemInfo = oldUISkillTree[i];
                    // Passing refill false keeps the static fields and lets
                    // FillUISkillTreeItemInfo flag items that have just become unlockable as new.
                    FillUISkillTreeItemInfo(resList[i], itemInfo, curPlayer, false, false);
                }
            }
            else
            {
                oldUISkillTree = new List<UISkillItemBaseInfo>();
                for (int i = 0; i < resList.Count; ++i)
                {
                    UISkillItemBaseInfo itemInfo = new UISkillItemBaseInfo();
                    FillUISkillTreeItemInfo(resList[i], itemInfo, curPlayer, false, true);
                    oldUISkillTree.Add(itemInfo);
                }
            }

            GameEngine.SkillTreeMgr.UpdateUISkillItem(filter, oldUISkillTree);
            return oldUISkillTree;
        }
        else
        {
            // A null resource list returns null and leaves the cache unchanged.
            Debug.LogError("U2G.GetSkillTreeByType() can not find skill tree by type:" + treeType);
        }

        return null;
    }

    /// <summary>
    /// Works out a skill's level, its prerequisite ids, and its locked, upgradeable, new and
    /// requirement-text state. When needRequireStr is false, every requirement text is empty.
    /// </summary>
    public static void FillUISkillTreeItemInfo(ResSkillTreeInfo resInfo, UISkillItemBaseInfo skillItemInfo, Player player, bool needRequireStr, bool refill = true)
    {
        if (skillItemInfo != null && resInfo != null)
        {
            // isNew is cleared on every call, so it stays true only for the fill in which the
            // skill turns from locked to available.
            skillItemInfo.isNew = false;
            if (refill)
            {
                skillItemInfo.skillId = resInfo.SkillId;
                skillItemInfo.skillIcon = resInfo.SkillIcon;
                skillItemInfo.column = resInfo.UIColumn;
                skillItemInfo.row = resInfo.UIRow;
                skillItemInfo.skillLevelMax = resInfo.LevelMax;
                skillItemInfo.skillNameTag = resInfo.LocTagName;
                skillItemInfo.skillDescTag = resInfo.LocTagDesc;
            }


            if (player != null)
            {
                SkillInfo skillInfo = player.GetSkillInfo(resInfo.SkillId);
                if (skillInfo != null)
                {
                    // The level changes only when the player has a SkillInfo; otherwise a reused
                    // item keeps its previous level.
                    skillItemInfo.skillLevel = skillInfo.Level;
                }
            }

            // A skill counts as unlocked once its level is above zero; unlocked skills skip every
            // prerequisite check.
            bool unlocked = skillItemInfo.skillLevel > 0;
            //front missing
            bool isMissingFront = false;

            //front level not reach
            bool isFrontLevelNotReach = false;

            //front skill's local tag name
            string frontSkillTagName = string.Empty;

            if (resInfo.FrontSkillList!= null && resInfo.FrontSkillList.Count > 0)
            {
                skillItemInfo.frontSkillList = new List<string>();

                for (int i = 0; i < resInfo.FrontSkillList.Count; ++i)
                {
                    string frontSkillId = resInfo.FrontSkillList[i];

                    skillItemInfo.frontSkillList.Add(frontSkillId);

                    // Checking stops at the first failing prerequisite, so frontSkillTagName names
                    // that skill. All prerequisite ids are still copied into the list.
                    if (!unlocked && !isMissingFront && !isFrontLevelNotReach)
                    {
                        SkillInfo frontSkillInfo = player.GetSkillInfo(frontSkillId);
                        if (frontSkillInfo == null)
                        {
                            isMissingFront = true;
                            ResSkillTreeInfo resFrontInfo = GameEngine.SkillTreeMgr.GetResSkill(frontSkillId);
                            if (resFrontInfo != null)
                            {
                                frontSkillTagName = UIUtility.GetLocal(resFrontInfo.LocTagName);
                            }
                            else
                            {
                                Debug.LogError("Front skill id:" + frontSkillId + " is null!");
                            }
                        }
                        else if (frontSkillInfo.Level < resInfo.RequireFrontSkillLevel)
                        {
                            isFrontLevelNotReach = true;
                            ResSkillTreeInfo resFrontInfo = GameEngine.SkillTreeMgr.GetResSkill(frontSkillId);
                            if (resFrontInfo != null)
                            {
                                frontSkillTagName = UIUtility.GetLocal(resFrontInfo.LocTagName);
                            }
                            else
                            {
                                Debug.LogError("Front skill id:" + frontSkillId + " is null!");
                            }
                        }
                    }
                }
            }

            // Lock reasons are tried in a fixed priority: missing prerequisite, prerequisite
            // level, VIP level, player level, course mastery, metascore, then total winnings. The
            // first failing check sets locked and its message.
            if (!unlocked)
            {
                if (isMissingFront)
                {
                    skillItemInfo.locked = true;
                    skillItemInfo.unlockRequire = needRequireStr ? UIUtility.GetLocal("ERROR/" + ErrorCode.Skill_FrontMissing.ToString()) : string.Empty;
                }
                else if (isFrontLevelNotReach)
                {
                    skillItemInfo.locked = true;
                    skillItemInfo.unlockRequire = needRequireStr ? string.Format(UIUtility.GetLocal("SKILL/UPGRADE_REQUIRE_SKILL_LEVEL"), frontSkillTagName, resInfo.RequireFrontSkillLevel) : string.Empty;
                }
                else if (resInfo.RequireVIPLevel > player.Info.VipLevel)
                {
                    skillItemInfo.locked = true;
                    skillItemInfo.unlockRequire = needRequireStr ? string.Format(UIUtility.GetLocal("SKILL/UPGRADE_REQUIRE_VIP_LEVEL"), resInfo.RequireVIPLevel) : string.Empty;
                }
                else if (resInfo.RequirePlayerLevel > player.Info.Level)
                {
                    skillItemInfo.locked = true;
                    skillItemInfo.unlockRequire = needRequireStr ? string.Format(UIUtility.GetLocal("SKILL/UPGRADE_REQUIRE_PLAYER_LEVEL"), resInfo.RequirePlayerLevel) : string.Empty;
                }
                else if (!GameEngine.SkillTreeMgr.CheckMasteryUnlock(resInfo, player))
                {
                    skillItemInfo.locked = true;
                    // The message names the localized display name of the required mastery course
                    // and the level it must reach.
                    skillItemInfo.unlockRequire = needRequireStr ? string.Format(UIUtility.GetLocal("SKILL/UPGRADE_REQUIRE_COURSE_MASTERY"), UIUtility.GetLocal(GameEngine.CourseMgr.GetCourseInfo(resInfo.RequireCourseMasteryID).CourseDisplayTag), resInfo.RequireCourseMasteryLevel) : string.Empty;
                }
                else if (!GameEngine.SkillTreeMgr.CheckMetaScore(resInfo, player))
                {
                    skillItemInfo.locked = true;
                    skillItemInfo.unlockRequire = needRequireStr ? string.Format(UIUtility.GetLocal("SKILL/UPGRADE_REQUIRE_METASCORE"), resInfo.RequireMetascore) : string.Empty;
                }
                else if (!GameEngine.SkillTreeMgr.CheckTotalWinnings(resInfo, player))
                {
                    skillItemInfo.locked = true;
                    skillItemInfo.unlockRequire = needRequireStr ? string.Format(UIUtility.GetLocal("SKILL/UPGRADE_REQUIRE_TOTAL_WINNINGS"), resInfo.RequireTotalWinnings) : string.Empty;
                }
                else
                {
                    skillItemInfo.upgradeable = true;
                    // Only on a reuse pass (refill false) does a previously locked item become new
                    // when it becomes unlockable.
                    if (!refill && skillItemInfo.locked)
                    {
                        skillItemInfo.isNew = true;
                    }
                    skillItemInfo.locked = false;
                }
            }
            else
            {
                // For an unlocked skill, whether it can be upgraded depends on the player level
                // that its current skill level requires; the locked flag is not changed here.
                int reqPlayerLevel = resInfo.RequirePlayerLevelBySkillLevel(skillItemInfo.skillLevel);
                skillItemInfo.upgradeable = reqPlayerLevel <= player.Info.Level;
                skillItemInfo.unlockRequire = needRequireStr ? string.Format(UIUtility.GetLocal("SKILL/UPGRADE_REQUIRE_PLAYER_LEVEL"), reqPlayerLevel) : string.Empty;
            }
        }
    }

    /// <summary>
    /// Builds the detail panel for one skill. It fills the item with requirement texts, then sets
    /// the upgrade cost and two stats texts. Returns null for an unknown skill id.
    /// </summary>
    public static UISkillItemDetailInfo GetSkillDetailInfo(string skillId)
    {
        ResSkillTreeInfo resInfo = GameEngine.SkillTreeMgr.GetResSkill(skillId);
        if (resInfo == null)
        {
            return null;
        }

        Player player = GameEngine.PlayerMgr.LocalPlayer;

        UISkillItemDetailInfo detailInfo = new UISkillItemDetailInfo();
        FillUISkillTreeItemInfo(resInfo, detailInfo, player, true);
        detailInfo.upgradeCost = resInfo.UpgradeCost;
        detailInfo.stats = string.Empty;
        detailInfo.totalStats = string.Empty;

        //add change stats
        if (detailInfo.skillLevel == 0 || detailInfo.showMax)
        {
            // An unlearned skill previews the stats of level 1. Otherwise, when showMax is set,
            // the current level's stats are listed.
            int level = detailInfo.skillLevel == 0 ? 1 : detailInfo.skillLevel;
            ResSkillStatsInfo resStatsInfo = GameEngine.SkillTreeMgr.GetReSkillStatsInfo(skillId, level);
            foreach(var stats in resStatsInfo.skillStatsList)
            {
                if(stats.StatsType == SkillStatsType.None)
                {
                    continue;
                }

                string statsStr = string.Empty;
                if (stats.IsUnlock())
                {
                    // Unlock-type stats show the stat type joined directly to the target id; other
                    // stats show the type and its value string.
                    statsStr = stats.StatsType.ToString() + stats.TargetId;
                }
                else
                {
                    statsStr = string.Format("{0} {1}", stats.StatsType, stats.GetSelfValueString());
                }

                // Lines are joined with newlines, with no leading newline before the first one.
                detailInfo.stats += string.IsNullOrEmpty(detailInfo.stats) ? statsStr : "\n" + statsStr;
            }
        }
        else
        {
            // For a learned skill below the showMax case, the text lists the changes from the
            // current level to the next.
            List<string> statsChanges = GetStatsChangeStr(GameEngine.SkillTreeMgr.GetReSkillStatsInfo(skillId, detailInfo.skillLevel),GameEngine.SkillTreeMgr.GetReSkillStatsInfo(skillId, detailInfo.skillLevel + 1));
            for (int i = 0; i < statsChanges.Count; ++i)
            {
                detailInfo.stats += string.IsNullOrEmpty(detailInfo.stats) ? statsChanges[i] : "\n" + statsChanges[i];
            }
        }

        //total add
        if (detailInfo.skillLevel > 0)
        {
            ResSkillStatsInfo resStatsInfo = GameEngine.SkillTreeMgr.GetReSkillStatsInfo(skillId, detailInfo.skillLevel);
            foreach (var stats in resStatsInfo.skillStatsList)
            {
                // Only boost-valued stats count toward the total.
                if (stats.StatsType == SkillStatsType.None || stats.ValueType != StatsValueType.B00st)
                {
                    continue;
                }

                // Each match overwrites the text, so the last boost stat wins. For example, Value
                // 15 gives "+15%", -5 gives "-5%", and 0 gives "0%".
                detailInfo.totalStats = stats.Value > 0 ? string.Format("+{0}%", stats.Value) : string.Format("{0}%", stats.Value);
            }
        }

        return detailInfo;
    }

    /// <summary>
    /// Lists what changes between two stat levels. Returns an empty list when either level is null.
    /// Old stats with no counterpart at the new level produce no line.
    /// </summary>
    public static List<string> GetStatsChangeStr(ResSkillStatsInfo resOldStatsInfo, ResSkillStatsInfo resNewStatsInfo)
    {
        List<string> statsList = new List<string>();

        if (resOldStatsInfo == null || resNewStatsInfo == null)
        {
            return statsList;
        }

        // Works on a copy, so removing matched entries leaves the resource's own list untouched.
        List<SkillStatsInfo> oldStatsLeft = new List<SkillStatsInfo>(resOldStatsInfo.skillStatsList);
        foreach (var stats in resNewStatsInfo.skillStatsList)
        {
            if (stats.StatsType == SkillStatsType.None)
            {
                continue;
            }

            if (stats.IsUnlock())
            {
                // Unlock-type stats produce a fixed line with the target id instead of a value
                // change.
                statsList.Add("Unlcok " + stats.TargetId);
                continue;
            }

            bool hasAdd = false;
            foreach (var oldStats in oldStatsLeft)
            {
                if (oldStats.StatsType == stats.StatsType)
                {
                    hasAdd = true;
                    // The removal is followed at once by break, so the loop never moves on after
                    // the list changes; continuing would make the enumerator throw. Removing the
                    // match also pairs repeated stat types one to one. For example, old Power 10
                    // and new Power 15 give a delta of 5.
                    oldStatsLeft.Remove(oldStats);
                    float delta = stats.Value - oldStats.Value;

                    statsList.Add(string.Format("{0} {1}", stats.StatsType, SkillStatsInfo.GetValueString(delta, stats.ValueType)));
                    break;
                }
            }
             
            if (!hasAdd)
            {
                // A new stat type with no old counterpart is shown with its full value.
                statsList.Add(string.Format("Next Level: {0} {1}", stats.StatsType, stats.GetSelfValueString()));
            }
        }

        return statsList;
    }

    public static int GetResetSkillCost()
    {
        return GameEngine.SkillTreeMgr.GetResetSkillCost();
    }

    public static int GetSkillPoint()
    {
        Player player = GameEngine.PlayerMgr.LocalPlayer;
        if(player == null)
        {
            return 0;
        }
        return player.Info.SkillPoint;
    }

    public static void ResetSkillTree()
    {
        int cost = GetResetSkillCost();
        // A zero cost means no reset is possible, and nothing is sent.
        if(cost == 0)
        {
            return;
        }

        // Cash must cover the cost; an equal amount is enough. After the reset request, the local
        // golf bag slots are reset at once.
        if (GetCurrency().Cash >= cost)
        {
            GameEngine.SkillTreeMgr.SendSkillReset();
            GameEngine.PlayerMgr.LocalPlayer.GolfBag.ResetSlot();
        }
        else
        {
            MainUI.MessageBox.AddText(UIUtility.GetLocal("ERROR/" + ErrorCode.CurrencyNotEnough.ToString()), UIUtility.GetLocal("OKAY"), null);
        }
    }

    /// <summary>
    /// Updates the player locally before telling the server. Skill points are spent, then the level
    /// rises by one, or a new level-1 entry is added. After the upgrade request, the view is
    /// refreshed.
    /// </summary>
    public static void UpgradeSkill(string skillId)
    {
        Player player = GameEngine.PlayerMgr.LocalPlayer;
        if (player == null)
        {
            return;
        }

        ResSkillTreeInfo resInfo = GameEngine.SkillTreeMgr.GetResSkill(skillId);
        if (resInfo == null)
        {
            return;
        }

        // Upgrading stops silently when points are short; having exactly the cost is enough.
        if (resInfo.UpgradeCost > player.Info.SkillPoint)
        {
            return;
        }

        player.Info.SkillPoint -= resInfo.UpgradeCost;

        SkillInfo skillInfo = player.GetSkillInfo(skillId);
        if (skillInfo == null)
        {
            skillInfo = new SkillInfo();
            skillInfo.SkillId = skillId;
            skillInfo.Level = 1;
            player.SkillInventory.Add(skillInfo);
        }
        else
        {
            skillInfo.Level = skillInfo.Level + 1;
        }

        GameEngine.SkillTreeMgr.SendSkillUpgrade(skillId);

        MainUI.DialogSkillTree.UpdateSkillTreeView();
    }

    public static void ChangeCheerRole(UIRoleColorType uIRoleColorType)
    {
    }

    public static List<UICheerItemInfo> GetCheerItemList()
    {
        return GameEngine.CheerMgr.GetResList(); 
    }

    public static void ShowAdvertisement()
    {
        OIronSource.ShowRewardedVideo();
    }
}
