    public sealed partial class EvnoRia : global::ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Writes one MessageId as field 1 of the current protobuf message. It looks up an explicit
        /// wire number for each named member instead of casting obj to int, so the number on the
        /// wire is whatever this table says. Read below must hold the same pairs in the other
        /// direction. If a member is added to the enum but not to both switches, writing it throws,
        /// or reading it back throws. Example: eTestGmCommand is written as 150, and Read turns 150
        /// back into eTestGmCommand.
        /// </summary>
        private static void Write(global::net.velmevel.proto.MessageId obj, global::ProtoBuf.ProtoWriter dest)
        {
            // The header goes out before the switch, so every path writes it, the throwing default
            // case included. Field 1 with wire type Variant encodes as the single byte 0x08 ((1 <<
            // 3) | 0). protobuf-net's ProtoWriter expects a field header before each value write,
            // so this call must stay ahead of WriteInt32. If ThrowEnumException fires, dest
            // already holds this header with no value after it.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            // Each case writes exactly one varint and then breaks, so a successful call adds one
            // header and one value to dest. No case writes a second field or falls through into
            // another. The cases run in ascending wire-number order, which makes the Read switch
            // below easy to check line by line against this one.
            switch (obj)
            {
                // The first run of wire numbers is 99 through 121 with no gaps. Every value in it
                // is below 128, so its varint takes a single byte. eTestNull (99) is written as
                // 0x63, making the whole field the two bytes 0x08 0x63. Any number added here that
                // is 128 or more takes two bytes.
                case global::net.velmevel.proto.MessageId.eTestNull:
                    global::ProtoBuf.ProtoWriter.WriteInt32(99, dest); break;
                case global::net.velmevel.proto.MessageId.eTestBase:
                    global::ProtoBuf.ProtoWriter.WriteInt32(100, dest); break;
                case global::net.velmevel.proto.MessageId.eTestBoundary:
                    global::ProtoBuf.ProtoWriter.WriteInt32(101, dest); break;
                case global::net.velmevel.proto.MessageId.eTestOccupation:
                    global::ProtoBuf.ProtoWriter.WriteInt32(102, dest); break;
                case global::net.velmevel.proto.MessageId.eTestMailRewards:
                    global::ProtoBuf.ProtoWriter.WriteInt32(103, dest); break;
                case global::net.velmevel.proto.MessageId.eTestGambling:
                    global::ProtoBuf.ProtoWriter.WriteInt32(104, dest); break;
                case global::net.velmevel.proto.MessageId.eTestRequestJson:
                    global::ProtoBuf.ProtoWriter.WriteInt32(105, dest); break;
                case global::net.velmevel.proto.MessageId.eTestRequestPbc:
                    global::ProtoBuf.ProtoWriter.WriteInt32(106, dest); break;
                case global::net.velmevel.proto.MessageId.eTestCustomProto:
                    global::ProtoBuf.ProtoWriter.WriteInt32(107, dest); break;
                // eTestAccount through eTestRewardsMoneyWay continue the run one by one, from 108
                // to 121. Read maps each of these numbers back on its own line with the same step,
                // so the two tables can be compared by value.
                case global::net.velmevel.proto.MessageId.eTestAccount:
                    global::ProtoBuf.ProtoWriter.WriteInt32(108, dest); break;
                case global::net.velmevel.proto.MessageId.eTestJson:
                    global::ProtoBuf.ProtoWriter.WriteInt32(109, dest); break;
                case global::net.velmevel.proto.MessageId.eTestPbc:
                    global::ProtoBuf.ProtoWriter.WriteInt32(110, dest); break;
                case global::net.velmevel.proto.MessageId.eTestMoney:
                    global::ProtoBuf.ProtoWriter.WriteInt32(111, dest); break;
                case global::net.velmevel.proto.MessageId.eTestSendMail:
                    global::ProtoBuf.ProtoWriter.WriteInt32(112, dest); break;
                case global::net.velmevel.proto.MessageId.eTestSpatial:
                    global::ProtoBuf.ProtoWriter.WriteInt32(113, dest); break;
                case global::net.velmevel.proto.MessageId.eTestLuaJson:
                    global::ProtoBuf.ProtoWriter.WriteInt32(114, dest); break;
                case global::net.velmevel.proto.MessageId.eTestLuaPbc:
                    global::ProtoBuf.ProtoWriter.WriteInt32(115, dest); break;
                case global::net.velmevel.proto.MessageId.eTestLuaLocal:
                    global::ProtoBuf.ProtoWriter.WriteInt32(116, dest); break;
                case global::net.velmevel.proto.MessageId.eTestFactionWeekScore:
                    global::ProtoBuf.ProtoWriter.WriteInt32(117, dest); break;
                case global::net.velmevel.proto.MessageId.eTestFactionWeekChange:
                    global::ProtoBuf.ProtoWriter.WriteInt32(118, dest); break;
                case global::net.velmevel.proto.MessageId.eTestFactionWeekRankRequestJson:
                    global::ProtoBuf.ProtoWriter.WriteInt32(119, dest); break;
                case global::net.velmevel.proto.MessageId.eTestFactionWeekRankRequestPbc:
                    global::ProtoBuf.ProtoWriter.WriteInt32(120, dest); break;
                case global::net.velmevel.proto.MessageId.eTestRewardsMoneyWay:
                    global::ProtoBuf.ProtoWriter.WriteInt32(121, dest); break;
                // After 121 the numbers jump to 150 and then 160. The numbers 122 to 149 and 151
                // to 159 belong to no member, so Read rejects them. 150 is the first value here
                // that needs two varint bytes: 150 − 128 = 22, giving 0x96 0x01.
                case global::net.velmevel.proto.MessageId.eTestGmCommand:
                    global::ProtoBuf.ProtoWriter.WriteInt32(150, dest); break;
                case global::net.velmevel.proto.MessageId.eTestUploadLog:
                    global::ProtoBuf.ProtoWriter.WriteInt32(160, dest); break;
                // The eTestGlobalTime members take 201 through 206 in sequence. The plain, Json,
                // Raw and Raw5 variants each get their own number, even though their names share a
                // stem. Each value encodes as two varint bytes, for example 201 → 0xC9 0x01.
                case global::net.velmevel.proto.MessageId.eTestGlobalTimeJson:
                    global::ProtoBuf.ProtoWriter.WriteInt32(201, dest); break;
                case global::net.velmevel.proto.MessageId.eTestGlobalTimePbc:
                    global::ProtoBuf.ProtoWriter.WriteInt32(202, dest); break;
                case global::net.velmevel.proto.MessageId.eTestGlobalTimeRaw:
                    global::ProtoBuf.ProtoWriter.WriteInt32(203, dest); break;
                case global::net.velmevel.proto.MessageId.eTestGlobalTimeJsonRaw:
                    global::ProtoBuf.ProtoWriter.WriteInt32(204, dest); break;
                case global::net.velmevel.proto.MessageId.eTestGlobalTimeRaw5:
                    global::ProtoBuf.ProtoWriter.WriteInt32(205, dest); break;
                case global::net.velmevel.proto.MessageId.eTestGlobalTimeJsonRaw5:
                    global::ProtoBuf.ProtoWriter.WriteInt32(206, dest); break;
                // The eTestMp members take the consecutive numbers 300 to 305. Nothing maps to 161
                // through 200 or to 207 through 299, so an incoming value in those ranges reaches
                // the default case in Read and throws.
                case global::net.velmevel.proto.MessageId.eTestMpLogin:
                    global::ProtoBuf.ProtoWriter.WriteInt32(300, dest); break;
                case global::net.velmevel.proto.MessageId.eTestMpRoomInfoReq:
                    global::ProtoBuf.ProtoWriter.WriteInt32(301, dest); break;
                case global::net.velmevel.proto.MessageId.eTestMpLoginSucc:
                    global::ProtoBuf.ProtoWriter.WriteInt32(302, dest); break;
                case global::net.velmevel.proto.MessageId.eTestMpMemInfo:
                    global::ProtoBuf.ProtoWriter.WriteInt32(303, dest); break;
                case global::net.velmevel.proto.MessageId.eTestMpOtherMemInfo:
                    global::ProtoBuf.ProtoWriter.WriteInt32(304, dest); break;
                case global::net.velmevel.proto.MessageId.eTestMpConfirmStartGame:
                    global::ProtoBuf.ProtoWriter.WriteInt32(305, dest); break;
                // The block from 421 to 430 mixes casing: eRechargeRequest is capitalised, but
                // erechargeResponse and erechargeFailNotify are not. The member names must match
                // the enum exactly as declared, so keep them as written. 421 encodes as 0xA5 0x03,
                // since 3 × 128 + 37 = 421.
                case global::net.velmevel.proto.MessageId.eRechargeRequest:
                    global::ProtoBuf.ProtoWriter.WriteInt32(421, dest); break;
                case global::net.velmevel.proto.MessageId.erechargeResponse:
                    global::ProtoBuf.ProtoWriter.WriteInt32(422, dest); break;
                case global::net.velmevel.proto.MessageId.erechargeFailNotify:
                    global::ProtoBuf.ProtoWriter.WriteInt32(423, dest); break;
                case global::net.velmevel.proto.MessageId.eBSHObjectInitializeRequest:
                    global::ProtoBuf.ProtoWriter.WriteInt32(424, dest); break;
                case global::net.velmevel.proto.MessageId.eBSHObjectInitializeResponse:
                    global::ProtoBuf.ProtoWriter.WriteInt32(425, dest); break;
                case global::net.velmevel.proto.MessageId.eBSInsufficientGoldNotification:
                    global::ProtoBuf.ProtoWriter.WriteInt32(426, dest); break;
                case global::net.velmevel.proto.MessageId.eSelectHandCardTypeChangeItemRequest:
                    global::ProtoBuf.ProtoWriter.WriteInt32(427, dest); break;
                case global::net.velmevel.proto.MessageId.eSelectHandCardTypeChangeItemResponse:
                    global::ProtoBuf.ProtoWriter.WriteInt32(428, dest); break;
                case global::net.velmevel.proto.MessageId.eReinforcementRequest:
                    global::ProtoBuf.ProtoWriter.WriteInt32(429, dest); break;
                case global::net.velmevel.proto.MessageId.eReinforcementResponse:
                    global::ProtoBuf.ProtoWriter.WriteInt32(430, dest); break;
                // The eVipLevelUp_ members fill 501 to 512 without gaps, Request/Response pairs
                // first and then four Notify members. Any member added between them has to take a
                // free number here and the same number in Read, or the round trip breaks.
                case global::net.velmevel.proto.MessageId.eVipLevelUp_VipUserInfoRequest:
                    global::ProtoBuf.ProtoWriter.WriteInt32(501, dest); break;
                case global::net.velmevel.proto.MessageId.eVipLevelUp_VipUserInfoResponse:
                    global::ProtoBuf.ProtoWriter.WriteInt32(502, dest); break;
                case global::net.velmevel.proto.MessageId.eVipLevelUp_BuyVipGiftbagRequest:
                    global::ProtoBuf.ProtoWriter.WriteInt32(503, dest); break;
                case global::net.velmevel.proto.MessageId.eVipLevelUp_BuyVipGiftbagResponse:
                    global::ProtoBuf.ProtoWriter.WriteInt32(504, dest); break;
                case global::net.velmevel.proto.MessageId.eVipLevelUp_ReceiveVipEverydayGiftRequest:
                    global::ProtoBuf.ProtoWriter.WriteInt32(505, dest); break;
                case global::net.velmevel.proto.MessageId.eVipLevelUp_ReceiveVipEverydayGiftResponse:
                    global::ProtoBuf.ProtoWriter.WriteInt32(506, dest); break;
                case global::net.velmevel.proto.MessageId.eVipLevelUp_ReceiveRingtoneGiftRequest:
                    global::ProtoBuf.ProtoWriter.WriteInt32(507, dest); break;
                case global::net.velmevel.proto.MessageId.eVipLevelUp_ReceiveRingtoneGiftResponse:
                    global::ProtoBuf.ProtoWriter.WriteInt32(508, dest); break;
                case global::net.velmevel.proto.MessageId.eVipLevelUp_VipRightVipNotify:
                    global::ProtoBuf.ProtoWriter.WriteInt32(509, dest); break;
                case global::net.velmevel.proto.MessageId.eVipLevelUp_VipGiftbagOpenNotify:
                    global::ProtoBuf.ProtoWriter.WriteInt32(510, dest); break;
                case global::net.velmevel.proto.MessageId.eVipLevelUp_VipupgradeNotify:
                    global::ProtoBuf.ProtoWriter.WriteInt32(511, dest); break;
                case global::net.velmevel.proto.MessageId.eVipLevelUp_PreferentialGiftbagVipDataNotify:
                    global::ProtoBuf.ProtoWriter.WriteInt32(512, dest); break;
                // 601 to 606 are the eActivitys_ pairs, and 607 to 611 continue straight on with
                // eActivitiesDrawGame_. The two name prefixes share one unbroken numeric run, with
                // nothing reserved between them.
                case global::net.velmevel.proto.MessageId.eActivitys_ActivityListRequest:
                    global::ProtoBuf.ProtoWriter.WriteInt32(601, dest); break;
                case global::net.velmevel.proto.MessageId.eActivitys_ActivityListResponse:
                    global::ProtoBuf.ProtoWriter.WriteInt32(602, dest); break;
                case global::net.velmevel.proto.MessageId.eActivitys_ActivityIsOpenRequest:
                    global::ProtoBuf.ProtoWriter.WriteInt32(603, dest); break;
                case global::net.velmevel.proto.MessageId.eActivitys_ActivityIsOpenResponse:
                    global::ProtoBuf.ProtoWriter.WriteInt32(604, dest); break;
                case global::net.velmevel.proto.MessageId.eActivitys_GetActivityAwardRequest:
                    global::ProtoBuf.ProtoWriter.WriteInt32(605, dest); break;
                case global::net.velmevel.proto.MessageId.eActivitys_GetActivityAwardResponse:
                    global::ProtoBuf.ProtoWriter.WriteInt32(606, dest); break;
                case global::net.velmevel.proto.MessageId.eActivitiesDrawGame_DrawIntegralRequest:
                    global::ProtoBuf.ProtoWriter.WriteInt32(607, dest); break;
                case global::net.velmevel.proto.MessageId.eActivitiesDrawGame_DrawIntegralResponse:
                    global::ProtoBuf.ProtoWriter.WriteInt32(608, dest); break;
                case global::net.velmevel.proto.MessageId.eActivitiesDrawGame_DrawInitialize:
                    global::ProtoBuf.ProtoWriter.WriteInt32(609, dest); break;
                case global::net.velmevel.proto.MessageId.eActivitiesDrawGame_DrawRequest:
                    global::ProtoBuf.ProtoWriter.WriteInt32(610, dest); break;
                case global::net.velmevel.proto.MessageId.eActivitiesDrawGame_DrawResponse:
                    global::ProtoBuf.ProtoWriter.WriteInt32(611, dest); break;
                // A short run from 621 to 626, followed by a separate run from 631 to 633. 612 to
                // 620 and 627 to 630 are unassigned, so a value such as 627 is rejected by Read.
                case global::net.velmevel.proto.MessageId.eKickMatch:
                    global::ProtoBuf.ProtoWriter.WriteInt32(621, dest); break;
                case global::net.velmevel.proto.MessageId.eCoinLotteryTicketsInfo:
                    global::ProtoBuf.ProtoWriter.WriteInt32(622, dest); break;
                case global::net.velmevel.proto.MessageId.eChangeChannel:
                    global::ProtoBuf.ProtoWriter.WriteInt32(623, dest); break;
                case global::net.velmevel.proto.MessageId.eUserSameIpState:
                    global::ProtoBuf.ProtoWriter.WriteInt32(624, dest); break;
                case global::net.velmevel.proto.MessageId.eNewbiePlayCoinRequest:
                    global::ProtoBuf.ProtoWriter.WriteInt32(625, dest); break;
                case global::net.velmevel.proto.MessageId.eNewbiePlayCoinResponse:
                    global::ProtoBuf.ProtoWriter.WriteInt32(626, dest); break;
                case global::net.velmevel.proto.MessageId.eLasOfOffline_ViewStateRequest:
                    global::ProtoBuf.ProtoWriter.WriteInt32(631, dest); break;
                case global::net.velmevel.proto.MessageId.eLasOfOffline_ViewStateResponse:
                    global::ProtoBuf.ProtoWriter.WriteInt32(632, dest); break;
                case global::net.velmevel.proto.MessageId.eLasOfOffline_ReceiveLasRewardRequest:
                    global::ProtoBuf.ProtoWriter.WriteInt32(633, dest); break;
                // 641 and 642 form one pair, but 660 stands alone with no matching response number
                // next to it. 643 to 659 and 661 to 680 map to no member.
                case global::net.velmevel.proto.MessageId.eTaskSystem_ShowTaskRequest:
                    global::ProtoBuf.ProtoWriter.WriteInt32(641, dest); break;
                case global::net.velmevel.proto.MessageId.eTaskSystem_ShowTaskResponse:
                    global::ProtoBuf.ProtoWriter.WriteInt32(642, dest); break;
                case global::net.velmevel.proto.MessageId.eSignSystem_SignRecordRequest:
                    global::ProtoBuf.ProtoWriter.WriteInt32(660, dest); break;
                // The eFaction_, eAchievements_ and eAchievementRanking_ pairs sit at 681/682,
                // 701/702 and 751/752. Each pair has a Request on the odd number and a Response on
                // the even number after it.
                case global::net.velmevel.proto.MessageId.eFaction_InformationRequest:
                    global::ProtoBuf.ProtoWriter.WriteInt32(681, dest); break;
                case global::net.velmevel.proto.MessageId.eFaction_InformationResponse:
                    global::ProtoBuf.ProtoWriter.WriteInt32(682, dest); break;
                case global::net.velmevel.proto.MessageId.eAchievements_InformationRequest:
                    global::ProtoBuf.ProtoWriter.WriteInt32(701, dest); break;
                case global::net.velmevel.proto.MessageId.eAchievements_InformationResponse:
                    global::ProtoBuf.ProtoWriter.WriteInt32(702, dest); break;
                case global::net.velmevel.proto.MessageId.eAchievementRanking_GetRankingInformationRequest:
                    global::ProtoBuf.ProtoWriter.WriteInt32(751, dest); break;
                case global::net.velmevel.proto.MessageId.eAchievementRanking_GetRankingInformationResponse:
                    global::ProtoBuf.ProtoWriter.WriteInt32(752, dest); break;
                // The eLuckDraw_ members fill 801 to 804. After 804 the next assigned number is
                // 1101, so 805 to 1100 all fall into the default cases.
                case global::net.velmevel.proto.MessageId.eLuckDraw_LuckDrawAllInformationRequest:
                    global::ProtoBuf.ProtoWriter.WriteInt32(801, dest); break;
                case global::net.velmevel.proto.MessageId.eLuckDraw_PriceList:
                    global::ProtoBuf.ProtoWriter.WriteInt32(802, dest); break;
                case global::net.velmevel.proto.MessageId.eLuckDraw_PriceListNotify:
                    global::ProtoBuf.ProtoWriter.WriteInt32(803, dest); break;
                case global::net.velmevel.proto.MessageId.eLuckDraw_PriceChange:
                    global::ProtoBuf.ProtoWriter.WriteInt32(804, dest); break;
                // A continuous run from 1101 to 1114, mixing request/response pairs with single
                // members such as eCloseGame, eAutoShot and eLockFish. Every number in it is below
                // 16384, so each one still fits in two varint bytes.
                case global::net.velmevel.proto.MessageId.eFeedback_Feedbackdefine:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1101, dest); break;
                case global::net.velmevel.proto.MessageId.eFeedback_SubmitFeedbackRequest:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1102, dest); break;
                case global::net.velmevel.proto.MessageId.eFeedback_SubmitFeedbackResponse:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1103, dest); break;
                case global::net.velmevel.proto.MessageId.eCloseGame:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1104, dest); break;
                case global::net.velmevel.proto.MessageId.eAutoShot:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1105, dest); break;
                case global::net.velmevel.proto.MessageId.eLockFish:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1106, dest); break;
                case global::net.velmevel.proto.MessageId.eTreasureBowlRequest:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1107, dest); break;
                case global::net.velmevel.proto.MessageId.eTreasureBowlResponse:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1108, dest); break;
                case global::net.velmevel.proto.MessageId.eStandUp:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1109, dest); break;
                case global::net.velmevel.proto.MessageId.eSitDown:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1110, dest); break;
                case global::net.velmevel.proto.MessageId.eGetRedEnvelopeProgress:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1111, dest); break;
                case global::net.velmevel.proto.MessageId.eGetRedEnvelopeProgressResponse:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1112, dest); break;
                case global::net.velmevel.proto.MessageId.eGetTreasureBowlGoldRain:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1113, dest); break;
                case global::net.velmevel.proto.MessageId.eGetTreasureBowlGoldRainResponse:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1114, dest); break;
                // This run skips 1166: 1165 is followed directly by 1167. Read has no case for
                // 1166 either, so an incoming 1166 throws rather than mapping to a neighbouring
                // member.
                case global::net.velmevel.proto.MessageId.eMMGetMatchInformationRequest:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1161, dest); break;
                case global::net.velmevel.proto.MessageId.eMMGetMatchInformationResponse:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1162, dest); break;
                case global::net.velmevel.proto.MessageId.eMMSignupMatchRequest:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1163, dest); break;
                case global::net.velmevel.proto.MessageId.eMMSignupMatchResponse:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1164, dest); break;
                case global::net.velmevel.proto.MessageId.eMMUnsubmitMatchRequest:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1165, dest); break;
                case global::net.velmevel.proto.MessageId.eMMWorldOfElitesNotifyForBoss:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1167, dest); break;
                case global::net.velmevel.proto.MessageId.eChallengerWorldOfEliteProcessing:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1168, dest); break;
                case global::net.velmevel.proto.MessageId.eMMSetProgressBarIcon:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1169, dest); break;
                // 1201 and 1202 form the last pair below 5000. The numbers 1115 to 1160, 1170 to
                // 1200 and 1203 to 4999 are not assigned.
                case global::net.velmevel.proto.MessageId.eBaseRankingRankingListRequest:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1201, dest); break;
                case global::net.velmevel.proto.MessageId.eBaseRankingRankingListResponse:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1202, dest); break;
                // 5000 stands alone between the ranking pair and the 10000 block. It encodes as
                // 0x88 0x27, since 39 × 128 + 8 = 5000.
                case global::net.velmevel.proto.MessageId.eSystemPushMessage:
                    global::ProtoBuf.ProtoWriter.WriteInt32(5000, dest); break;
                // 10000 to 10004 run consecutively, with eLogQuestions taking the value after the
                // two request/response pairs.
                case global::net.velmevel.proto.MessageId.eProtocolsVersionRequest:
                    global::ProtoBuf.ProtoWriter.WriteInt32(10000, dest); break;
                case global::net.velmevel.proto.MessageId.eProtocolsVersionResponse:
                    global::ProtoBuf.ProtoWriter.WriteInt32(10001, dest); break;
                case global::net.velmevel.proto.MessageId.eConfigsRequest:
                    global::ProtoBuf.ProtoWriter.WriteInt32(10002, dest); break;
                case global::net.velmevel.proto.MessageId.eConfigsResponse:
                    global::ProtoBuf.ProtoWriter.WriteInt32(10003, dest); break;
                case global::net.velmevel.proto.MessageId.eLogQuestions:
                    global::ProtoBuf.ProtoWriter.WriteInt32(10004, dest); break;
                // 11002 is the largest number in the table and encodes as 0xFA 0x55 (85 × 128 +
                // 122). That means every field this method writes is at most three bytes: one
                // header byte and up to two value bytes.
                case global::net.velmevel.proto.MessageId.eConnectServerRequest:
                    global::ProtoBuf.ProtoWriter.WriteInt32(11001, dest); break;
                case global::net.velmevel.proto.MessageId.eConnectServerResponse:
                    global::ProtoBuf.ProtoWriter.WriteInt32(11002, dest); break;
                // This case is reached for any MessageId value that is not named above, such as an
                // integer cast to the enum. protobuf-net's ThrowEnumException raises a
                // ProtoException for it, so the break after it does not run in practice. The field
                // header from the start of the method is already in dest at that point.
                default:
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, obj); break;
            }
        }
        /// <summary>
        /// Decodes one MessageId from source by reading a varint and matching it against the same
        /// table Write uses. It consumes only the value and reads no field header, so source has to
        /// be positioned on the value already. The obj argument plays no part in the result. The
        /// return value depends only on the number read.
        /// </summary>
        private static global::net.velmevel.proto.MessageId Read(global::net.velmevel.proto.MessageId obj, global::ProtoBuf.ProtoReader source)
        {
            // Starting from the enum's zero value gives result a definite assignment on every
            // path, which the C# compiler requires before the return. Every matched case
            // overwrites it, and the default case throws before reaching the return.
            global::net.velmevel.proto.MessageId result = default(global::net.velmevel.proto.MessageId);
            // ReadInt32 decodes the varint written by Write. For example, the bytes 0x96 0x01 give
            // 150. Any integer the stream holds comes back here, including numbers no member uses
            // and negative values, and the switch below sorts out which of them are accepted.
            int value = source.ReadInt32();
            // C# forbids duplicate case labels, so each wire number can map to only one member. If
            // two members were ever given the same number in Write, this switch could restore only
            // one of them.
            switch (value)
            {
                // The numbers 99 to 121 map back in the same order Write emits them. Example: the
                // stored byte 0x63 is read as 99 and yields eTestNull.
                case 99: result = global::net.velmevel.proto.MessageId.eTestNull; break;
                case 100: result = global::net.velmevel.proto.MessageId.eTestBase; break;
                case 101: result = global::net.velmevel.proto.MessageId.eTestBoundary; break;
                case 102: result = global::net.velmevel.proto.MessageId.eTestOccupation; break;
                case 103: result = global::net.velmevel.proto.MessageId.eTestMailRewards; break;
                case 104: result = global::net.velmevel.proto.MessageId.eTestGambling; break;
                case 105: result = global::net.velmevel.proto.MessageId.eTestRequestJson; break;
                case 106: result = global::net.velmevel.proto.MessageId.eTestRequestPbc; break;
                case 107: result = global::net.velmevel.proto.MessageId.eTestCustomProto; break;
                case 108: result = global::net.velmevel.proto.MessageId.eTestAccount; break;
                case 109: result = global::net.velmevel.proto.MessageId.eTestJson; break;
                case 110: result = global::net.velmevel.proto.MessageId.eTestPbc; break;
                case 111: result = global::net.velmevel.proto.MessageId.eTestMoney; break;
                case 112: result = global::net.velmevel.proto.MessageId.eTestSendMail; break;
                case 113: result = global::net.velmevel.proto.MessageId.eTestSpatial; break;
                case 114: result = global::net.velmevel.proto.MessageId.eTestLuaJson; break;
                case 115: result = global::net.velmevel.proto.MessageId.eTestLuaPbc; break;
                case 116: result = global::net.velmevel.proto.MessageId.eTestLuaLocal; break;
                case 117: result = global::net.velmevel.proto.MessageId.eTestFactionWeekScore; break;
                case 118: result = global::net.velmevel.proto.MessageId.eTestFactionWeekChange; break;
                case 119: result = global::net.velmevel.proto.MessageId.eTestFactionWeekRankRequestJson; break;
                case 120: result = global::net.velmevel.proto.MessageId.eTestFactionWeekRankRequestPbc; break;
                case 121: result = global::net.velmevel.proto.MessageId.eTestRewardsMoneyWay; break;
                // 150 and 160 are the only accepted values between 122 and 200. Inputs such as 151
                // or 200 fall through to the default case.
                case 150: result = global::net.velmevel.proto.MessageId.eTestGmCommand; break;
                case 160: result = global::net.velmevel.proto.MessageId.eTestUploadLog; break;
                case 201: result = global::net.velmevel.proto.MessageId.eTestGlobalTimeJson; break;
                case 202: result = global::net.velmevel.proto.MessageId.eTestGlobalTimePbc; break;
                case 203: result = global::net.velmevel.proto.MessageId.eTestGlobalTimeRaw; break;
                case 204: result = global::net.velmevel.proto.MessageId.eTestGlobalTimeJsonRaw; break;
                case 205: result = global::net.velmevel.proto.MessageId.eTestGlobalTimeRaw5; break;
                case 206: result = global::net.velmevel.proto.MessageId.eTestGlobalTimeJsonRaw5; break;
                case 300: result = global::net.velmevel.proto.MessageId.eTestMpLogin; break;
                case 301: result = global::net.velmevel.proto.MessageId.eTestMpRoomInfoReq; break;
                case 302: result = global::net.velmevel.proto.MessageId.eTestMpLoginSucc; break;
                case 303: result = global::net.velmevel.proto.MessageId.eTestMpMemInfo; break;
                case 304: result = global::net.velmevel.proto.MessageId.eTestMpOtherMemInfo; break;
                case 305: result = global::net.velmevel.proto.MessageId.eTestMpConfirmStartGame; break;
                // Casing must match the enum exactly as declared. Here 421 gives eRechargeRequest,
                // while 422 and 423 give erechargeResponse and erechargeFailNotify.
                case 421: result = global::net.velmevel.proto.MessageId.eRechargeRequest; break;
                case 422: result = global::net.velmevel.proto.MessageId.erechargeResponse; break;
                case 423: result = global::net.velmevel.proto.MessageId.erechargeFailNotify; break;
                case 424: result = global::net.velmevel.proto.MessageId.eBSHObjectInitializeRequest; break;
                case 425: result = global::net.velmevel.proto.MessageId.eBSHObjectInitializeResponse; break;
                case 426: result = global::net.velmevel.proto.MessageId.eBSInsufficientGoldNotification; break;
                case 427: result = global::net.velmevel.proto.MessageId.eSelectHandCardTypeChangeItemRequest; break;
                case 428: result = global::net.velmevel.proto.MessageId.eSelectHandCardTypeChangeItemResponse; break;
                case 429: result = global::net.velmevel.proto.MessageId.eReinforcementRequest; break;
                case 430: result = global::net.velmevel.proto.MessageId.eReinforcementResponse; break;
                case 501: result = global::net.velmevel.proto.MessageId.eVipLevelUp_VipUserInfoRequest; break;
                case 502: result = global::net.velmevel.proto.MessageId.eVipLevelUp_VipUserInfoResponse; break;
                case 503: result = global::net.velmevel.proto.MessageId.eVipLevelUp_BuyVipGiftbagRequest; break;
                case 504: result = global::net.velmevel.proto.MessageId.eVipLevelUp_BuyVipGiftbagResponse; break;
                case 505: result = global::net.velmevel.proto.MessageId.eVipLevelUp_ReceiveVipEverydayGiftRequest; break;
                case 506: result = global::net.velmevel.proto.MessageId.eVipLevelUp_ReceiveVipEverydayGiftResponse; break;
                case 507: result = global::net.velmevel.proto.MessageId.eVipLevelUp_ReceiveRingtoneGiftRequest; break;
                case 508: result = global::net.velmevel.proto.MessageId.eVipLevelUp_ReceiveRingtoneGiftResponse; break;
                case 509: result = global::net.velmevel.proto.MessageId.eVipLevelUp_VipRightVipNotify; break;
                case 510: result = global::net.velmevel.proto.MessageId.eVipLevelUp_VipGiftbagOpenNotify; break;
                case 511: result = global::net.velmevel.proto.MessageId.eVipLevelUp_VipupgradeNotify; break;
                case 512: result = global::net.velmevel.proto.MessageId.eVipLevelUp_PreferentialGiftbagVipDataNotify; break;
                case 601: result = global::net.velmevel.proto.MessageId.eActivitys_ActivityListRequest; break;
                case 602: result = global::net.velmevel.proto.MessageId.eActivitys_ActivityListResponse; break;
                case 603: result = global::net.velmevel.proto.MessageId.eActivitys_ActivityIsOpenRequest; break;
                case 604: result = global::net.velmevel.proto.MessageId.eActivitys_ActivityIsOpenResponse; break;
                case 605: result = global::net.velmevel.proto.MessageId.eActivitys_GetActivityAwardRequest; break;
                case 606: result = global::net.velmevel.proto.MessageId.eActivitys_GetActivityAwardResponse; break;
                case 607: result = global::net.velmevel.proto.MessageId.eActivitiesDrawGame_DrawIntegralRequest; break;
                case 608: result = global::net.velmevel.proto.MessageId.eActivitiesDrawGame_DrawIntegralResponse; break;
                case 609: result = global::net.velmevel.proto.MessageId.eActivitiesDrawGame_DrawInitialize; break;
                case 610: result = global::net.velmevel.proto.MessageId.eActivitiesDrawGame_DrawRequest; break;
                case 611: result = global::net.velmevel.proto.MessageId.eActivitiesDrawGame_DrawResponse; break;
                case 621: result = global::net.velmevel.proto.MessageId.eKickMatch; break;
                case 622: result = global::net.velmevel.proto.MessageId.eCoinLotteryTicketsInfo; break;
                case 623: result = global::net.velmevel.proto.MessageId.eChangeChannel; break;
                case 624: result = global::net.velmevel.proto.MessageId.eUserSameIpState; break;
                case 625: result = global::net.velmevel.proto.MessageId.eNewbiePlayCoinRequest; break;
                case 626: result = global::net.velmevel.proto.MessageId.eNewbiePlayCoinResponse; break;
                case 631: result = global::net.velmevel.proto.MessageId.eLasOfOffline_ViewStateRequest; break;
                case 632: result = global::net.velmevel.proto.MessageId.eLasOfOffline_ViewStateResponse; break;
                case 633: result = global::net.velmevel.proto.MessageId.eLasOfOffline_ReceiveLasRewardRequest; break;
                case 641: result = global::net.velmevel.proto.MessageId.eTaskSystem_ShowTaskRequest; break;
                case 642: result = global::net.velmevel.proto.MessageId.eTaskSystem_ShowTaskResponse; break;
                case 660: result = global::net.velmevel.proto.MessageId.eSignSystem_SignRecordRequest; break;
                case 681: result = global::net.velmevel.proto.MessageId.eFaction_InformationRequest; break;
                case 682: result = global::net.velmevel.proto.MessageId.eFaction_InformationResponse; break;
                case 701: result = global::net.velmevel.proto.MessageId.eAchievements_InformationRequest; break;
                case 702: result = global::net.velmevel.proto.MessageId.eAchievements_InformationResponse; break;
                case 751: result = global::net.velmevel.proto.MessageId.eAchievementRanking_GetRankingInformationRequest; break;
                case 752: result = global::net.velmevel.proto.MessageId.eAchievementRanking_GetRankingInformationResponse; break;
                case 801: result = global::net.velmevel.proto.MessageId.eLuckDraw_LuckDrawAllInformationRequest; break;
                case 802: result = global::net.velmevel.proto.MessageId.eLuckDraw_PriceList; break;
                case 803: result = global::net.velmevel.proto.MessageId.eLuckDraw_PriceListNotify; break;
                case 804: result = global::net.velmevel.proto.MessageId.eLuckDraw_PriceChange; break;
                // After 804, the next accepted value is 1101. Everything from 805 to 1100 is
                // rejected by the default case.
                case 1101: result = global::net.velmevel.proto.MessageId.eFeedback_Feedbackdefine; break;
                case 1102: result = global::net.velmevel.proto.MessageId.eFeedback_SubmitFeedbackRequest; break;
                case 1103: result = global::net.velmevel.proto.MessageId.eFeedback_SubmitFeedbackResponse; break;
                case 1104: result = global::net.velmevel.proto.MessageId.eCloseGame; break;
                case 1105: result = global::net.velmevel.proto.MessageId.eAutoShot; break;
                case 1106: result = global::net.velmevel.proto.MessageId.eLockFish; break;
                case 1107: result = global::net.velmevel.proto.MessageId.eTreasureBowlRequest; break;
                case 1108: result = global::net.velmevel.proto.MessageId.eTreasureBowlResponse; break;
                case 1109: result = global::net.velmevel.proto.MessageId.eStandUp; break;
                case 1110: result = global::net.velmevel.proto.MessageId.eSitDown; break;
                case 1111: result = global::net.velmevel.proto.MessageId.eGetRedEnvelopeProgress; break;
                case 1112: result = global::net.velmevel.proto.MessageId.eGetRedEnvelopeProgressResponse; break;
                case 1113: result = global::net.velmevel.proto.MessageId.eGetTreasureBowlGoldRain; break;
                case 1114: result = global::net.velmevel.proto.MessageId.eGetTreasureBowlGoldRainResponse; break;
                case 1161: result = global::net.velmevel.proto.MessageId.eMMGetMatchInformationRequest; break;
                case 1162: result = global::net.velmevel.proto.MessageId.eMMGetMatchInformationResponse; break;
                case 1163: result = global::net.velmevel.proto.MessageId.eMMSignupMatchRequest; break;
                case 1164: result = global::net.velmevel.proto.MessageId.eMMSignupMatchResponse; break;
                // 1166 has no case here, matching Write, so the input 1166 reaches the default
                // case and throws.
                case 1165: result = global::net.velmevel.proto.MessageId.eMMUnsubmitMatchRequest; break;
                case 1167: result = global::net.velmevel.proto.MessageId.eMMWorldOfElitesNotifyForBoss; break;
                case 1168: result = global::net.velmevel.proto.MessageId.eChallengerWorldOfEliteProcessing; break;
                case 1169: result = global::net.velmevel.proto.MessageId.eMMSetProgressBarIcon; break;
                case 1201: result = global::net.velmevel.proto.MessageId.eBaseRankingRankingListRequest; break;
                case 1202: result = global::net.velmevel.proto.MessageId.eBaseRankingRankingListResponse; break;
                // 5000 is accepted on its own. The values on either side of it, such as 4999 and
                // 5001, have no member.
                case 5000: result = global::net.velmevel.proto.MessageId.eSystemPushMessage; break;
                case 10000: result = global::net.velmevel.proto.MessageId.eProtocolsVersionRequest; break;
                case 10001: result = global::net.velmevel.proto.MessageId.eProtocolsVersionResponse; break;
                case 10002: result = global::net.velmevel.proto.MessageId.eConfigsRequest; break;
                case 10003: result = global::net.velmevel.proto.MessageId.eConfigsResponse; break;
                case 10004: result = global::net.velmevel.proto.MessageId.eLogQuestions; break;
                // 11001 and 11002 are the highest accepted values. Anything above 11002 goes to
                // the default case.
                case 11001: result = global::net.velmevel.proto.MessageId.eConnectServerRequest; break;
                case 11002: result = global::net.velmevel.proto.MessageId.eConnectServerResponse; break;
                // Unknown numbers, negative numbers and the gaps between runs all arrive here.
                // protobuf-net's ThrowEnumException raises a ProtoException that names the
                // MessageId type and the value that was read, so result is never returned with its
                // zero starting value.
                default: source.ThrowEnumException(typeof(global::net.velmevel.proto.MessageId), value); break;
            }
            // Reached only after a case above has matched, so the returned member is always one
            // that Write also handles. Write of this result therefore produces the same wire
            // number that was read.
            return result;
        }
    }
