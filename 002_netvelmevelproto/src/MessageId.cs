/*
 * Lists message-type numbers as a protobuf-net enum. Only members with a ProtoEnum attribute
 * introduce numbers; every later member is an alias set equal to one of them, and several numbers
 * answer to three or four names. An enum value is only its number, so names that share one compare
 * equal, a switch can carry only one of them as a case label, and ToString or Enum.GetName may
 * return any of the names. Code that compares by value or casts from int is unaffected by which
 * alias it spells.
 */
namespace net.velmevel.proto
{
    [global::ProtoBuf.ProtoContract(Name = @"MessageId")]
    public enum MessageId
    {

        /// <summary>
        /// Wire numbers are not contiguous: after 121 the next is 150, then 160, then 201. Casting
        /// a missing number such as 122 to MessageId still compiles and runs, but Enum.IsDefined
        /// returns false for it.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"eTestNull", Value = 99)]
        eTestNull = 99,
        [global::ProtoBuf.ProtoEnum(Name = @"eTestBase", Value = 100)]
        eTestBase = 100,
        [global::ProtoBuf.ProtoEnum(Name = @"eTestBoundary", Value = 101)]
        eTestBoundary = 101,
        [global::ProtoBuf.ProtoEnum(Name = @"eTestOccupation", Value = 102)]
        eTestOccupation = 102,
        [global::ProtoBuf.ProtoEnum(Name = @"eTestMailRewards", Value = 103)]
        eTestMailRewards = 103,
        [global::ProtoBuf.ProtoEnum(Name = @"eTestGambling", Value = 104)]
        eTestGambling = 104,
        [global::ProtoBuf.ProtoEnum(Name = @"eTestRequestJson", Value = 105)]
        eTestRequestJson = 105,
        [global::ProtoBuf.ProtoEnum(Name = @"eTestRequestPbc", Value = 106)]
        eTestRequestPbc = 106,
        [global::ProtoBuf.ProtoEnum(Name = @"eTestCustomProto", Value = 107)]
        eTestCustomProto = 107,
        [global::ProtoBuf.ProtoEnum(Name = @"eTestAccount", Value = 108)]
        eTestAccount = 108,
        [global::ProtoBuf.ProtoEnum(Name = @"eTestJson", Value = 109)]
        eTestJson = 109,
        [global::ProtoBuf.ProtoEnum(Name = @"eTestPbc", Value = 110)]
        eTestPbc = 110,
        [global::ProtoBuf.ProtoEnum(Name = @"eTestMoney", Value = 111)]
        eTestMoney = 111,
        [global::ProtoBuf.ProtoEnum(Name = @"eTestSendMail", Value = 112)]
        eTestSendMail = 112,
        [global::ProtoBuf.ProtoEnum(Name = @"eTestSpatial", Value = 113)]
        eTestSpatial = 113,
        [global::ProtoBuf.ProtoEnum(Name = @"eTestLuaJson", Value = 114)]
        eTestLuaJson = 114,
        [global::ProtoBuf.ProtoEnum(Name = @"eTestLuaPbc", Value = 115)]
        eTestLuaPbc = 115,
        [global::ProtoBuf.ProtoEnum(Name = @"eTestLuaLocal", Value = 116)]
        eTestLuaLocal = 116,
        [global::ProtoBuf.ProtoEnum(Name = @"eTestFactionWeekScore", Value = 117)]
        eTestFactionWeekScore = 117,
        [global::ProtoBuf.ProtoEnum(Name = @"eTestFactionWeekChange", Value = 118)]
        eTestFactionWeekChange = 118,
        [global::ProtoBuf.ProtoEnum(Name = @"eTestFactionWeekRankRequestJson", Value = 119)]
        eTestFactionWeekRankRequestJson = 119,
        [global::ProtoBuf.ProtoEnum(Name = @"eTestFactionWeekRankRequestPbc", Value = 120)]
        eTestFactionWeekRankRequestPbc = 120,
        [global::ProtoBuf.ProtoEnum(Name = @"eTestRewardsMoneyWay", Value = 121)]
        eTestRewardsMoneyWay = 121,
        [global::ProtoBuf.ProtoEnum(Name = @"eTestGmCommand", Value = 150)]
        eTestGmCommand = 150,
        [global::ProtoBuf.ProtoEnum(Name = @"eTestUploadLog", Value = 160)]
        eTestUploadLog = 160,
        [global::ProtoBuf.ProtoEnum(Name = @"eTestGlobalTimeJson", Value = 201)]
        eTestGlobalTimeJson = 201,
        [global::ProtoBuf.ProtoEnum(Name = @"eTestGlobalTimePbc", Value = 202)]
        eTestGlobalTimePbc = 202,
        [global::ProtoBuf.ProtoEnum(Name = @"eTestGlobalTimeRaw", Value = 203)]
        eTestGlobalTimeRaw = 203,
        [global::ProtoBuf.ProtoEnum(Name = @"eTestGlobalTimeJsonRaw", Value = 204)]
        eTestGlobalTimeJsonRaw = 204,
        [global::ProtoBuf.ProtoEnum(Name = @"eTestGlobalTimeRaw5", Value = 205)]
        eTestGlobalTimeRaw5 = 205,
        [global::ProtoBuf.ProtoEnum(Name = @"eTestGlobalTimeJsonRaw5", Value = 206)]
        eTestGlobalTimeJsonRaw5 = 206,
        /// <summary>
        /// The run from 300 to 305 starts here; aliases below put SessionCreateServerReq on 300 and
        /// SESSION_CREATE_SERVER_RSP on 301.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"eTestMpLogin", Value = 300)]
        eTestMpLogin = 300,
        [global::ProtoBuf.ProtoEnum(Name = @"eTestMpRoomInfoReq", Value = 301)]
        eTestMpRoomInfoReq = 301,
        [global::ProtoBuf.ProtoEnum(Name = @"eTestMpLoginSucc", Value = 302)]
        eTestMpLoginSucc = 302,
        [global::ProtoBuf.ProtoEnum(Name = @"eTestMpMemInfo", Value = 303)]
        eTestMpMemInfo = 303,
        [global::ProtoBuf.ProtoEnum(Name = @"eTestMpOtherMemInfo", Value = 304)]
        eTestMpOtherMemInfo = 304,
        [global::ProtoBuf.ProtoEnum(Name = @"eTestMpConfirmStartGame", Value = 305)]
        eTestMpConfirmStartGame = 305,
        /// <summary>
        /// From 421 to 430 the aliases below form request and reply pairs, each request one below
        /// its reply, such as BetJoinBetReq on 421 and BET_JOIN_RSP on 422.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"eRechargeRequest", Value = 421)]
        eRechargeRequest = 421,
        [global::ProtoBuf.ProtoEnum(Name = @"erechargeResponse", Value = 422)]
        erechargeResponse = 422,
        [global::ProtoBuf.ProtoEnum(Name = @"erechargeFailNotify", Value = 423)]
        erechargeFailNotify = 423,
        [global::ProtoBuf.ProtoEnum(Name = @"eBSHObjectInitializeRequest", Value = 424)]
        eBSHObjectInitializeRequest = 424,
        [global::ProtoBuf.ProtoEnum(Name = @"eBSHObjectInitializeResponse", Value = 425)]
        eBSHObjectInitializeResponse = 425,
        [global::ProtoBuf.ProtoEnum(Name = @"eBSInsufficientGoldNotification", Value = 426)]
        eBSInsufficientGoldNotification = 426,
        [global::ProtoBuf.ProtoEnum(Name = @"eSelectHandCardTypeChangeItemRequest", Value = 427)]
        eSelectHandCardTypeChangeItemRequest = 427,
        [global::ProtoBuf.ProtoEnum(Name = @"eSelectHandCardTypeChangeItemResponse", Value = 428)]
        eSelectHandCardTypeChangeItemResponse = 428,
        [global::ProtoBuf.ProtoEnum(Name = @"eReinforcementRequest", Value = 429)]
        eReinforcementRequest = 429,
        [global::ProtoBuf.ProtoEnum(Name = @"eReinforcementResponse", Value = 430)]
        eReinforcementResponse = 430,
        /// <summary>
        /// From 501 to 512 the aliases also come in pairs, for example ApplyFriendReq on 503 and
        /// APPLY_FRIEND_RSP on 504.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"eVipLevelUp_VipUserInfoRequest", Value = 501)]
        eVipLevelUp_VipUserInfoRequest = 501,
        [global::ProtoBuf.ProtoEnum(Name = @"eVipLevelUp_VipUserInfoResponse", Value = 502)]
        eVipLevelUp_VipUserInfoResponse = 502,
        [global::ProtoBuf.ProtoEnum(Name = @"eVipLevelUp_BuyVipGiftbagRequest", Value = 503)]
        eVipLevelUp_BuyVipGiftbagRequest = 503,
        [global::ProtoBuf.ProtoEnum(Name = @"eVipLevelUp_BuyVipGiftbagResponse", Value = 504)]
        eVipLevelUp_BuyVipGiftbagResponse = 504,
        [global::ProtoBuf.ProtoEnum(Name = @"eVipLevelUp_ReceiveVipEverydayGiftRequest", Value = 505)]
        eVipLevelUp_ReceiveVipEverydayGiftRequest = 505,
        [global::ProtoBuf.ProtoEnum(Name = @"eVipLevelUp_ReceiveVipEverydayGiftResponse", Value = 506)]
        eVipLevelUp_ReceiveVipEverydayGiftResponse = 506,
        [global::ProtoBuf.ProtoEnum(Name = @"eVipLevelUp_ReceiveRingtoneGiftRequest", Value = 507)]
        eVipLevelUp_ReceiveRingtoneGiftRequest = 507,
        [global::ProtoBuf.ProtoEnum(Name = @"eVipLevelUp_ReceiveRingtoneGiftResponse", Value = 508)]
        eVipLevelUp_ReceiveRingtoneGiftResponse = 508,
        [global::ProtoBuf.ProtoEnum(Name = @"eVipLevelUp_VipRightVipNotify", Value = 509)]
        eVipLevelUp_VipRightVipNotify = 509,
        [global::ProtoBuf.ProtoEnum(Name = @"eVipLevelUp_VipGiftbagOpenNotify", Value = 510)]
        eVipLevelUp_VipGiftbagOpenNotify = 510,
        [global::ProtoBuf.ProtoEnum(Name = @"eVipLevelUp_VipupgradeNotify", Value = 511)]
        eVipLevelUp_VipupgradeNotify = 511,
        [global::ProtoBuf.ProtoEnum(Name = @"eVipLevelUp_PreferentialGiftbagVipDataNotify", Value = 512)]
        eVipLevelUp_PreferentialGiftbagVipDataNotify = 512,
        [global::ProtoBuf.ProtoEnum(Name = @"eActivitys_ActivityListRequest", Value = 601)]
        eActivitys_ActivityListRequest = 601,
        [global::ProtoBuf.ProtoEnum(Name = @"eActivitys_ActivityListResponse", Value = 602)]
        eActivitys_ActivityListResponse = 602,
        [global::ProtoBuf.ProtoEnum(Name = @"eActivitys_ActivityIsOpenRequest", Value = 603)]
        eActivitys_ActivityIsOpenRequest = 603,
        [global::ProtoBuf.ProtoEnum(Name = @"eActivitys_ActivityIsOpenResponse", Value = 604)]
        eActivitys_ActivityIsOpenResponse = 604,
        [global::ProtoBuf.ProtoEnum(Name = @"eActivitys_GetActivityAwardRequest", Value = 605)]
        eActivitys_GetActivityAwardRequest = 605,
        [global::ProtoBuf.ProtoEnum(Name = @"eActivitys_GetActivityAwardResponse", Value = 606)]
        eActivitys_GetActivityAwardResponse = 606,
        [global::ProtoBuf.ProtoEnum(Name = @"eActivitiesDrawGame_DrawIntegralRequest", Value = 607)]
        eActivitiesDrawGame_DrawIntegralRequest = 607,
        [global::ProtoBuf.ProtoEnum(Name = @"eActivitiesDrawGame_DrawIntegralResponse", Value = 608)]
        eActivitiesDrawGame_DrawIntegralResponse = 608,
        [global::ProtoBuf.ProtoEnum(Name = @"eActivitiesDrawGame_DrawInitialize", Value = 609)]
        eActivitiesDrawGame_DrawInitialize = 609,
        [global::ProtoBuf.ProtoEnum(Name = @"eActivitiesDrawGame_DrawRequest", Value = 610)]
        eActivitiesDrawGame_DrawRequest = 610,
        [global::ProtoBuf.ProtoEnum(Name = @"eActivitiesDrawGame_DrawResponse", Value = 611)]
        eActivitiesDrawGame_DrawResponse = 611,
        /// <summary>
        /// From 621 to 626 the aliases hold three pairs: MailListReq and MAIL_LIST_RSP on 621 and
        /// 622, MailOpReq and MAIL_OP_RSP on 623 and 624, and MailSendReq and MAIL_SEND_RSP on 625
        /// and 626.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"eKickMatch", Value = 621)]
        eKickMatch = 621,
        [global::ProtoBuf.ProtoEnum(Name = @"eCoinLotteryTicketsInfo", Value = 622)]
        eCoinLotteryTicketsInfo = 622,
        [global::ProtoBuf.ProtoEnum(Name = @"eChangeChannel", Value = 623)]
        eChangeChannel = 623,
        [global::ProtoBuf.ProtoEnum(Name = @"eUserSameIpState", Value = 624)]
        eUserSameIpState = 624,
        [global::ProtoBuf.ProtoEnum(Name = @"eNewbiePlayCoinRequest", Value = 625)]
        eNewbiePlayCoinRequest = 625,
        [global::ProtoBuf.ProtoEnum(Name = @"eNewbiePlayCoinResponse", Value = 626)]
        eNewbiePlayCoinResponse = 626,
        /// <summary>
        /// Among the aliases below, ONE_SIGNAL_TAG_NTY is on 631 and DeviceInfoUpdateReq on 632.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"eLasOfOffline_ViewStateRequest", Value = 631)]
        eLasOfOffline_ViewStateRequest = 631,
        [global::ProtoBuf.ProtoEnum(Name = @"eLasOfOffline_ViewStateResponse", Value = 632)]
        eLasOfOffline_ViewStateResponse = 632,
        [global::ProtoBuf.ProtoEnum(Name = @"eLasOfOffline_ReceiveLasRewardRequest", Value = 633)]
        eLasOfOffline_ReceiveLasRewardRequest = 633,
        [global::ProtoBuf.ProtoEnum(Name = @"eTaskSystem_ShowTaskRequest", Value = 641)]
        eTaskSystem_ShowTaskRequest = 641,
        [global::ProtoBuf.ProtoEnum(Name = @"eTaskSystem_ShowTaskResponse", Value = 642)]
        eTaskSystem_ShowTaskResponse = 642,
        [global::ProtoBuf.ProtoEnum(Name = @"eSignSystem_SignRecordRequest", Value = 660)]
        eSignSystem_SignRecordRequest = 660,
        [global::ProtoBuf.ProtoEnum(Name = @"eFaction_InformationRequest", Value = 681)]
        eFaction_InformationRequest = 681,
        [global::ProtoBuf.ProtoEnum(Name = @"eFaction_InformationResponse", Value = 682)]
        eFaction_InformationResponse = 682,
        [global::ProtoBuf.ProtoEnum(Name = @"eAchievements_InformationRequest", Value = 701)]
        eAchievements_InformationRequest = 701,
        [global::ProtoBuf.ProtoEnum(Name = @"eAchievements_InformationResponse", Value = 702)]
        eAchievements_InformationResponse = 702,
        [global::ProtoBuf.ProtoEnum(Name = @"eAchievementRanking_GetRankingInformationRequest", Value = 751)]
        eAchievementRanking_GetRankingInformationRequest = 751,
        [global::ProtoBuf.ProtoEnum(Name = @"eAchievementRanking_GetRankingInformationResponse", Value = 752)]
        eAchievementRanking_GetRankingInformationResponse = 752,
        [global::ProtoBuf.ProtoEnum(Name = @"eLuckDraw_LuckDrawAllInformationRequest", Value = 801)]
        eLuckDraw_LuckDrawAllInformationRequest = 801,
        [global::ProtoBuf.ProtoEnum(Name = @"eLuckDraw_PriceList", Value = 802)]
        eLuckDraw_PriceList = 802,
        [global::ProtoBuf.ProtoEnum(Name = @"eLuckDraw_PriceListNotify", Value = 803)]
        eLuckDraw_PriceListNotify = 803,
        [global::ProtoBuf.ProtoEnum(Name = @"eLuckDraw_PriceChange", Value = 804)]
        eLuckDraw_PriceChange = 804,
        /// <summary>
        /// 1101 and 1102 carry BindAccountReq and BIND_ACCOUNT_RSP among their aliases.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"eFeedback_Feedbackdefine", Value = 1101)]
        eFeedback_Feedbackdefine = 1101,
        [global::ProtoBuf.ProtoEnum(Name = @"eFeedback_SubmitFeedbackRequest", Value = 1102)]
        eFeedback_SubmitFeedbackRequest = 1102,
        [global::ProtoBuf.ProtoEnum(Name = @"eFeedback_SubmitFeedbackResponse", Value = 1103)]
        eFeedback_SubmitFeedbackResponse = 1103,
        [global::ProtoBuf.ProtoEnum(Name = @"eCloseGame", Value = 1104)]
        eCloseGame = 1104,
        [global::ProtoBuf.ProtoEnum(Name = @"eAutoShot", Value = 1105)]
        eAutoShot = 1105,
        [global::ProtoBuf.ProtoEnum(Name = @"eLockFish", Value = 1106)]
        eLockFish = 1106,
        [global::ProtoBuf.ProtoEnum(Name = @"eTreasureBowlRequest", Value = 1107)]
        eTreasureBowlRequest = 1107,
        [global::ProtoBuf.ProtoEnum(Name = @"eTreasureBowlResponse", Value = 1108)]
        eTreasureBowlResponse = 1108,
        [global::ProtoBuf.ProtoEnum(Name = @"eStandUp", Value = 1109)]
        eStandUp = 1109,
        [global::ProtoBuf.ProtoEnum(Name = @"eSitDown", Value = 1110)]
        eSitDown = 1110,
        [global::ProtoBuf.ProtoEnum(Name = @"eGetRedEnvelopeProgress", Value = 1111)]
        eGetRedEnvelopeProgress = 1111,
        [global::ProtoBuf.ProtoEnum(Name = @"eGetRedEnvelopeProgressResponse", Value = 1112)]
        eGetRedEnvelopeProgressResponse = 1112,
        [global::ProtoBuf.ProtoEnum(Name = @"eGetTreasureBowlGoldRain", Value = 1113)]
        eGetTreasureBowlGoldRain = 1113,
        [global::ProtoBuf.ProtoEnum(Name = @"eGetTreasureBowlGoldRainResponse", Value = 1114)]
        eGetTreasureBowlGoldRainResponse = 1114,
        /// <summary>
        /// 1161 to 1169 carry the PREMIUM_SHOP aliases; 1166 has no member, so no name sits on it.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"eMMGetMatchInformationRequest", Value = 1161)]
        eMMGetMatchInformationRequest = 1161,
        [global::ProtoBuf.ProtoEnum(Name = @"eMMGetMatchInformationResponse", Value = 1162)]
        eMMGetMatchInformationResponse = 1162,
        [global::ProtoBuf.ProtoEnum(Name = @"eMMSignupMatchRequest", Value = 1163)]
        eMMSignupMatchRequest = 1163,
        [global::ProtoBuf.ProtoEnum(Name = @"eMMSignupMatchResponse", Value = 1164)]
        eMMSignupMatchResponse = 1164,
        [global::ProtoBuf.ProtoEnum(Name = @"eMMUnsubmitMatchRequest", Value = 1165)]
        eMMUnsubmitMatchRequest = 1165,
        [global::ProtoBuf.ProtoEnum(Name = @"eMMWorldOfElitesNotifyForBoss", Value = 1167)]
        eMMWorldOfElitesNotifyForBoss = 1167,
        [global::ProtoBuf.ProtoEnum(Name = @"eChallengerWorldOfEliteProcessing", Value = 1168)]
        eChallengerWorldOfEliteProcessing = 1168,
        [global::ProtoBuf.ProtoEnum(Name = @"eMMSetProgressBarIcon", Value = 1169)]
        eMMSetProgressBarIcon = 1169,
        /// <summary>
        /// 1201 and 1202 carry MiniGameListReq and MINI_GAME_LIST_RSP among their aliases.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"eBaseRankingRankingListRequest", Value = 1201)]
        eBaseRankingRankingListRequest = 1201,
        [global::ProtoBuf.ProtoEnum(Name = @"eBaseRankingRankingListResponse", Value = 1202)]
        eBaseRankingRankingListResponse = 1202,
        /// <summary>
        /// 5000 stands alone between 1202 and 10000, and its only alias is ErrorAck.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"eSystemPushMessage", Value = 5000)]
        eSystemPushMessage = 5000,
        /// <summary>
        /// 10000 to 10004 also carry EXCEPTION_RSP, ClientError, PRE_CALC_RSP and HeartbeatReq
        /// among the aliases below.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"eProtocolsVersionRequest", Value = 10000)]
        eProtocolsVersionRequest = 10000,
        [global::ProtoBuf.ProtoEnum(Name = @"eProtocolsVersionResponse", Value = 10001)]
        eProtocolsVersionResponse = 10001,
        [global::ProtoBuf.ProtoEnum(Name = @"eConfigsRequest", Value = 10002)]
        eConfigsRequest = 10002,
        [global::ProtoBuf.ProtoEnum(Name = @"eConfigsResponse", Value = 10003)]
        eConfigsResponse = 10003,
        [global::ProtoBuf.ProtoEnum(Name = @"eLogQuestions", Value = 10004)]
        eLogQuestions = 10004,
        /// <summary>
        /// 11001 and 11002 are the highest numbers any alias points to.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"eConnectServerRequest", Value = 11001)]
        eConnectServerRequest = 11001,
        [global::ProtoBuf.ProtoEnum(Name = @"eConnectServerResponse", Value = 11002)]
        eConnectServerResponse = 11002,
        /// <summary>
        /// From 11003 on: ids the client code only reads or names, whose message has no field in
        /// MessageBody. EvnoRia's MessageId switch has no case for them, so its Write and Read throw on them.
        /// The client names it sends, or that pair with a request, sit on EvnoRia's numbers below.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"LATENCY_RSP", Value = 11003)]
        LATENCY_RSP = 11003,
        [global::ProtoBuf.ProtoEnum(Name = @"LATENCY_NTY", Value = 11004)]
        LATENCY_NTY = 11004,
        [global::ProtoBuf.ProtoEnum(Name = @"PLAYER_REMOVE_DEV_ACCOUNT_RSP", Value = 11005)]
        PLAYER_REMOVE_DEV_ACCOUNT_RSP = 11005,
        [global::ProtoBuf.ProtoEnum(Name = @"STATISTIC_COLLECT_NTY", Value = 11006)]
        STATISTIC_COLLECT_NTY = 11006,
        [global::ProtoBuf.ProtoEnum(Name = @"PLAYER_TVCHANNELS_STATUS_RSP", Value = 11007)]
        PLAYER_TVCHANNELS_STATUS_RSP = 11007,
        [global::ProtoBuf.ProtoEnum(Name = @"REQ_SKILL_PREVIEW", Value = 11008)]
        REQ_SKILL_PREVIEW = 11008,
        /// <summary>
        /// Enum members may refer to ones declared later as long as no cycle forms. This one
        /// resolves through GAME_DATA_NTY to eTestGmCommand, giving 150. NotificationVoiceCall is
        /// 150 too, so four names share that number.
        /// </summary>
        GameDataUpdateNtyReq = GAME_DATA_NTY,
        /// <summary>
        /// MailListReq is 621, the same as eKickMatch and CreateGift, and its reply MAIL_LIST_RSP
        /// sits on 622. A receiver sees only the number, so it cannot tell which of these names a
        /// sender used.
        /// </summary>
        MailListReq = eKickMatch,
        /// <summary>
        /// REMOVE_FRIEND_RSP is 510, the value LikeComment also takes; its request REMOVEFRIENDREQ
        /// is 509.
        /// </summary>
        REMOVE_FRIEND_RSP = eVipLevelUp_VipGiftbagOpenNotify,
        /// <summary>
        /// MAIL_SEND_RSP is 626, shared with GetCommunityMembers; MailSendReq is 625.
        /// </summary>
        MAIL_SEND_RSP = eNewbiePlayCoinResponse,
        /// <summary>
        /// PREMIUM_SHOP_PRE_BUY_RSP is 1168, shared with DestroyHunt; the matching
        /// PREMIUMSHOPPREBUYREQ is 1167.
        /// </summary>
        PREMIUM_SHOP_PRE_BUY_RSP = eChallengerWorldOfEliteProcessing,
        /// <summary>
        /// From here to UseItem, one alias is given to each ProtoEnum number in ascending order, 99
        /// first and 11002 last, so this run alone covers every defined number below 11003.
        /// </summary>
        HeaderTest = eTestNull,
        /// <summary>
        /// Login is 100, which PLAYERLOADREQ also names, so MessageId.Login ==
        /// MessageId.PLAYERLOADREQ is true.
        /// </summary>
        Login = eTestBase,
        DeviceLogin = eTestBoundary,
        Logout = eTestOccupation,
        LoadProfile = eTestMailRewards,
        CheckNickName = eTestGambling,
        InitProfile = eTestRequestJson,
        SetKeywordFilter = eTestRequestPbc,
        GetCurrentTime = eTestCustomProto,
        SetPhoto = eTestAccount,
        SetPhotoVisibility = eTestJson,
        Walk = eTestPbc,
        Like = eTestMoney,
        LikeMe = eTestSendMail,
        Kiss = eTestSpatial,
        EmailRegister = eTestLuaJson,
        NotificationToken = eTestLuaPbc,
        BlockUser = eTestLuaLocal,
        GetBlockUsers = eTestFactionWeekScore,
        ReportUser = eTestFactionWeekChange,
        SearchUser = eTestFactionWeekRankRequestJson,
        UsefulLog = eTestFactionWeekRankRequestPbc,
        UnblockUser = eTestRewardsMoneyWay,
        NotificationVoiceCall = eTestGmCommand,
        RequestVoiceCall = eTestUploadLog,
        SendPoint = eTestGlobalTimeJson,
        SendItem = eTestGlobalTimePbc,
        PurchaseNoti = eTestGlobalTimeRaw,
        ReceiveLikeGift = eTestGlobalTimeJsonRaw,
        Webview = eTestGlobalTimeRaw5,
        UpdateBalance = eTestGlobalTimeJsonRaw5,
        /// <summary>
        /// CloudFriends is 300, the same value as SessionCreateServerReq, which is declared at the
        /// end of the enum.
        /// </summary>
        CloudFriends = eTestMpLogin,
        SendTyping = eTestMpRoomInfoReq,
        GetMessage = eTestMpLoginSucc,
        SendMessage = eTestMpMemInfo,
        NotificationMessage = eTestMpOtherMemInfo,
        ReadMailAndLetters = eTestMpConfirmStartGame,
        AdmireLetter = eRechargeRequest,
        WriteLetter = erechargeResponse,
        ForwardLetter = erechargeFailNotify,
        GetLetter = eBSHObjectInitializeRequest,
        EnableLetter = eBSHObjectInitializeResponse,
        GetLetterReels = eBSInsufficientGoldNotification,
        DeliverLetter = eSelectHandCardTypeChangeItemRequest,
        RefuelLetters = eSelectHandCardTypeChangeItemResponse,
        ReceiveLake = eReinforcementRequest,
        ForwardProfileLetter = eReinforcementResponse,
        UpdateFeed = eVipLevelUp_VipUserInfoRequest,
        GetFeed = eVipLevelUp_VipUserInfoResponse,
        FeedSubscribe = eVipLevelUp_BuyVipGiftbagRequest,
        FeedUnsubscribe = eVipLevelUp_BuyVipGiftbagResponse,
        UpdateAcceptFeedLevel = eVipLevelUp_ReceiveVipEverydayGiftRequest,
        GetFeedList = eVipLevelUp_ReceiveVipEverydayGiftResponse,
        AddComment = eVipLevelUp_ReceiveRingtoneGiftRequest,
        DeleteComment = eVipLevelUp_ReceiveRingtoneGiftResponse,
        GetComments = eVipLevelUp_VipRightVipNotify,
        LikeComment = eVipLevelUp_VipGiftbagOpenNotify,
        LikeCommentNew = eVipLevelUp_VipupgradeNotify,
        NewCommentNotification = eVipLevelUp_PreferentialGiftbagVipDataNotify,
        AddGuestBook = eActivitys_ActivityListRequest,
        ReportGuestbook = eActivitys_ActivityListResponse,
        AnswerGuestBook = eActivitys_ActivityIsOpenRequest,
        ModifyGuestBook = eActivitys_ActivityIsOpenResponse,
        LikeGuestBook = eActivitys_GetActivityAwardRequest,
        GetMyGuestBooks = eActivitys_GetActivityAwardResponse,
        GetGuestBooks = eActivitiesDrawGame_DrawIntegralRequest,
        DeleteGuestBooks = eActivitiesDrawGame_DrawIntegralResponse,
        ArrivedGuestBooks = eActivitiesDrawGame_DrawInitialize,
        GetGuestBooksFromHelpers = eActivitiesDrawGame_DrawRequest,
        AuthorizeGuestbookPrivate = eActivitiesDrawGame_DrawResponse,
        /// <summary>
        /// CreateGift is 621, equal to MailListReq declared earlier.
        /// </summary>
        CreateGift = eKickMatch,
        EnterCommunity = eCoinLotteryTicketsInfo,
        LeaveCommunity = eChangeChannel,
        GetCommunities = eUserSameIpState,
        GetCommunityPosts = eNewbiePlayCoinRequest,
        GetCommunityMembers = eNewbiePlayCoinResponse,
        BanCommunityMember = eLasOfOffline_ViewStateRequest,
        UnbanCommunityMember = eLasOfOffline_ViewStateResponse,
        GetBannedCommunityMembers = eLasOfOffline_ReceiveLasRewardRequest,
        TransferCommunityMaster = eTaskSystem_ShowTaskRequest,
        SendCommunityNotice = eTaskSystem_ShowTaskResponse,
        EnterCommunityPrivately = eSignSystem_SignRecordRequest,
        GetCommunityMemberTable = eFaction_InformationRequest,
        ModifyCommunityMemberTable = eFaction_InformationResponse,
        GetTowns = eAchievements_InformationRequest,
        GetTownsDetail = eAchievements_InformationResponse,
        PlantSeeds = eAchievementRanking_GetRankingInformationRequest,
        FarmWater = eAchievementRanking_GetRankingInformationResponse,
        CreateEvent = eLuckDraw_LuckDrawAllInformationRequest,
        EnterEvent = eLuckDraw_PriceList,
        GetEventList = eLuckDraw_PriceListNotify,
        DeleteEvent = eLuckDraw_PriceChange,
        GetPunchList = eFeedback_Feedbackdefine,
        CreatePunch = eFeedback_SubmitFeedbackRequest,
        DeletePunch = eFeedback_SubmitFeedbackResponse,
        LikePunch = eCloseGame,
        SeenPunch = eAutoShot,
        SurflikeMy = eLockFish,
        GetSurflike = eTreasureBowlRequest,
        SurflikeMessage = eTreasureBowlResponse,
        SurflikeStart = eStandUp,
        SurflikeEnd = eSitDown,
        WeSpArgCample = eGetRedEnvelopeProgress,
        HuntShare = eGetRedEnvelopeProgressResponse,
        HuntResult = eGetTreasureBowlGoldRain,
        ArchiveReport = eGetTreasureBowlGoldRainResponse,
        CreateHunt = eMMGetMatchInformationRequest,
        StartHunt = eMMGetMatchInformationResponse,
        JoinHunt = eMMSignupMatchRequest,
        GetHuntList = eMMSignupMatchResponse,
        ActHunt = eMMUnsubmitMatchRequest,
        EndHunt = eMMWorldOfElitesNotifyForBoss,
        DestroyHunt = eChallengerWorldOfEliteProcessing,
        RestartHunt = eMMSetProgressBarIcon,
        Ranking = eBaseRankingRankingListRequest,
        GetOutsideVisitors = eBaseRankingRankingListResponse,
        /// <summary>
        /// ErrorAck is 5000, the only alias for that number.
        /// </summary>
        ErrorAck = eSystemPushMessage,
        /// <summary>
        /// ShowDialog is 10000 and shares it with EXCEPTION_RSP; ShowEventDialog's 10001 is also
        /// ClientError.
        /// </summary>
        ShowDialog = eProtocolsVersionRequest,
        ShowEventDialog = eProtocolsVersionResponse,
        ShowPopupDialog = eConfigsRequest,
        ShowRandomEventDialog = eConfigsResponse,
        /// <summary>
        /// RechargeBalance is 10004, and no request or reply alias below uses that number.
        /// </summary>
        RechargeBalance = eLogQuestions,
        GiveItem = eConnectServerRequest,
        UseItem = eConnectServerResponse,
        /// <summary>
        /// From here to UnfollowReq come request names placed on numbers already named above, in no
        /// numeric order. Each one equals an earlier alias; for instance, ApplyFriendListReq is 507
        /// like AddComment. A switch with a case for each of them beside that alias will therefore
        /// not compile.
        /// </summary>
        ApplyFriendListReq = eVipLevelUp_ReceiveRingtoneGiftRequest,
        ApplyFriendReplyReq = eVipLevelUp_ReceiveVipEverydayGiftRequest,
        ApplyFriendReq = eVipLevelUp_BuyVipGiftbagRequest,
        BetAutoBetReq = eReinforcementRequest,
        BetCancelBetReq = erechargeFailNotify,
        BetJoinBetReq = eRechargeRequest,
        BetReceiveRewardReq = eBSHObjectInitializeResponse,
        BetSyncDataReq = eSelectHandCardTypeChangeItemRequest,
        BindAccountReq = eFeedback_Feedbackdefine,
        ChestOpenReq = eTaskSystem_ShowTaskRequest,
        ClientError = eProtocolsVersionResponse,
        DeviceInfoUpdateReq = eLasOfOffline_ViewStateResponse,
        FollowListReq = eActivitys_GetActivityAwardRequest,
        /// <summary>
        /// HeartbeatReq is 10003, the same number as ShowRandomEventDialog and eConfigsResponse.
        /// </summary>
        HeartbeatReq = eConfigsResponse,
        ID_followPopupReq = eActivitiesDrawGame_DrawRequest,
        ID_followReq = eActivitys_ActivityListRequest,
        ID_followerListReq = eActivitiesDrawGame_DrawIntegralRequest,
        /// <summary>
        /// ID_friendListReq is 501, and its reply FRIEND_LIST_RSP is 502.
        /// </summary>
        ID_friendListReq = eVipLevelUp_VipUserInfoRequest,
        LeaderBoardReq = eAchievementRanking_GetRankingInformationRequest,
        MailOpReq = eChangeChannel,
        MailSendReq = eNewbiePlayCoinRequest,
        MiniGameListReq = eBaseRankingRankingListRequest,
        /// <summary>
        /// OnCallListWaitingReq is 11001, and its reply ON_CALL_LIST_WAITING_RSP is 11002.
        /// </summary>
        OnCallListWaitingReq = eConnectServerRequest,
        /// <summary>
        /// Worked pair: PLAYERLOADREQ is eTestBase, 100, and PLAYER_LOAD_RSP below is
        /// eTestBoundary, 101. The player requests from 100 to 120 follow the same step, each reply
        /// one above its request.
        /// </summary>
        PLAYERLOADREQ = eTestBase,
        PLAYERMATCHPOLLREQ = eTestAccount,
        PLAYERSELECTCOURSEREQ = eTestRequestPbc,
        PLAYERSELECTWATCHCHANNELREQ = eTestSendMail,
        PLAYERSETAVATARREQ = eTestFactionWeekRankRequestPbc,
        PLAYERSETMESSAGEREQ = eTestLuaLocal,
        PLAYERSETNAMEREQ = eTestOccupation,
        /// <summary>
        /// PREMIUMSHOPCONFIRMREQ is 1169, and no reply alias exists on 1170, which the enum does
        /// not define.
        /// </summary>
        PREMIUMSHOPCONFIRMREQ = eMMSetProgressBarIcon,
        PREMIUMSHOPPREBUYREQ = eMMWorldOfElitesNotifyForBoss,
        PREMIUMSHOPUPDATEREQ = eMMGetMatchInformationRequest,
        PlayerAvailableCoursesReq = eTestGambling,
        PlayerGetPlayerReq = eTestLuaJson,
        PlayerGolfRewardsReq = eTestPbc,
        PlayerSoftCurrencyReq = eTestFactionWeekChange,
        REMOVEFRIENDREQ = eVipLevelUp_VipRightVipNotify,
        SEARCHFRIENDREQ = eVipLevelUp_VipupgradeNotify,
        /// <summary>
        /// The three skill requests take 801, 802 and 803, and the one reply, SKILL_UPDATE_RSP,
        /// takes 804.
        /// </summary>
        SKILLRESETREQ = eLuckDraw_PriceList,
        SKILLUPDATEREQ = eLuckDraw_PriceListNotify,
        /// <summary>
        /// The STORE requests take the odd numbers 201, 203 and 205, and each reply takes the next
        /// even number.
        /// </summary>
        STOREBUYREQ = eTestGlobalTimeRaw,
        STOREEQUIPREQ = eTestGlobalTimeRaw5,
        STOREUPDATEREQ = eTestGlobalTimeJson,
        SessionCreatePlayerReq = eTestMpOtherMemInfo,
        SessionQueryServerReq = eTestMpLoginSucc,
        SkillUpgradeReq = eLuckDraw_LuckDrawAllInformationRequest,
        TVChannelSelectReq = eAchievements_InformationRequest,
        TutorialProgressReq = eFaction_InformationRequest,
        UnfollowReq = eActivitys_ActivityIsOpenRequest,
        /// <summary>
        /// From here to the end come reply and notify names on existing numbers. Where a request
        /// alias exists, the reply mostly sits one above it, for example UNFOLLOW_RSP on 604 after
        /// UnfollowReq on 603.
        /// </summary>
        EXCEPTION_RSP = eProtocolsVersionRequest,
        SESSION_CREATE_SERVER_RSP = eTestMpRoomInfoReq,
        /// <summary>
        /// PLAYER_PUSHEVENT_NTY is 99, the lowest number, shared with eTestNull and HeaderTest.
        /// </summary>
        PLAYER_PUSHEVENT_NTY = eTestNull,
        PLAYER_LOAD_RSP = eTestBoundary,
        PLAYER_SET_NAME_RSP = eTestMailRewards,
        PLAYER_AVAILABLE_COURSES_RSP = eTestRequestJson,
        PLAYER_SELECT_COURSE_RSP = eTestCustomProto,
        PLAYER_POLL_RSP = eTestJson,
        PLAYER_GOLF_REWARDS_RSP = eTestMoney,
        PLAYER_SELECT_WATCH_CHANNEL_RSP = eTestSpatial,
        PLAYER_GET_PLAYER_RSP = eTestLuaPbc,
        PLAYER_SET_MESSAGE_RSP = eTestFactionWeekScore,
        PLAYER_SOFT_CURRENCY_RSP = eTestFactionWeekRankRequestJson,
        PLAYER_SET_AVATAR_RSP = eTestRewardsMoneyWay,
        STORE_UPDATE_RSP = eTestGlobalTimePbc,
        STORE_BUY_RSP = eTestGlobalTimeJsonRaw,
        /// <summary>
        /// GAME_DATA_NTY is 150, the value GameDataUpdateNtyReq at the top of the alias list
        /// resolves to.
        /// </summary>
        GAME_DATA_NTY = eTestGmCommand,
        STORE_EQUIP_RSP = eTestGlobalTimeJsonRaw5,
        PREMIUM_SHOP_BUY_RSP = eMMSignupMatchResponse,
        /// <summary>
        /// A request name sits in this block: PREMIUM_SHOP_BUY_REQ is 1163, and its reply on the
        /// line above is 1164.
        /// </summary>
        PREMIUM_SHOP_BUY_REQ = eMMSignupMatchRequest,
        BET_JOIN_RSP = erechargeResponse,
        BET_CANCEL_RSP = eBSHObjectInitializeRequest,
        BET_RECEIVE_REWARD_RSP = eBSInsufficientGoldNotification,
        /// <summary>
        /// BET_SYNC_DATA_RSP is 428, one above BetSyncDataReq on 427.
        /// </summary>
        BET_SYNC_DATA_RSP = eSelectHandCardTypeChangeItemResponse,
        BET_AUTO_BET_RSP = eReinforcementResponse,
        FRIEND_LIST_RSP = eVipLevelUp_VipUserInfoResponse,
        APPLY_FRIEND_REPLY_RSP = eVipLevelUp_ReceiveVipEverydayGiftResponse,
        APPLY_FRIEND_RSP = eVipLevelUp_BuyVipGiftbagResponse,
        APPLY_FRIEND_LIST_RSP = eVipLevelUp_ReceiveRingtoneGiftResponse,
        SEARCH_FRIEND_RSP = eVipLevelUp_PreferentialGiftbagVipDataNotify,
        FOLLOW_RSP = eActivitys_ActivityListResponse,
        FOLLOWING_LIST_RSP = eActivitys_GetActivityAwardResponse,
        FOLLOWER_LIST_RSP = eActivitiesDrawGame_DrawIntegralResponse,
        UNFOLLOW_RSP = eActivitys_ActivityIsOpenResponse,
        /// <summary>
        /// FOLLOW_SUGGEST_NTY is 609, between FOLLOWER_LIST_RSP on 608 and ID_followPopupReq on
        /// 610.
        /// </summary>
        FOLLOW_SUGGEST_NTY = eActivitiesDrawGame_DrawInitialize,
        FOLLOW_POPUP_RSP = eActivitiesDrawGame_DrawResponse,
        MAIL_LIST_RSP = eCoinLotteryTicketsInfo,
        MAIL_OP_RSP = eUserSameIpState,
        ONE_SIGNAL_TAG_NTY = eLasOfOffline_ViewStateRequest,
        CHEST_OPEN_RSP = eTaskSystem_ShowTaskResponse,
        /// <summary>
        /// MASTERY_UPDATE_RSP is 660, and no request alias sits on 659, which has no ProtoEnum
        /// member.
        /// </summary>
        MASTERY_UPDATE_RSP = eSignSystem_SignRecordRequest,
        /// <summary>
        /// PRE_CALC_RSP is 10002, shared with ShowPopupDialog and eConfigsRequest.
        /// </summary>
        PRE_CALC_RSP = eConfigsRequest,
        TV_CHANNEL_SELECT_RSP = eAchievements_InformationResponse,
        LEADER_BOARD_RSP = eAchievementRanking_GetRankingInformationResponse,
        SKILL_UPDATE_RSP = eLuckDraw_PriceChange,
        /// <summary>
        /// BI_SERVER_TO_CLIENT is 160, the same as RequestVoiceCall and eTestUploadLog.
        /// </summary>
        BI_SERVER_TO_CLIENT = eTestUploadLog,
        ON_CALL_LIST_WAITING_RSP = eConnectServerResponse,
        MINI_GAME_LIST_RSP = eBaseRankingRankingListResponse,
        /// <summary>
        /// SessionCreateServerReq is declared last but is 300, one below SESSION_CREATE_SERVER_RSP
        /// on 301; declaration order has no effect on values.
        /// </summary>
        SessionCreateServerReq = eTestMpLogin,
        /// <summary>
        /// BIND_ACCOUNT_RSP is 1102, one above BindAccountReq on 1101.
        /// </summary>
        BIND_ACCOUNT_RSP = eFeedback_SubmitFeedbackRequest
    }

}
