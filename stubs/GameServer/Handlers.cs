// Stand-in for the game's main server: the answer to each game request, computed from the request and the in-memory player (the caller holds World.Lock).
using System;
using System.Collections.Generic;
using System.Linq;
using net.velmevel.proto;

namespace GameServer
{
    public class Handlers
    {
        private readonly World m_world;
        private readonly GameData m_data;
        private readonly Random m_random = new Random();
        private readonly HashSet<string> m_transactions = new HashSet<string>();

        public Handlers(World world)
        {
            m_world = world;
            m_data = world.Data;
        }

        private static MsgProto Reply(List<MsgProto> replies, MessageId id, ErrorCode err = ErrorCode.SUCCESS)
        {
            MsgProto proto = new MsgProto { header = new MessageHeader { id = id }, body = new MessageBody() };
            if (err != ErrorCode.SUCCESS)
                proto.header.err = Writable(err) ? err : ErrorCode.UNKNOWN;
            replies.Add(proto);
            return proto;
        }

        private static readonly Dictionary<ErrorCode, bool> s_writable = new Dictionary<ErrorCode, bool>();

        /// <summary>Whether EvnoRia has a wire value for the code (some names the client uses have none).</summary>
        private static bool Writable(ErrorCode err)
        {
            lock (s_writable)
            {
                bool ok;
                if (!s_writable.TryGetValue(err, out ok))
                {
                    try { new EvnoRia().Serialize(new System.IO.MemoryStream(), new MessageHeader { id = MessageId.EXCEPTION_RSP, err = err }); ok = true; }
                    catch (Exception) { ok = false; Console.Error.WriteLine("GameServer: ErrorCode " + err + " has no wire value in EvnoRia; sent as UNKNOWN"); }
                    s_writable[err] = ok;
                }
                return ok;
            }
        }

        private int ConfigInt(string key, int defaultValue)
        {
            string value;
            int result;
            return m_data.Config.TryGetValue(key, out value) && int.TryParse(value, out result) ? result : defaultValue;
        }

        public void Handle(PlayerData p, MsgProto request, List<MsgProto> replies)
        {
            MessageBody b = request.body ?? new MessageBody();
            MessageId id = request.header.id;
            switch (id)
            {
                case MessageId.PLAYERLOADREQ:
                    Reply(replies, MessageId.PLAYER_LOAD_RSP).body.playerLoadRsp = Load(p);
                    Reply(replies, MessageId.FOLLOW_SUGGEST_NTY).body.followSuggestNty = Suggestions(p);
                    break;
                case MessageId.PlayerAvailableCoursesReq:
                    {
                        MsgPlayerAvailableCoursesRsp rsp = new MsgPlayerAvailableCoursesRsp();
                        foreach (CourseRow c in m_data.Courses)
                            rsp.courses.Add(new MsgCourseInfo { courseId = c.CourseId, unlocked = c.RequireLevel <= p.Level });
                        Reply(replies, MessageId.PLAYER_AVAILABLE_COURSES_RSP).body.playerAvailableCoursesRsp = rsp;
                        break;
                    }
                case MessageId.PlayerGetPlayerReq:
                    {
                        PlayerData other = m_world.Player(b.playerGetPlayerReq != null ? b.playerGetPlayerReq.userId : null);
                        if (other == null) { Reply(replies, MessageId.PLAYER_GET_PLAYER_RSP, ErrorCode.NO_USER_ID); break; }
                        Reply(replies, MessageId.PLAYER_GET_PLAYER_RSP).body.playerGetPlayerRsp = new MsgPlayerGetPlayerRsp
                        {
                            userId = other.UserId, info = Info(other), stats = Stats(other), golfBag = Bag(other),
                            followingQuantity = other.Following.Count, followMeQuantity = Followers(other).Count(), worldRank = Rank(other)
                        };
                        break;
                    }
                case MessageId.PLAYERSETNAMEREQ:
                    {
                        string name = (b.playerSetNameReq != null ? b.playerSetNameReq.name : "").Trim();
                        NameChangeStatus status = NameChangeStatus.SUCCESS;
                        if (name.Length < ConfigInt("User Name Min", 3)) status = NameChangeStatus.TOO_SHORT;
                        else if (name.Length > ConfigInt("User Name Max", 16)) status = NameChangeStatus.TOO_LONG;
                        else if (name.Any(ch => char.IsControl(ch) || ch == '<' || ch == '>')) status = NameChangeStatus.INVALID_CHAR;
                        else if (m_data.Filtered(name)) status = NameChangeStatus.PROFANITY;
                        else if (m_world.Players.Values.Any(o => o != p && string.Equals(o.Name, name, StringComparison.OrdinalIgnoreCase))) status = NameChangeStatus.NOT_UNIQUE;
                        else if (p.Gems < ConfigInt("ChangeNameCurrency", 0)) status = NameChangeStatus.NOT_ENOUGH_CURRENCY;
                        if (status == NameChangeStatus.SUCCESS) { p.Name = name; p.Gems -= ConfigInt("ChangeNameCurrency", 0); }
                        Reply(replies, MessageId.PLAYER_SET_NAME_RSP).body.playerSetNameRsp = new MsgPlayerSetNameRsp { name = name, status = status };
                        if (status == NameChangeStatus.SUCCESS) GameDataNty(p, replies);
                        break;
                    }
                case MessageId.PLAYERSETAVATARREQ:
                    if (b.playerSetAvatarReq != null && !string.IsNullOrEmpty(b.playerSetAvatarReq.avatar)) p.Avatar = b.playerSetAvatarReq.avatar;
                    Reply(replies, MessageId.PLAYER_SET_AVATAR_RSP).body.playerSetAvatarRSP = new MsgPlayerSetAvatarRsp { avatar = p.Avatar };
                    break;
                case MessageId.PLAYERSETMESSAGEREQ:
                    {
                        string message = b.playerSetMessageReq != null ? b.playerSetMessageReq.message : "";
                        MessageChangeStatus status = message.Length > ConfigInt("User Message Max", 100) ? MessageChangeStatus.TOO_LONG : m_data.Filtered(message) ? MessageChangeStatus.UNAPPROPRIATE : MessageChangeStatus.MESSAGE_SET;
                        if (status == MessageChangeStatus.MESSAGE_SET) p.Message = message;
                        Reply(replies, MessageId.PLAYER_SET_MESSAGE_RSP).body.playerSetMessageRsp = new MsgPlayerSetMessageRsp { message = p.Message, status = status };
                        break;
                    }
                case MessageId.PlayerSoftCurrencyReq:
                    Reply(replies, MessageId.PLAYER_SOFT_CURRENCY_RSP).body.playerSoftCurrencyRsp = new MsgPlayerSoftCurrencyRsp { softCurrency = p.Coins };
                    break;
                case MessageId.GameDataUpdateNtyReq:
                    GameDataNty(p, replies);
                    break;
                case MessageId.STOREUPDATEREQ:
                    {
                        string category = b.storeUpdateReq != null ? b.storeUpdateReq.category : "";
                        StoreInfo store = new StoreInfo { category = category };
                        foreach (StoreRow row in m_data.Store.Where(r => r.InStore && string.Equals(r.Category, category, StringComparison.OrdinalIgnoreCase)))
                            store.goods.Add(new StoreGoodsInfo
                            {
                                storeId = row.StoreId, goods = new GameThingInfo { thing = row.Thing, key = row.ThingKey, count = row.Count },
                                currency = row.Currency, price = row.Price, stock = p.Owns(row.Thing, row.ThingKey) ? 0 : 1, priority = row.Priority
                            });
                        if (store.goods.Count == 0) { Reply(replies, MessageId.STORE_UPDATE_RSP, ErrorCode.INVALID_PARAM); break; }
                        Reply(replies, MessageId.STORE_UPDATE_RSP).body.storeUpdateRsp = new MsgStoreUpdateRsp { store = store };
                        break;
                    }
                case MessageId.STOREBUYREQ:
                    Buy(p, b.storeBuyReq != null ? b.storeBuyReq.id : null, MessageId.STORE_BUY_RSP, replies);
                    break;
                case MessageId.STOREEQUIPREQ:
                    {
                        GameThingInfo thing = b.storeEquipReq != null ? b.storeEquipReq.thing : null;
                        if (thing == null || !p.Owns(thing.thing, thing.key) && !p.Items.ContainsKey(thing.key ?? "")) { Reply(replies, MessageId.STORE_EQUIP_RSP, ErrorCode.INVALID_PARAM); break; }
                        bool unload = b.storeEquipReq.unload;
                        if (thing.thing == GameThing.Club && !unload) p.ClubId = thing.key;
                        if (thing.thing == GameThing.Character && !unload) p.CharacterId = thing.key;
                        Reply(replies, MessageId.STORE_EQUIP_RSP).body.storeEquipRsp = new MsgStoreEquipRsp { thing = new GameThingInfo { thing = thing.thing, key = thing.key, count = 1 }, unload = unload };
                        break;
                    }
                case MessageId.ChestOpenReq:
                    Chest(p, b.chestOpenReq, replies);
                    break;
                case MessageId.ID_friendListReq:
                    {
                        MsgFriendListRsp rsp = new MsgFriendListRsp();
                        rsp.friends.AddRange(p.Friends.Select(m_world.Player).Where(o => o != null).Select(Friend));
                        Reply(replies, MessageId.FRIEND_LIST_RSP).body.friendListRsp = rsp;
                        break;
                    }
                case MessageId.ApplyFriendListReq:
                    {
                        MsgApplyFriendListRsp rsp = new MsgApplyFriendListRsp();
                        rsp.friends.AddRange(p.FriendApplications.Select(m_world.Player).Where(o => o != null).Select(Friend));
                        Reply(replies, MessageId.APPLY_FRIEND_LIST_RSP).body.applyFriendListRsp = rsp;
                        break;
                    }
                case MessageId.SEARCHFRIENDREQ:
                    {
                        string text = (b.searchFriendReq != null ? b.searchFriendReq.searchString : "").Trim();
                        MsgSearchFriendRsp rsp = new MsgSearchFriendRsp();
                        rsp.friends.AddRange(m_world.Players.Values.Where(o => o != p && text.Length > 0 &&
                            (o.Name.IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0 || o.UserId.IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0)).Select(Friend));
                        Reply(replies, MessageId.SEARCH_FRIEND_RSP).body.searchFriendRsp = rsp;
                        break;
                    }
                case MessageId.ApplyFriendReq:
                    {
                        PlayerData other = m_world.Player(b.applyFriendReq != null ? b.applyFriendReq.userId : null);
                        AddFriendStatus result;
                        if (other == p) result = AddFriendStatus.SELF;
                        else if (other == null) result = AddFriendStatus.INVALID_APPLY;
                        else if (p.Friends.Contains(other.UserId)) result = AddFriendStatus.APPLY_REPEAT;
                        else if (p.Friends.Count >= ConfigInt("Friend Max", 50)) result = AddFriendStatus.COUNT_LIMIT;
                        else if (other.IsBot || p.FriendApplications.Contains(other.UserId)) { MakeFriends(p, other); result = AddFriendStatus.OK; }
                        else { other.FriendApplications.Add(p.UserId); result = AddFriendStatus.REPEAT; }
                        Reply(replies, MessageId.APPLY_FRIEND_RSP).body.applyFriendRsp = new MsgApplyFriendRsp { friend = other != null ? Friend(other) : null, result = result };
                        break;
                    }
                case MessageId.ApplyFriendReplyReq:
                    {
                        PlayerData other = m_world.Player(b.applyFriendReplyReq != null ? b.applyFriendReplyReq.userId : null);
                        AddFriendStatus result = AddFriendStatus.INVALID_APPLY;
                        if (other != null && p.FriendApplications.Remove(other.UserId))
                        {
                            result = b.applyFriendReplyReq.result ? AddFriendStatus.OK : AddFriendStatus.REPEAT;
                            if (b.applyFriendReplyReq.result) MakeFriends(p, other);
                        }
                        Reply(replies, MessageId.APPLY_FRIEND_REPLY_RSP).body.applyFriendReplyRsp = new MsgApplyFriendReplyRsp { friendInfo = other != null ? Friend(other) : null, result = result };
                        break;
                    }
                case MessageId.REMOVEFRIENDREQ:
                    {
                        PlayerData other = m_world.Player(b.removeFriendReq != null ? b.removeFriendReq.userId : null);
                        if (other != null) { other.Friends.Remove(p.UserId); p.Friends.Remove(other.UserId); }
                        Reply(replies, MessageId.REMOVE_FRIEND_RSP, other == null ? ErrorCode.INVALID_PARAM : ErrorCode.SUCCESS);
                        break;
                    }
                case MessageId.ID_followReq:
                    {
                        PlayerData other = m_world.Player(b.followReq != null ? b.followReq.userId : null);
                        FollowStatus result;
                        if (other == p) result = FollowStatus.SELF;
                        else if (other == null) result = FollowStatus.UNKOWN;
                        else if (p.Following.Contains(other.UserId)) result = FollowStatus.REPEAT;
                        else if (p.Following.Count >= ConfigInt("Follow Max", 100)) result = FollowStatus.COUNT_LIMIT;
                        else { p.Following.Add(other.UserId); result = FollowStatus.OK; }
                        Reply(replies, MessageId.FOLLOW_RSP).body.followRsp = new MsgFollowRsp { result = result, follow = other != null ? Follow(p, other) : null };
                        if (result == FollowStatus.OK) FollowTags(new[] { other.UserId }, replies);
                        break;
                    }
                case MessageId.UnfollowReq:
                    {
                        PlayerData other = m_world.Player(b.unfollowReq != null ? b.unfollowReq.userId : null);
                        if (other == null || !p.Following.Remove(other.UserId)) { Reply(replies, MessageId.UNFOLLOW_RSP, ErrorCode.INVALID_PARAM); break; }
                        Reply(replies, MessageId.UNFOLLOW_RSP).body.unfollowRsp = new MsgUnfollowRsp { userId = other.UserId, name = other.Name };
                        break;
                    }
                case MessageId.FollowListReq:
                    {
                        MsgFollowListRsp rsp = new MsgFollowListRsp();
                        rsp.following.AddRange(p.Following.Select(m_world.Player).Where(o => o != null).Select(o => Follow(p, o)));
                        Reply(replies, MessageId.FOLLOWING_LIST_RSP).body.followListRsp = rsp;
                        break;
                    }
                case MessageId.ID_followerListReq:
                    {
                        // Pages count from 1, as the client asks for them (HttpFollowerListReq).
                        int page = b.followerListReq != null ? Math.Max(1, b.followerListReq.page) : 1;
                        MsgFollowerListRsp rsp = new MsgFollowerListRsp();
                        rsp.followers.AddRange(Followers(p).Skip((page - 1) * 20).Take(20).Select(o => Follow(p, o)));
                        Reply(replies, MessageId.FOLLOWER_LIST_RSP).body.followerListRsp = rsp;
                        break;
                    }
                case MessageId.ID_followPopupReq:
                    {
                        MsgFollowPopupRsp rsp = new MsgFollowPopupRsp();
                        foreach (string userId in b.followPopupReq != null ? b.followPopupReq.players : new List<string>())
                        {
                            PlayerData other = m_world.Player(userId);
                            if (other != null && other != p && p.Following.Add(other.UserId))
                                rsp.following.Add(Follow(p, other));
                        }
                        // The popup's reward (GameDialogFollowSuggest's title: FollowRecommendReward free bet coins).
                        if (rsp.following.Count > 0) p.Coins += ConfigInt("FollowRecommendReward", 1);
                        rsp.softCurrency = p.Coins;
                        Reply(replies, MessageId.FOLLOW_POPUP_RSP).body.followPopupRsp = rsp;
                        FollowTags(rsp.following.Select(f => f.userId), replies);
                        break;
                    }
                case MessageId.BetAutoBetReq:
                    {
                        MsgBetAutoBetReq req = b.betAutoBetReq ?? new MsgBetAutoBetReq();
                        bool ok = m_world.Player(req.userId) != null && req.amount >= 0;
                        if (ok && req.amount == 0) p.AutoBets.Remove(req.userId);
                        else if (ok) p.AutoBets[req.userId] = req.amount;
                        Reply(replies, MessageId.BET_AUTO_BET_RSP).body.betAutoBetRsp = new MsgBetAutoBetRsp { userId = req.userId, amount = ok ? req.amount : 0, status = ok ? AutoBetStatus.AUTO_BET_STATUS_OK : AutoBetStatus.AUTO_BET_STATUS_ERROR };
                        break;
                    }
                case MessageId.BetJoinBetReq:
                    {
                        MsgBetJoinBetReq req = b.betJoinBetReq ?? new MsgBetJoinBetReq();
                        Dictionary<string, KeyValuePair<string, int>> bets = Bets(req.sessionId);
                        ErrorCode err = req.amount <= 0 || bets.ContainsKey(p.UserId) ? ErrorCode.INVALID_PARAM : req.amount > p.Coins ? ErrorCode.NOT_ENOUGH_CURRENCY : ErrorCode.SUCCESS;
                        if (err == ErrorCode.SUCCESS) { p.Coins -= req.amount; bets[p.UserId] = new KeyValuePair<string, int>(req.playerId, req.amount); }
                        Reply(replies, MessageId.BET_JOIN_RSP, err).body.betJoinBetRsp = new MsgBetJoinBetRsp { sessionId = req.sessionId, status = err == ErrorCode.SUCCESS ? BetStatus.BET_STATUS_SUCCESS : BetStatus.BET_STATUS_COINS_NO_EMNOUGH };
                        Reply(replies, MessageId.PRE_CALC_RSP, err).body.preCalcRsp = new MsgPreCalcResponse { id = id.ToString() };
                        GameDataNty(p, replies);
                        break;
                    }
                case MessageId.BetCancelBetReq:
                    {
                        MsgBetCancelBetReq req = b.betCancelBetReq ?? new MsgBetCancelBetReq();
                        Dictionary<string, KeyValuePair<string, int>> bets = Bets(req.sessionId);
                        KeyValuePair<string, int> bet;
                        bool had = bets.TryGetValue(p.UserId, out bet);
                        if (had) { p.Coins += bet.Value; bets.Remove(p.UserId); }
                        Reply(replies, MessageId.BET_CANCEL_RSP).body.betCancelBetRsp = new MsgBetCancelBetRsp { sessionId = req.sessionId, status = had ? BetStatus.BET_CANCEL : BetStatus.BET_NOT_FOUND };
                        Reply(replies, MessageId.PRE_CALC_RSP).body.preCalcRsp = new MsgPreCalcResponse { id = id.ToString() };
                        GameDataNty(p, replies);
                        break;
                    }
                case MessageId.BetSyncDataReq:
                    {
                        string sessionId = b.betSyncDataReq != null ? b.betSyncDataReq.sessionId : "";
                        Dictionary<string, KeyValuePair<string, int>> bets = Bets(sessionId);
                        KeyValuePair<string, int> mine;
                        bets.TryGetValue(p.UserId, out mine);
                        MsgBetSyncDataRsp rsp = new MsgBetSyncDataRsp { sessionId = sessionId, selectPlayer = mine.Key ?? "", amount = mine.Value };
                        foreach (IGrouping<string, KeyValuePair<string, int>> g in bets.Values.GroupBy(v => v.Key))
                            rsp.amountList.Add(new BetAmount { userId = g.Key, amount = g.Sum(v => (long)v.Value) });
                        Reply(replies, MessageId.BET_SYNC_DATA_RSP).body.betSyncDataRsp = rsp;
                        break;
                    }
                case MessageId.BetReceiveRewardReq:
                    {
                        string sessionId = b.betReceiveRewardReq != null ? b.betReceiveRewardReq.sessionId : "";
                        Match match = m_world.MatchByToken(sessionId);
                        Dictionary<string, KeyValuePair<string, int>> bets = Bets(sessionId);
                        KeyValuePair<string, int> mine;
                        bool hasBet = bets.TryGetValue(p.UserId, out mine);
                        bool ready = match != null && match.Finished;
                        int reward = hasBet && ready && mine.Key == match.WinnerId ? mine.Value * 2 : 0;
                        if (hasBet && ready) { p.Coins += reward; bets.Remove(p.UserId); }
                        Reply(replies, MessageId.BET_RECEIVE_REWARD_RSP).body.betReceiveRewardRsp = new MsgBetReceiveRewardRsp
                        {
                            sessionId = sessionId, rewardsReady = ready, hasBet = hasBet, winerId = ready ? match.WinnerId : "", selectId = mine.Key ?? "", reward = reward
                        };
                        GameDataNty(p, replies);
                        break;
                    }
                case MessageId.LeaderBoardReq:
                    {
                        MsgLeaderBoardRsp rsp = new MsgLeaderBoardRsp();
                        rsp.entries.AddRange(m_world.Players.Values.OrderByDescending(Score).ThenBy(o => o.UserId).Take(50)
                            .Select(o => new LeaderBoardEntry { userid = o.UserId, icon = o.Avatar, name = o.Name, rank = Rank(o), point = Score(o) }));
                        Reply(replies, MessageId.LEADER_BOARD_RSP).body.leaderBoardRsp = rsp;
                        break;
                    }
                case MessageId.SkillUpgradeReq:
                    {
                        string skillId = b.skillUpgradeReq != null ? b.skillUpgradeReq.skillId : "";
                        SkillRow row = m_data.Skills.Find(s => s.SkillId == skillId);
                        int level;
                        p.Skills.TryGetValue(skillId ?? "", out level);
                        bool ok = row != null && level < row.LevelMax && p.SkillPoint >= row.UpgradeCost && SkillUnlocked(p, row, level);
                        if (ok) { p.SkillPoint -= row.UpgradeCost; p.Skills[skillId] = level + 1; }
                        Reply(replies, MessageId.PRE_CALC_RSP, ok ? ErrorCode.SUCCESS : ErrorCode.ERROR_SKILL_MISMATCH).body.preCalcRsp = new MsgPreCalcResponse { id = id.ToString() };
                        // Refused too: the skills as they stand, since ERROR_SKILL_MISMATCH (the client's resync trigger) has no
                        // wire value in EvnoRia and goes out as UNKNOWN, which PreCalcClient leaves alone.
                        Reply(replies, MessageId.SKILL_UPDATE_RSP).body.skillUpdateRsp = Skills(p);
                        GameDataNty(p, replies);
                        break;
                    }
                case MessageId.SKILLRESETREQ:
                    {
                        int cost = p.Skills.Sum(skill => (m_data.Skills.Find(s => s.SkillId == skill.Key) ?? new SkillRow()).UpgradeCost * skill.Value) * ConfigInt("CostOfSkillResetBySum", 0);
                        if (cost > p.Gems) { Reply(replies, MessageId.SKILL_UPDATE_RSP, ErrorCode.NOT_ENOUGH_CURRENCY); break; }
                        p.Gems -= cost;
                        foreach (KeyValuePair<string, int> skill in p.Skills)
                        {
                            SkillRow row = m_data.Skills.Find(s => s.SkillId == skill.Key);
                            p.SkillPoint += (row != null ? row.UpgradeCost : 1) * skill.Value;
                        }
                        p.Skills.Clear();
                        Reply(replies, MessageId.SKILL_UPDATE_RSP).body.skillUpdateRsp = Skills(p);
                        GameDataNty(p, replies);
                        break;
                    }
                case MessageId.SKILLUPDATEREQ:
                    Reply(replies, MessageId.SKILL_UPDATE_RSP).body.skillUpdateRsp = Skills(p);
                    break;
                case MessageId.MiniGameListReq:
                    Reply(replies, MessageId.MINI_GAME_LIST_RSP).body.miniGameListRsp = MiniGames(p);
                    break;
                case MessageId.OnCallListWaitingReq:
                    {
                        int count = b.onCallListWaitingReq != null && b.onCallListWaitingReq.count > 0 ? b.onCallListWaitingReq.count : 10;
                        MsgOnCallListWaitingRsp rsp = new MsgOnCallListWaitingRsp();
                        foreach (PlayerData o in m_world.Players.Values.Where(o => o != p && (o.SearchCourse != null || o.IsBot)).Take(count))
                        {
                            string course = o.SearchCourse ?? m_data.Courses.Where(c => c.RequireLevel <= p.Level).Select(c => c.CourseId).FirstOrDefault();
                            if (course != null)
                                rsp.players.Add(new MemOnCallServicePlayerInfo { playerId = o.UserId, courseId = course, isLive = false, waitSeconds = (float)(DateTime.UtcNow - o.SearchStarted).TotalSeconds, playerName = o.Name, playerAvatar = o.Avatar, updateTimestamp = World.NowMs() });
                        }
                        Reply(replies, MessageId.ON_CALL_LIST_WAITING_RSP).body.onCallListWaitingRsp = rsp;
                        break;
                    }
                case MessageId.TVChannelSelectReq:
                    {
                        string channel = b.tvChannelSelectReq != null ? b.tvChannelSelectReq.channelId : "";
                        bool known = m_data.TvChannels.Contains(channel);
                        Reply(replies, MessageId.TV_CHANNEL_SELECT_RSP).body.tvChannelSelectRsp = new MsgTVChannelSelectRsp
                        {
                            channelId = channel, connectStatus = known ? TVChannelConnectStatus.Connecting : TVChannelConnectStatus.Disabled,
                            serverIPAddress = known ? "127.0.0.1" : "", serverPort = known ? m_world.SessionPort : 0
                        };
                        break;
                    }
                case MessageId.PLAYERSELECTCOURSEREQ:
                    SelectCourse(p, b.playerSelectCourseReq ?? new MsgPlayerSelectCourseReq(), replies);
                    break;
                case MessageId.PLAYERMATCHPOLLREQ:
                    Reply(replies, MessageId.PLAYER_POLL_RSP).body.playerMatchPollRsp = new MsgPlayerMatchPollRsp
                    {
                        status = p.LastMatch != null && !p.LastMatch.Finished ? MatchStatus.Matched : p.SearchCourse != null ? MatchStatus.Pending : MatchStatus.Failed,
                        info = Info(p), stats = Stats(p)
                    };
                    break;
                case MessageId.PLAYERSELECTWATCHCHANNELREQ:
                    {
                        Match live = m_world.LiveMatch();
                        if (live == null && m_data.Courses.Count > 0 && m_data.Courses[0].Holes.Count > 0)
                            live = m_world.BotMatch(m_data.Courses[0].CourseId);
                        MsgPlayerSelectWatchChannelRsp rsp = new MsgPlayerSelectWatchChannelRsp { channelStatus = live == null ? ChannelStatus.POLL : ChannelStatus.WATCHING };
                        if (live != null)
                        {
                            rsp.activeGameSession = live.Token;
                            rsp.player1id = live.Player1;
                            rsp.player2id = live.Player2;
                            rsp.gameSessionInfo = new MemGameSessionInfo { sessionId = live.SessionId, sessionName = live.CourseId, serverAddress = "127.0.0.1", serverPort = m_world.SessionPort, maxPlayers = 2 };
                        }
                        Reply(replies, MessageId.PLAYER_SELECT_WATCH_CHANNEL_RSP).body.playerSelectWatchChannelRsp = rsp;
                        break;
                    }
                case MessageId.PlayerGolfRewardsReq:
                    GolfRewards(p, replies);
                    break;
                case MessageId.PREMIUMSHOPPREBUYREQ:
                    {
                        string package = b.premiumShopPreBuyReq != null ? b.premiumShopPreBuyReq.packageId : "";
                        bool ok = m_data.Store.Any(r => r.StoreId == package && r.Currency == GameThing.Currency_RealMoney);
                        Reply(replies, MessageId.PREMIUM_SHOP_PRE_BUY_RSP, ok ? ErrorCode.SUCCESS : ErrorCode.INVALID_PARAM);
                        break;
                    }
                case MessageId.PREMIUMSHOPCONFIRMREQ:
                    {
                        MsgNewPremiumShopConfirmReq req = b.newPremiumShopConfirmReq ?? new MsgNewPremiumShopConfirmReq();
                        // storeId names the app store (google, apple); storeProductId is its product id.
                        StoreRow row = m_data.Store.Find(r => r.Currency == GameThing.Currency_RealMoney && !string.IsNullOrEmpty(req.storeProductId) && (req.storeId == "apple" ? r.AppleProductId : r.GoogleProductId) == req.storeProductId);
                        if (row == null || string.IsNullOrEmpty(req.transactionId)) { Reply(replies, MessageId.PREMIUM_SHOP_BUY_RSP, ErrorCode.INVALID_PARAM); break; }
                        if (m_transactions.Add(req.transactionId)) p.Give(row.Thing, row.ThingKey, row.Count);
                        Reply(replies, MessageId.PREMIUM_SHOP_BUY_RSP).body.storeBuyRsp = new MsgStoreBuyRsp { id = row.StoreId, thing = new GameThingInfo { thing = row.Thing, key = row.ThingKey, count = row.Count } };
                        GameDataNty(p, replies);
                        break;
                    }
                case MessageId.TutorialProgressReq:
                    if (b.tutorialProgressReq != null) p.TutorialProgress = b.tutorialProgressReq.tutorialProgress;
                    break;
                case MessageId.MailListReq:
                    Reply(replies, MessageId.MAIL_LIST_RSP).body.mailListRsp = new MsgMailListRsp();
                    break;
                case MessageId.SessionCreateServerReq:
                    Reply(replies, MessageId.SESSION_CREATE_SERVER_RSP).body.sessionCreateServerRsp = new MsgSessionCreateServerRsp { serverId = "session_" + m_world.SessionPort, serverName = "session", serverAddress = "127.0.0.1", serverPort = m_world.SessionPort };
                    break;
                case MessageId.ClientError:
                    Console.Error.WriteLine("client error from " + p.UserId + ": " + (b.clientError != null ? b.clientError.errorMessage : ""));
                    break;
                case MessageId.HeartbeatReq:
                case MessageId.DeviceInfoUpdateReq:
                    break;
                default:
                    Console.Error.WriteLine("MainServer: no handler for " + id);
                    break;
            }
        }

        private Dictionary<string, KeyValuePair<string, int>> Bets(string sessionId)
        {
            Dictionary<string, KeyValuePair<string, int>> bets;
            if (!m_world.Bets.TryGetValue(sessionId ?? "", out bets))
                m_world.Bets[sessionId ?? ""] = bets = new Dictionary<string, KeyValuePair<string, int>>();
            return bets;
        }

        private void MakeFriends(PlayerData a, PlayerData b)
        {
            a.Friends.Add(b.UserId);
            b.Friends.Add(a.UserId);
            a.FriendApplications.Remove(b.UserId);
            b.FriendApplications.Remove(a.UserId);
        }

        private IEnumerable<PlayerData> Followers(PlayerData p)
        {
            return m_world.Players.Values.Where(o => o.Following.Contains(p.UserId));
        }

        private static int Score(PlayerData p)
        {
            return p.GamesWon * 100 + p.Xp;
        }

        private int Rank(PlayerData p)
        {
            return 1 + m_world.Players.Values.Count(o => Score(o) > Score(p));
        }

        private FriendInfo Friend(PlayerData o)
        {
            return new FriendInfo { userId = o.UserId, name = o.Name, avatar = o.Avatar, state = InGame(o) ? PlayerState.InGame : o.IsBot || m_world.Logins.Values.Any(l => l.UserId == o.UserId) ? PlayerState.Online : PlayerState.Offline };
        }

        private bool InGame(PlayerData o)
        {
            return m_world.Matches.Values.Any(m => !m.Finished && (m.Player1 == o.UserId || m.Player2 == o.UserId));
        }

        /// <summary>ONE_SIGNAL_TAG_NTY adding the push tag of each player now followed (OneSignalTagFollowing + id), which the client deletes on an unfollow (FollowMgr).</summary>
        private void FollowTags(IEnumerable<string> userIds, List<MsgProto> replies)
        {
            string prefix;
            m_data.Config.TryGetValue("OneSignalTagFollowing", out prefix);
            MsgOneSignalTagNty nty = new MsgOneSignalTagNty();
            nty.tags.AddRange(userIds.Select(id => new OneSignalTag { tagName = prefix + id, tagValue = "1" }));
            if (nty.tags.Count > 0) Reply(replies, MessageId.ONE_SIGNAL_TAG_NTY).body.oneSignalTagNty = nty;
        }

        private FollowInfo Follow(PlayerData me, PlayerData o)
        {
            int autobet;
            me.AutoBets.TryGetValue(o.UserId, out autobet);
            return new FollowInfo
            {
                userId = o.UserId, name = o.Name, avatar = o.Avatar, state = Friend(o).state, autobetAmount = autobet, socialPoint = o.SocialPoint,
                socialLevel = o.SocialLevel, followerQuantity = Followers(o).Count(), hearts = o.Hearts, live = InGame(o)
            };
        }

        private MsgFollowSuggestNty Suggestions(PlayerData p)
        {
            MsgFollowSuggestNty nty = new MsgFollowSuggestNty();
            nty.players.AddRange(m_world.Players.Values.Where(o => o != p && !p.Following.Contains(o.UserId)).OrderByDescending(Score).Take(5).Select(o => Follow(p, o)));
            return nty;
        }

        private MemPlayerInfo Info(PlayerData p)
        {
            return new MemPlayerInfo
            {
                name = p.Name, level = p.Level, avatarName = p.Avatar, characterId = p.CharacterId, score = Score(p), xp = p.Xp, vipPoints = p.VipPoints,
                rank = Rank(p), socialPoint = p.SocialPoint, skillPoint = p.SkillPoint, userMessage = p.Message, liveGames = 0, socialLevel = p.SocialLevel, hearts = p.Hearts
            };
        }

        private static MemPlayerStats Stats(PlayerData p)
        {
            return new MemPlayerStats
            {
                gamesWon = p.GamesWon, gamesLost = p.GamesLost, currentWinStreak = p.WinStreak, longestWinStreak = p.LongestWinStreak,
                gamesUnderPar = p.GamesUnderPar, holesInOne = p.HolesInOne
            };
        }

        private static MemGolfBag Bag(PlayerData p)
        {
            MemGolfBag bag = new MemGolfBag { clubInfo = new MemClubInfo { clubId = p.ClubId, level = 0, rarity = Rarity.Normal, gameWon = p.GamesWon, gameLost = p.GamesLost } };
            foreach (GameThingInfo item in p.Items.Values)
            {
                if (item.thing == GameThing.Boost) bag.boostInfo.Add(new MemBoostInfo { boostId = item.key, quantity = item.count });
                if (item.thing == GameThing.Spell) bag.spellInfo.Add(new MemSpellInfo { spellId = item.key, quantity = item.count });
            }
            return bag;
        }

        private MemGeneralInventory Inventory(PlayerData p)
        {
            MemGeneralInventory inventory = new MemGeneralInventory();
            inventory.items.AddRange(p.Items.Values.Select(i => new GameThingInfo { thing = i.thing, key = i.key, count = i.count }));
            return inventory;
        }

        private MsgPlayerLoadRsp Load(PlayerData p)
        {
            MsgPlayerLoadRsp rsp = new MsgPlayerLoadRsp
            {
                userId = p.UserId, info = Info(p), currency = Currency(p), stats = Stats(p), golfbag = Bag(p), clubInventory = new MemClubInventory(),
                serverTime = World.NowMs(), timeZoneOffset = 0, timeZoneClientTOServer = 0, gmPassTime = 0, followingQuantity = p.Following.Count,
                followMeQuantity = Followers(p).Count(), worldRank = Rank(p), tutorialProgress = p.TutorialProgress, generalInventory = Inventory(p),
                chatToken = "chat_" + p.UserId, miniGameNextChangeTime = NextDay()
            };
            rsp.clubInventory.clubs.AddRange(p.Clubs.Select(c => new MemClubInfo { clubId = c, level = 0, rarity = Rarity.Normal }));
            rsp.characters.AddRange(p.Characters);
            rsp.chestList.AddRange(p.Chests.Select(c => new ChestInfo { slot = c.slot, chestId = c.chestId, canOpenTime = c.canOpenTime }));
            rsp.masteries.AddRange(p.Masteries.Values);
            rsp.skillInvenotry.AddRange(Skills(p).skillInvenotry);
            rsp.miniGamePlays.AddRange(MiniGames(p).miniGamePlays);
            rsp.reactionChatInventory.AddRange(p.Items.Values.Where(i => i.thing == GameThing.ReactionChat).Select(i => i.key));
            return rsp;
        }

        private static MemCurrency Currency(PlayerData p)
        {
            MemCurrency currency = new MemCurrency();
            currency.currencies.AddRange(p.Currencies);
            return currency;
        }

        /// <summary>The skill tree's locks for the next upgrade: player level (growing with the skill's level), VIP level, front skills.</summary>
        private bool SkillUnlocked(PlayerData p, SkillRow row, int level)
        {
            int vip = m_data.VipLevels.Where(v => v.Key <= p.VipPoints).Select(v => v.Value).DefaultIfEmpty(1).Max();
            if (p.Level < Math.Max(level - 1, 0) * row.GrowStep + row.RequireLevel || (level == 0 && vip < row.RequireVip)) return false;
            int front;
            return level > 0 || row.FrontSkills.All(f => p.Skills.TryGetValue(f, out front) && front >= row.FrontLevel);
        }

        private static MsgSkillUpdateRsp Skills(PlayerData p)
        {
            MsgSkillUpdateRsp rsp = new MsgSkillUpdateRsp { skillPoint = p.SkillPoint };
            rsp.skillInvenotry.AddRange(p.Skills.Select(s => new MemSkill { skillId = s.Key, level = s.Value }));
            return rsp;
        }

        private static long NextDay()
        {
            return new DateTimeOffset(DateTime.UtcNow.Date.AddDays(1)).ToUnixTimeMilliseconds();
        }

        private MsgMiniGameListRsp MiniGames(PlayerData p)
        {
            MsgMiniGameListRsp rsp = new MsgMiniGameListRsp { nextChangeTime = NextDay() };
            foreach (CourseType type in m_data.MiniGameTypes)
            {
                int played;
                p.MiniGamePlays.TryGetValue(type, out played);
                int free = m_data.MiniGameFreePlays[type];
                rsp.miniGamePlays.Add(new MemMiniGamePlay
                {
                    courseType = type, date = new DateTimeOffset(DateTime.UtcNow.Date).ToUnixTimeMilliseconds(),
                    freePlayTimes = Math.Max(0, free - played), extraPlayedTimes = Math.Max(0, played - free)
                });
            }
            return rsp;
        }

        /// <summary>The player's currencies and counters as they now stand (currencies are absolute).</summary>
        public void GameDataNty(PlayerData p, List<MsgProto> replies)
        {
            GameDataSync data = new GameDataSync
            {
                level = p.Level, vipPoints = p.VipPoints, socialLevel = p.SocialLevel, socialPoint = p.SocialPoint, skillPoint = p.SkillPoint,
                needUpdateIneventory = true, generalIneventory = Inventory(p)
            };
            data.currencies.AddRange(p.Currencies);
            Reply(replies, MessageId.GAME_DATA_NTY).body.gameDataUpdateNty = new MsgGameDataUpdateNty { data = data };
        }

        private void Buy(PlayerData p, string storeId, MessageId rspId, List<MsgProto> replies)
        {
            StoreRow row = m_data.Store.Find(r => r.StoreId == storeId);
            if (row == null || !row.InStore || row.MinLevel > p.Level || p.Owns(row.Thing, row.ThingKey)) { Reply(replies, rspId, ErrorCode.INVALID_PARAM); return; }
            int currency = PlayerData.CurrencyIndex(row.Currency);
            if (currency >= 0 && p.Currencies[currency] < row.Price) { Reply(replies, rspId, ErrorCode.NOT_ENOUGH_CURRENCY); return; }
            if (currency >= 0) p.Currencies[currency] -= row.Price;
            p.Give(row.Thing, row.ThingKey, row.Count);
            Reply(replies, rspId).body.storeBuyRsp = new MsgStoreBuyRsp { id = row.StoreId, thing = new GameThingInfo { thing = row.Thing, key = row.ThingKey, count = row.Count } };
            GameDataNty(p, replies);
        }

        private void Chest(PlayerData p, MsgPlayerChestOpenReq req, List<MsgProto> replies)
        {
            ChestInfo chest = req != null ? p.Chests.Find(c => c.slot == req.chestSlot) : null;
            ChestRow row = chest != null ? m_data.Chest(chest.chestId) : null;
            if (row == null) { Reply(replies, MessageId.CHEST_OPEN_RSP, ErrorCode.INVALID_PARAM); return; }
            long now = World.NowMs();
            MsgPlayerChestOpenRsp rsp = new MsgPlayerChestOpenRsp { chestSlot = chest.slot, option = req.option };
            if (req.option == ChestOptionType.COT_OP_UNLOCK)
            {
                if (chest.canOpenTime == 0 && !p.Chests.Any(c => c.canOpenTime > now))
                    chest.canOpenTime = now + row.CostTime * 1000L;
                rsp.chestOpenTime = chest.canOpenTime;
                Reply(replies, MessageId.CHEST_OPEN_RSP).body.chestOpenRsp = rsp;
                return;
            }
            if (req.option == ChestOptionType.COT_OP_DESTROY)
            {
                p.Chests.Remove(chest);
                Reply(replies, MessageId.CHEST_OPEN_RSP).body.chestOpenRsp = rsp;
                return;
            }
            bool ready = chest.canOpenTime > 0 && chest.canOpenTime <= now;
            if (!ready && req.useGem)
            {
                int cost = m_data.ChestGemCost(row, chest.canOpenTime > now ? (chest.canOpenTime - now) / 1000.0 : row.CostTime);
                if (cost > p.Gems) { Reply(replies, MessageId.CHEST_OPEN_RSP, ErrorCode.NOT_ENOUGH_CURRENCY); return; }
                p.Gems -= cost;
                ready = true;
            }
            if (ready)
            {
                p.Chests.Remove(chest);
                rsp.openSuccess = true;
                int coins = m_random.Next(row.CoinMin, Math.Max(row.CoinMin, row.CoinMax) + 1);
                rsp.rewards.Add(new GameThingInfo { thing = GameThing.BetCoin, key = "", count = coins });
                for (int i = 0; i < row.LootCount && row.Loot.Count > 0; i++)
                {
                    KeyValuePair<GameThing, string> loot = row.Loot[m_random.Next(row.Loot.Count)];
                    rsp.rewards.Add(new GameThingInfo { thing = loot.Key, key = loot.Value, count = 1 });
                }
                foreach (GameThingInfo reward in rsp.rewards)
                    p.Give(reward.thing, reward.key, reward.count);
            }
            rsp.chestOpenTime = chest.canOpenTime;
            Reply(replies, MessageId.CHEST_OPEN_RSP).body.chestOpenRsp = rsp;
            GameDataNty(p, replies);
        }

        private void SelectCourse(PlayerData p, MsgPlayerSelectCourseReq req, List<MsgProto> replies)
        {
            CourseRow course = m_data.Course(req.courseId);
            if (course == null || course.Holes.Count == 0 || course.RequireLevel > p.Level) { Reply(replies, MessageId.PLAYER_SELECT_COURSE_RSP, ErrorCode.INVALID_PARAM); return; }
            // Coins short of the entry are bought with gems at CashToCoinExchangeRate, rounded up (GameDialogBuyCoinForMatch).
            int rate = ConfigInt("CashToCoinExchangeRate", 10), gemsForCoins = p.Coins < course.Cost ? (course.Cost - p.Coins + rate - 1) / rate : 0;
            if (gemsForCoins > p.Gems) { p.SearchCourse = null; Reply(replies, MessageId.PLAYER_SELECT_COURSE_RSP, ErrorCode.NOT_ENOUGH_CURRENCY); return; }
            MsgPlayerSelectCourseRsp rsp = new MsgPlayerSelectCourseRsp { courseId = course.CourseId, isPvp = req.isPvP, isLive = req.isLive, error = CourseSelectError.Success };
            if (req.initialReq || p.SearchCourse != course.CourseId)
            {
                // The first request opens a search; the next poll finds the bot.
                p.SearchCourse = course.CourseId;
                p.SearchStarted = DateTime.UtcNow;
                rsp.noMatch = true;
                Reply(replies, MessageId.PLAYER_SELECT_COURSE_RSP).body.playerSelectCourseRsp = rsp;
                return;
            }
            p.SearchCourse = null;
            if (m_data.MiniGameTypes.Contains(course.Type))
            {
                // Past the day's free plays a play costs gems (ResMiniGame.CalcuateNextExtraPlayCost), up to the most paid plays.
                int played, paid = (p.MiniGamePlays.TryGetValue(course.Type, out played) ? played : 0) - m_data.MiniGameFreePlays[course.Type];
                int[] extra = m_data.MiniGameExtraCost[course.Type];
                int cost = paid < 0 ? 0 : extra[0] + paid * extra[1];
                if (paid >= extra[2] || cost > p.Gems) { Reply(replies, MessageId.PLAYER_SELECT_COURSE_RSP, paid >= extra[2] ? ErrorCode.INVALID_PARAM : ErrorCode.NOT_ENOUGH_CURRENCY); return; }
                p.Gems -= cost;
                p.MiniGamePlays[course.Type] = played + 1;
            }
            p.Gems -= gemsForCoins;
            p.Coins = Math.Max(0, p.Coins - course.Cost);
            int n = m_world.Next();
            // A party cup is played alone; a mini-game (the party cup among them) uses up one of the day's plays.
            bool partyCup = course.Type == CourseType.COURSE_TYPE_MINIGAME_PARTY_CUP;
            Match match = new Match { SessionId = "game_" + n, Token = "token_" + n + "_" + Guid.NewGuid().ToString("N").Substring(0, 8), CourseId = course.CourseId, Player1 = p.UserId, Player2 = partyCup ? "" : m_world.Bot.UserId };
            m_world.Matches[match.SessionId] = match;
            p.LastMatch = match;
            p.RewardsTaken = false;
            rsp.noMatch = false;
            rsp.sessionId = match.SessionId;
            rsp.sessionToken = match.Token;
            rsp.playerAuthToken = match.Token;
            rsp.serverName = "session";
            rsp.serverAddress = "127.0.0.1";
            rsp.serverPort = m_world.SessionPort;
            rsp.player1Id = match.Player1;
            rsp.player2Id = match.Player2;
            rsp.currency = Currency(p);
            Reply(replies, MessageId.PLAYER_SELECT_COURSE_RSP).body.playerSelectCourseRsp = rsp;
            GameDataNty(p, replies);
        }

        private void GolfRewards(PlayerData p, List<MsgProto> replies)
        {
            Match match = p.LastMatch;
            MsgPlayerGolfRewardsRsp rsp = new MsgPlayerGolfRewardsRsp { pending = match != null && !match.Finished };
            if (match == null || !match.Finished)
            {
                Reply(replies, MessageId.PLAYER_GOLF_REWARDS_RSP).body.playerGolfRewardsRsp = rsp;
                return;
            }
            CourseRow course = m_data.Course(match.CourseId);
            bool win = match.WinnerId == p.UserId;
            bool first = match.Player1 == p.UserId;
            rsp.win = win;
            rsp.courseId = match.CourseId;
            rsp.ownerScore = first ? match.Score1 : match.Score2;
            rsp.opponentScore = first ? match.Score2 : match.Score1;
            rsp.baseRewardCoin = win && course != null ? course.Payout : 0;
            rsp.playerXp = win ? 50 : 10;
            rsp.socialPoint = 1;
            if (win && rsp.baseRewardCoin > 0)
                rsp.rewards.Add(new GameThingInfo { thing = GameThing.BetCoin, key = "", count = rsp.baseRewardCoin });
            if (!p.RewardsTaken)
            {
                p.RewardsTaken = true;
                p.Coins += rsp.baseRewardCoin;
                p.Xp += rsp.playerXp;
                p.SocialPoint += rsp.socialPoint;
                while (p.Level - 1 < m_data.XpToNextLevel.Count && p.Xp >= m_data.XpToNextLevel[p.Level - 1])
                {
                    p.Xp -= m_data.XpToNextLevel[p.Level - 1];
                    p.Level++;
                    p.SkillPoint++;
                }
                if (win) { p.GamesWon++; p.WinStreak++; p.LongestWinStreak = Math.Max(p.LongestWinStreak, p.WinStreak); }
                else { p.GamesLost++; p.WinStreak = 0; }
                if (course != null && rsp.ownerScore < course.Pars.Sum()) p.GamesUnderPar++;
                MemMastery mastery;
                if (!p.Masteries.TryGetValue(match.CourseId, out mastery))
                    p.Masteries[match.CourseId] = mastery = new MemMastery { courseId = match.CourseId, level = 1, point = 0 };
                mastery.point += win ? 2 : 1;
                // A course's mastery starts at level 1 (Player.GetMastery); its level's row's points (the course card's need) reach the next level and give the row's rewards.
                SortedDictionary<int, int> levels;
                int oldLevel = mastery.level;
                if (m_data.Mastery.TryGetValue(match.CourseId, out levels))
                    mastery.level = levels.Where(l => l.Value <= mastery.point).Select(l => l.Key + 1).DefaultIfEmpty(1).Max();
                Dictionary<int, List<GameThingInfo>> levelRewards;
                for (int level = oldLevel + 1; level <= mastery.level && m_data.MasteryRewards.TryGetValue(match.CourseId, out levelRewards); level++)
                {
                    MasteryReward reward = new MasteryReward { mastertyId = match.CourseId, masteryLevel = level };
                    foreach (GameThingInfo thing in levelRewards.ContainsKey(level - 1) ? levelRewards[level - 1] : new List<GameThingInfo>())
                    {
                        reward.rewards.Add(new GameThingInfo { thing = thing.thing, key = thing.key, count = thing.count });
                        p.Give(thing.thing, thing.key, thing.count);
                    }
                    match.MasteryRewards.Add(reward);
                }
                if (win && p.Chests.Count < 4 && m_data.Chests.Count > 0)
                {
                    int slot = Enumerable.Range(0, 4).First(s => p.Chests.All(c => c.slot != s));
                    ChestInfo chest = new ChestInfo { slot = slot, chestId = m_data.Chests[(p.GamesWon - 1) % m_data.Chests.Count].ChestId, canOpenTime = 0 };
                    p.Chests.Add(chest);
                    match.RewardChest = new ChestInfo { slot = chest.slot, chestId = chest.chestId, canOpenTime = 0 };
                }
            }
            rsp.chest = match.RewardChest;
            rsp.masteryRewards.AddRange(match.MasteryRewards);
            rsp.rank = Rank(p);
            Reply(replies, MessageId.PLAYER_GOLF_REWARDS_RSP).body.playerGolfRewardsRsp = rsp;
            MemMastery m;
            if (p.Masteries.TryGetValue(match.CourseId, out m))
                Reply(replies, MessageId.MASTERY_UPDATE_RSP).body.masteryUpdateRsp = new MsgMasteryUpdateRsp { mastery = new MemMastery { courseId = m.courseId, level = m.level, point = m.point } };
            GameDataNty(p, replies);
        }

        /// <summary>
        /// A GM command on the in-memory player; the text says what it did ("invalid ..." when it did nothing).
        /// </summary>
        public string Gm(PlayerData p, string cmd, string[] args)
        {
            int amount = 0;
            bool hasAmount = args.Length > 0 && int.TryParse(args[args.Length - 1], out amount);
            switch (cmd)
            {
                case "addcoin":
                case "addcoins":
                    if (!hasAmount) break;
                    p.Coins += amount;
                    return "added " + amount + " coins to " + p.UserId + ": now " + p.Coins;
                case "addgem":
                case "addgems":
                case "addcash":
                    if (!hasAmount) break;
                    p.Gems += amount;
                    return "added " + amount + " gems to " + p.UserId + ": now " + p.Gems;
                case "addskillpoint":
                    if (!hasAmount) break;
                    p.SkillPoint += amount;
                    return "added " + amount + " skill points to " + p.UserId + ": now " + p.SkillPoint;
                case "addvip":
                    if (!hasAmount) break;
                    p.VipPoints += amount;
                    return "added " + amount + " vip points to " + p.UserId + ": now " + p.VipPoints;
                case "addxp":
                    if (!hasAmount) break;
                    p.Xp += amount;
                    return "added " + amount + " xp to " + p.UserId + ": now " + p.Xp;
                case "setlevel":
                    if (!hasAmount || amount < 1) break;
                    p.Level = amount;
                    return "set level of " + p.UserId + " to " + p.Level;
                case "additem":
                    {
                        GameThing thing;
                        if (args.Length < 2 || !Enum.TryParse(args[0], true, out thing)) break;
                        int count = args.Length > 2 && hasAmount ? amount : 1;
                        p.Give(thing, args[1], count);
                        return "gave " + count + " " + thing + " " + args[1] + " to " + p.UserId;
                    }
                case "addchest":
                    {
                        ChestRow row = args.Length > 0 ? m_data.Chest(args[0]) : null;
                        if (row == null || p.Chests.Count >= 4) break;
                        int slot = Enumerable.Range(0, 4).First(s => p.Chests.All(c => c.slot != s));
                        p.Chests.Add(new ChestInfo { slot = slot, chestId = row.ChestId, canOpenTime = 0 });
                        return "added chest " + row.ChestId + " in slot " + slot + " for " + p.UserId;
                    }
                case "player":
                    return p.UserId + " " + p.Name + ": level " + p.Level + ", xp " + p.Xp + ", coins " + p.Coins + ", gems " + p.Gems + ", skill points " + p.SkillPoint +
                           ", chests " + p.Chests.Count + ", won " + p.GamesWon + ", lost " + p.GamesLost;
            }
            return "invalid command " + cmd + " " + string.Join(" ", args) + " (addcoin N, addgem N, addskillpoint N, addvip N, addxp N, setlevel N, additem THING KEY [N], addchest ID, player)";
        }
    }
}
