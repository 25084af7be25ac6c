/*
 * The members of EvnoRia that the other parts call and do not define: the key table GetKeyImpl looks
 * up, Write(MessageBody), and the Deserialize helpers of the enums keyed 204 to 219.
 */
public sealed partial class EvnoRia : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Fills knownTypes with the key of every type, the same keys the Serialize and Deserialize
    /// switches use.
    /// </summary>
    static EvnoRia()
    {
        // The CLR runs this static constructor once, before the first use of any static member of
        // EvnoRia or the creation of any instance, and other threads wait until it finishes, so a
        // lookup always sees the full table. Lookups match the exact Type object, so a type
        // derived from one listed here is not found under its base type's key.
        knownTypes = new global::System.Collections.Generic.Dictionary<global::System.Type, int>();
        // Each entry takes the next integer, so the 220 entries hold keys 0 to 219 with no gap,
        // and a type's key equals its position in this list. Add throws ArgumentException if a
        // type is listed twice. An exception thrown here fails the type initializer, and after
        // that each use of EvnoRia throws TypeInitializationException.
        knownTypes.Add(typeof(global::net.velmevel.proto.AddFriendStatus), 0);
        knownTypes.Add(typeof(global::net.velmevel.proto.AutoBetStatus), 1);
        knownTypes.Add(typeof(global::net.velmevel.proto.BetAmount), 2);
        knownTypes.Add(typeof(global::net.velmevel.proto.BetDataBlob), 3);
        knownTypes.Add(typeof(global::net.velmevel.proto.BetStatus), 4);
        knownTypes.Add(typeof(global::net.velmevel.proto.BiLog), 5);
        knownTypes.Add(typeof(global::net.velmevel.proto.BiLogParameter), 6);
        knownTypes.Add(typeof(global::net.velmevel.proto.BindAccountInfo), 7);
        knownTypes.Add(typeof(global::net.velmevel.proto.ChannelStatus), 8);
        knownTypes.Add(typeof(global::net.velmevel.proto.ChestInfo), 9);
        knownTypes.Add(typeof(global::net.velmevel.proto.ChestOptionType), 10);
        knownTypes.Add(typeof(global::net.velmevel.proto.ClientErrorType), 11);
        knownTypes.Add(typeof(global::net.velmevel.proto.CourseSelectError), 12);
        knownTypes.Add(typeof(global::net.velmevel.proto.CourseType), 13);
        knownTypes.Add(typeof(global::net.velmevel.proto.CurrencyType), 14);
        // The keys are plain literals, so moving an entry to another place in the list does not
        // renumber it. Only the number written beside the type counts, and that number must stay
        // the same wherever else the key for that type is used.
        knownTypes.Add(typeof(global::net.velmevel.proto.DataHeader), 15);
        knownTypes.Add(typeof(global::net.velmevel.proto.DataRow), 16);
        knownTypes.Add(typeof(global::net.velmevel.proto.DataSpreadsheet), 17);
        knownTypes.Add(typeof(global::net.velmevel.proto.DebugGolferInfo), 18);
        knownTypes.Add(typeof(global::net.velmevel.proto.ErrorCode), 19);
        knownTypes.Add(typeof(global::net.velmevel.proto.ExtraBonus), 20);
        knownTypes.Add(typeof(global::net.velmevel.proto.ExtraBonusType), 21);
        knownTypes.Add(typeof(global::net.velmevel.proto.FollowInfo), 22);
        knownTypes.Add(typeof(global::net.velmevel.proto.FollowStatus), 23);
        knownTypes.Add(typeof(global::net.velmevel.proto.FriendInfo), 24);
        knownTypes.Add(typeof(global::net.velmevel.proto.FriendResult), 25);
        knownTypes.Add(typeof(global::net.velmevel.proto.GameAdmin), 26);
        knownTypes.Add(typeof(global::net.velmevel.proto.GameDataSync), 27);
        knownTypes.Add(typeof(global::net.velmevel.proto.GameDate), 28);
        knownTypes.Add(typeof(global::net.velmevel.proto.GameSessionDataBlob), 29);
        knownTypes.Add(typeof(global::net.velmevel.proto.GameSessionEndType), 30);
        knownTypes.Add(typeof(global::net.velmevel.proto.GameSessionStatus), 31);
        knownTypes.Add(typeof(global::net.velmevel.proto.GameSessionType), 32);
        knownTypes.Add(typeof(global::net.velmevel.proto.GameThing), 33);
        knownTypes.Add(typeof(global::net.velmevel.proto.GameThingInfo), 34);
        knownTypes.Add(typeof(global::net.velmevel.proto.IronSourceRewarded), 35);
        knownTypes.Add(typeof(global::net.velmevel.proto.LeaderBoardEntry), 36);
        knownTypes.Add(typeof(global::net.velmevel.proto.Limitations), 37);
        knownTypes.Add(typeof(global::net.velmevel.proto.Mail), 38);
        // The list runs in ascending key order with the names sorted without regard to case. That
        // is why Mailbox takes 39 ahead of MailOp at 40, and why Rarity takes 204 ahead of
        // RTErrorCode at 205.
        knownTypes.Add(typeof(global::net.velmevel.proto.Mailbox), 39);
        knownTypes.Add(typeof(global::net.velmevel.proto.MailOp), 40);
        knownTypes.Add(typeof(global::net.velmevel.proto.MasteryReward), 41);
        knownTypes.Add(typeof(global::net.velmevel.proto.MatchDataBlob), 42);
        knownTypes.Add(typeof(global::net.velmevel.proto.MatchStatus), 43);
        knownTypes.Add(typeof(global::net.velmevel.proto.MemBetSpectator), 44);
        knownTypes.Add(typeof(global::net.velmevel.proto.MemBoostInfo), 45);
        knownTypes.Add(typeof(global::net.velmevel.proto.MemChannelServerEntry), 46);
        knownTypes.Add(typeof(global::net.velmevel.proto.MemChannelServerProvisionerInfo), 47);
        knownTypes.Add(typeof(global::net.velmevel.proto.MemClubInfo), 48);
        knownTypes.Add(typeof(global::net.velmevel.proto.MemClubInventory), 49);
        knownTypes.Add(typeof(global::net.velmevel.proto.MemCurrency), 50);
        knownTypes.Add(typeof(global::net.velmevel.proto.MemFollowInfo), 51);
        knownTypes.Add(typeof(global::net.velmevel.proto.MemGameSession), 52);
        knownTypes.Add(typeof(global::net.velmevel.proto.MemGameSessionInfo), 53);
        knownTypes.Add(typeof(global::net.velmevel.proto.MemGameSessionMatchInfo), 54);
        knownTypes.Add(typeof(global::net.velmevel.proto.MemGeneralInventory), 55);
        knownTypes.Add(typeof(global::net.velmevel.proto.MemGolfBag), 56);
        knownTypes.Add(typeof(global::net.velmevel.proto.MemMastery), 57);
        knownTypes.Add(typeof(global::net.velmevel.proto.MemMiniGamePlay), 58);
        knownTypes.Add(typeof(global::net.velmevel.proto.MemMiniGameStatus), 59);
        knownTypes.Add(typeof(global::net.velmevel.proto.MemOnCallServicePlayerInfo), 60);
        knownTypes.Add(typeof(global::net.velmevel.proto.MemPlayerInfo), 61);
        knownTypes.Add(typeof(global::net.velmevel.proto.MemPlayerStats), 62);
        knownTypes.Add(typeof(global::net.velmevel.proto.MemProvisionerStats), 63);
        knownTypes.Add(typeof(global::net.velmevel.proto.MemSessionServerProvisionerInfo), 64);
        knownTypes.Add(typeof(global::net.velmevel.proto.MemSkill), 65);
        knownTypes.Add(typeof(global::net.velmevel.proto.MemSpellInfo), 66);
        knownTypes.Add(typeof(global::net.velmevel.proto.MessageAsset), 67);
        // MessageBody, the type that the Write method below encodes field by field, has key 68.
        knownTypes.Add(typeof(global::net.velmevel.proto.MessageBody), 68);
        knownTypes.Add(typeof(global::net.velmevel.proto.MessageChangeStatus), 69);
        knownTypes.Add(typeof(global::net.velmevel.proto.MessageHeader), 70);
        knownTypes.Add(typeof(global::net.velmevel.proto.MessageId), 71);
        knownTypes.Add(typeof(global::net.velmevel.proto.MessageVersion), 72);
        knownTypes.Add(typeof(global::net.velmevel.proto.MsgApplyFriendListReq), 73);
        knownTypes.Add(typeof(global::net.velmevel.proto.MsgApplyFriendListRsp), 74);
        knownTypes.Add(typeof(global::net.velmevel.proto.MsgApplyFriendReplyReq), 75);
        knownTypes.Add(typeof(global::net.velmevel.proto.MsgApplyFriendReplyRsp), 76);
        knownTypes.Add(typeof(global::net.velmevel.proto.MsgApplyFriendReq), 77);
        knownTypes.Add(typeof(global::net.velmevel.proto.MsgApplyFriendRsp), 78);
        knownTypes.Add(typeof(global::net.velmevel.proto.MsgBetAutoBetReq), 79);
        knownTypes.Add(typeof(global::net.velmevel.proto.MsgBetAutoBetRsp), 80);
        knownTypes.Add(typeof(global::net.velmevel.proto.MsgBetCancelBetReq), 81);
        knownTypes.Add(typeof(global::net.velmevel.proto.MsgBetCancelBetRsp), 82);
        knownTypes.Add(typeof(global::net.velmevel.proto.MsgBetJoinBetReq), 83);
        knownTypes.Add(typeof(global::net.velmevel.proto.MsgBetJoinBetRsp), 84);
        knownTypes.Add(typeof(global::net.velmevel.proto.MsgBetReceiveRewardReq), 85);
        knownTypes.Add(typeof(global::net.velmevel.proto.MsgBetReceiveRewardRsp), 86);
        knownTypes.Add(typeof(global::net.velmevel.proto.MsgBetSyncDataReq), 87);
        knownTypes.Add(typeof(global::net.velmevel.proto.MsgBetSyncDataRsp), 88);
        knownTypes.Add(typeof(global::net.velmevel.proto.MsgBiLog), 89);
        knownTypes.Add(typeof(global::net.velmevel.proto.MsgBindAccountReq), 90);
        knownTypes.Add(typeof(global::net.velmevel.proto.MsgBindAccountRsp), 91);
        knownTypes.Add(typeof(global::net.velmevel.proto.MsgClientError), 92);
        knownTypes.Add(typeof(global::net.velmevel.proto.MsgCourseInfo), 93);
        knownTypes.Add(typeof(global::net.velmevel.proto.MsgDeviceInfoUpdateReq), 94);
        knownTypes.Add(typeof(global::net.velmevel.proto.MsgExceptionRsp), 95);
        knownTypes.Add(typeof(global::net.velmevel.proto.MsgFollowerListReq), 96);
        knownTypes.Add(typeof(global::net.velmevel.proto.MsgFollowerListRsp), 97);
        knownTypes.Add(typeof(global::net.velmevel.proto.MsgFollowListReq), 98);
        knownTypes.Add(typeof(global::net.velmevel.proto.MsgFollowListRsp), 99);
        knownTypes.Add(typeof(global::net.velmevel.proto.MsgFollowPopupReq), 100);
        knownTypes.Add(typeof(global::net.velmevel.proto.MsgFollowPopupRsp), 101);
        knownTypes.Add(typeof(global::net.velmevel.proto.MsgFollowReq), 102);
        knownTypes.Add(typeof(global::net.velmevel.proto.MsgFollowRsp), 103);
        knownTypes.Add(typeof(global::net.velmevel.proto.MsgFollowSuggestNty), 104);
        knownTypes.Add(typeof(global::net.velmevel.proto.MsgFriendListReq), 105);
        knownTypes.Add(typeof(global::net.velmevel.proto.MsgFriendListRsp), 106);
        knownTypes.Add(typeof(global::net.velmevel.proto.MsgGameDataUpdateNty), 107);
        knownTypes.Add(typeof(global::net.velmevel.proto.MsgHeartbeatReq), 108);
        knownTypes.Add(typeof(global::net.velmevel.proto.MsgHeartbeatRsp), 109);
        knownTypes.Add(typeof(global::net.velmevel.proto.MsgLeaderBoardReq), 110);
        knownTypes.Add(typeof(global::net.velmevel.proto.MsgLeaderBoardRsp), 111);
        knownTypes.Add(typeof(global::net.velmevel.proto.MsgMailListRsp), 112);
        knownTypes.Add(typeof(global::net.velmevel.proto.MsgMailOpReq), 113);
        knownTypes.Add(typeof(global::net.velmevel.proto.MsgMailOpRsp), 114);
        knownTypes.Add(typeof(global::net.velmevel.proto.MsgMailSendReq), 115);
        knownTypes.Add(typeof(global::net.velmevel.proto.MsgMasteryUpdateRsp), 116);
        knownTypes.Add(typeof(global::net.velmevel.proto.MsgMiniGameListReq), 117);
        knownTypes.Add(typeof(global::net.velmevel.proto.MsgMiniGameListRsp), 118);
        knownTypes.Add(typeof(global::net.velmevel.proto.MsgNewPremiumShopConfirmReq), 119);
        knownTypes.Add(typeof(global::net.velmevel.proto.MsgOnCallListWaitingReq), 120);
        knownTypes.Add(typeof(global::net.velmevel.proto.MsgOnCallListWaitingRsp), 121);
        knownTypes.Add(typeof(global::net.velmevel.proto.MsgOneSignalTagNty), 122);
        knownTypes.Add(typeof(global::net.velmevel.proto.MsgPlayerAvailableCoursesReq), 123);
        knownTypes.Add(typeof(global::net.velmevel.proto.MsgPlayerAvailableCoursesRsp), 124);
        knownTypes.Add(typeof(global::net.velmevel.proto.MsgPlayerChestOpenReq), 125);
        knownTypes.Add(typeof(global::net.velmevel.proto.MsgPlayerChestOpenRsp), 126);
        knownTypes.Add(typeof(global::net.velmevel.proto.MsgPlayerGetPlayerReq), 127);
        knownTypes.Add(typeof(global::net.velmevel.proto.MsgPlayerGetPlayerRsp), 128);
        knownTypes.Add(typeof(global::net.velmevel.proto.MsgPlayerGolfRewardsReq), 129);
        knownTypes.Add(typeof(global::net.velmevel.proto.MsgPlayerGolfRewardsRsp), 130);
        knownTypes.Add(typeof(global::net.velmevel.proto.MsgPlayerLoadReq), 131);
        knownTypes.Add(typeof(global::net.velmevel.proto.MsgPlayerLoadRsp), 132);
        knownTypes.Add(typeof(global::net.velmevel.proto.MsgPlayerMatchPollReq), 133);
        knownTypes.Add(typeof(global::net.velmevel.proto.MsgPlayerMatchPollRsp), 134);
        knownTypes.Add(typeof(global::net.velmevel.proto.MsgPlayerPushEventNty), 135);
        knownTypes.Add(typeof(global::net.velmevel.proto.MsgPlayerSelectCourseReq), 136);
        knownTypes.Add(typeof(global::net.velmevel.proto.MsgPlayerSelectCourseRsp), 137);
        knownTypes.Add(typeof(global::net.velmevel.proto.MsgPlayerSelectWatchChannelReq), 138);
        knownTypes.Add(typeof(global::net.velmevel.proto.MsgPlayerSelectWatchChannelRsp), 139);
        knownTypes.Add(typeof(global::net.velmevel.proto.MsgPlayerSetAvatarReq), 140);
        knownTypes.Add(typeof(global::net.velmevel.proto.MsgPlayerSetAvatarRsp), 141);
        knownTypes.Add(typeof(global::net.velmevel.proto.MsgPlayerSetMessageReq), 142);
        knownTypes.Add(typeof(global::net.velmevel.proto.MsgPlayerSetMessageRsp), 143);
        knownTypes.Add(typeof(global::net.velmevel.proto.MsgPlayerSetNameReq), 144);
        knownTypes.Add(typeof(global::net.velmevel.proto.MsgPlayerSetNameRsp), 145);
        knownTypes.Add(typeof(global::net.velmevel.proto.MsgPlayerSoftCurrencyReq), 146);
        knownTypes.Add(typeof(global::net.velmevel.proto.MsgPlayerSoftCurrencyRsp), 147);
        knownTypes.Add(typeof(global::net.velmevel.proto.MsgPreCalcResponse), 148);
        knownTypes.Add(typeof(global::net.velmevel.proto.MsgPremiumShopBuyReq), 149);
        knownTypes.Add(typeof(global::net.velmevel.proto.MsgPremiumShopBuyRsp), 150);
        knownTypes.Add(typeof(global::net.velmevel.proto.MsgPremiumShopConfirmReq), 151);
        knownTypes.Add(typeof(global::net.velmevel.proto.MsgPremiumShopFreeBuyReq), 152);
        knownTypes.Add(typeof(global::net.velmevel.proto.MsgPremiumShopFreeBuyRsp), 153);
        knownTypes.Add(typeof(global::net.velmevel.proto.MsgPremiumShopPreBuyReq), 154);
        knownTypes.Add(typeof(global::net.velmevel.proto.MsgPremiumShopUpdateReq), 155);
        knownTypes.Add(typeof(global::net.velmevel.proto.MsgPremiumShopUpdateRsp), 156);
        knownTypes.Add(typeof(global::net.velmevel.proto.MsgProto), 157);
        knownTypes.Add(typeof(global::net.velmevel.proto.MsgRebindAccountReq), 158);
        knownTypes.Add(typeof(global::net.velmevel.proto.MsgRecoverAccountReq), 159);
        knownTypes.Add(typeof(global::net.velmevel.proto.MsgRemoveFriendReq), 160);
        knownTypes.Add(typeof(global::net.velmevel.proto.MsgSearchFriendReq), 161);
        knownTypes.Add(typeof(global::net.velmevel.proto.MsgSearchFriendRsp), 162);
        knownTypes.Add(typeof(global::net.velmevel.proto.MsgSessionCreatePlayerReq), 163);
        knownTypes.Add(typeof(global::net.velmevel.proto.MsgSessionCreatePlayerRsp), 164);
        knownTypes.Add(typeof(global::net.velmevel.proto.MsgSessionCreateServerReq), 165);
        knownTypes.Add(typeof(global::net.velmevel.proto.MsgSessionCreateServerRsp), 166);
        knownTypes.Add(typeof(global::net.velmevel.proto.MsgSessionQueryServerReq), 167);
        knownTypes.Add(typeof(global::net.velmevel.proto.MsgSessionQueryServerRsp), 168);
        knownTypes.Add(typeof(global::net.velmevel.proto.MsgSet), 169);
        knownTypes.Add(typeof(global::net.velmevel.proto.MsgSetPackage), 170);
        knownTypes.Add(typeof(global::net.velmevel.proto.MsgSkillResetReq), 171);
        knownTypes.Add(typeof(global::net.velmevel.proto.MsgSkillUpdateReq), 172);
        knownTypes.Add(typeof(global::net.velmevel.proto.MsgSkillUpdateRsp), 173);
        knownTypes.Add(typeof(global::net.velmevel.proto.MsgSkillUpgradeReq), 174);
        knownTypes.Add(typeof(global::net.velmevel.proto.MsgStoreBuyReq), 175);
        knownTypes.Add(typeof(global::net.velmevel.proto.MsgStoreBuyRsp), 176);
        knownTypes.Add(typeof(global::net.velmevel.proto.MsgStoreEquipReq), 177);
        knownTypes.Add(typeof(global::net.velmevel.proto.MsgStoreEquipRsp), 178);
        knownTypes.Add(typeof(global::net.velmevel.proto.MsgStoreUpdateReq), 179);
        knownTypes.Add(typeof(global::net.velmevel.proto.MsgStoreUpdateRsp), 180);
        knownTypes.Add(typeof(global::net.velmevel.proto.MsgSystemMessageRsp), 181);
        knownTypes.Add(typeof(global::net.velmevel.proto.MsgTransferCodeReq), 182);
        knownTypes.Add(typeof(global::net.velmevel.proto.MsgTransferCodeRsp), 183);
        knownTypes.Add(typeof(global::net.velmevel.proto.MsgTransferConfirmReq), 184);
        knownTypes.Add(typeof(global::net.velmevel.proto.MsgTransferConfirmRsp), 185);
        knownTypes.Add(typeof(global::net.velmevel.proto.MsgTransferInfoReq), 186);
        knownTypes.Add(typeof(global::net.velmevel.proto.MsgTransferInfoRsp), 187);
        knownTypes.Add(typeof(global::net.velmevel.proto.MsgTutorialProgressReq), 188);
        knownTypes.Add(typeof(global::net.velmevel.proto.MsgTVChannelSelectReq), 189);
        knownTypes.Add(typeof(global::net.velmevel.proto.MsgTVChannelSelectRsp), 190);
        knownTypes.Add(typeof(global::net.velmevel.proto.MsgUnbindAccountReq), 191);
        knownTypes.Add(typeof(global::net.velmevel.proto.MsgUnfollowReq), 192);
        knownTypes.Add(typeof(global::net.velmevel.proto.MsgUnfollowRsp), 193);
        knownTypes.Add(typeof(global::net.velmevel.proto.NameChangeStatus), 194);
        knownTypes.Add(typeof(global::net.velmevel.proto.ODate), 195);
        knownTypes.Add(typeof(global::net.velmevel.proto.OneSignalTag), 196);
        knownTypes.Add(typeof(global::net.velmevel.proto.PlayerState), 197);
        knownTypes.Add(typeof(global::net.velmevel.proto.PremiumBuyInfo), 198);
        knownTypes.Add(typeof(global::net.velmevel.proto.PremiumRecord), 199);
        knownTypes.Add(typeof(global::net.velmevel.proto.PushAction), 200);
        knownTypes.Add(typeof(global::net.velmevel.proto.PushEvent), 201);
        knownTypes.Add(typeof(global::net.velmevel.proto.PushEventType), 202);
        knownTypes.Add(typeof(global::net.velmevel.proto.PushLanguage), 203);
        // From Rarity at 204 onward, each key that names one of the _NNN methods at the end of
        // this class matches the type that method reads. For example, _204 casts to Rarity, _210
        // casts to SessionDataBlob and _219 casts to UserPrivilege.
        knownTypes.Add(typeof(global::net.velmevel.proto.Rarity), 204);
        knownTypes.Add(typeof(global::net.velmevel.proto.RTErrorCode), 205);
        knownTypes.Add(typeof(global::net.velmevel.proto.RTMessageId), 206);
        knownTypes.Add(typeof(global::net.velmevel.proto.RTServerStatus), 207);
        knownTypes.Add(typeof(global::net.velmevel.proto.RuntimeEnv), 208);
        knownTypes.Add(typeof(global::net.velmevel.proto.ServerProvisionerType), 209);
        // Key 210 belongs to SessionDataBlob and is read by _210. Like every helper in that group,
        // _210 falls back to default(SessionDataBlob) when it is given null, so it works whether
        // the type is a value type or a reference type.
        knownTypes.Add(typeof(global::net.velmevel.proto.SessionDataBlob), 210);
        knownTypes.Add(typeof(global::net.velmevel.proto.SkillStatsType), 211);
        knownTypes.Add(typeof(global::net.velmevel.proto.SNSPlatform), 212);
        knownTypes.Add(typeof(global::net.velmevel.proto.StatsValueType), 213);
        knownTypes.Add(typeof(global::net.velmevel.proto.StoreGoodsInfo), 214);
        knownTypes.Add(typeof(global::net.velmevel.proto.StoreInfo), 215);
        knownTypes.Add(typeof(global::net.velmevel.proto.TVChannelConnectStatus), 216);
        knownTypes.Add(typeof(global::net.velmevel.proto.TVChannelFilterType), 217);
        knownTypes.Add(typeof(global::net.velmevel.proto.UserDataBlob), 218);
        // UserPrivilege closes the table with the highest key, 219, and _219 at the end of this
        // class reads it. The next free key after this one is 220.
        knownTypes.Add(typeof(global::net.velmevel.proto.UserPrivilege), 219);
    }

    /// <summary>
    /// Writes each message the body holds as its own field, a length-prefixed sub-item, in
    /// ascending field order; a null message writes nothing. The numbers are those Read(MessageBody)
    /// reads.
    /// </summary>
    private static void Write(net.velmevel.proto.MessageBody obj, ProtoBuf.ProtoWriter dest) {
        // Only an instance whose runtime type is exactly MessageBody gets past this check. For a
        // subclass, ThrowUnexpectedSubtype is called with the expected and actual types before any
        // byte is written. A null obj fails even earlier, with a NullReferenceException from
        // obj.GetType(), so callers must pass a non-null body.
        if (obj.GetType() != typeof(net.velmevel.proto.MessageBody)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(net.velmevel.proto.MessageBody), obj.GetType());
        { var val = obj.playerPushEventNty; if (val is object) { ProtoBuf.ProtoWriter.WriteFieldHeader(99, ProtoBuf.WireType.String, dest);
        // Field 99's header is the varint of (99 << 3) | 2 = 794, written as the two bytes 0x9A
        // 0x06. The 2 is the length-delimited wire type that WireType.String stands for, and
        // nested messages use it too. StartSubItem then opens a length-prefixed region, the nested
        // Write fills it, and EndSubItem, given the same token, closes the region and settles its
        // length.
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, dest); Write(val, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest);}}
        { var val = obj.playerLoadReq; if (val is object) { ProtoBuf.ProtoWriter.WriteFieldHeader(100, ProtoBuf.WireType.String, dest);
        // Field 100 gives (100 << 3) | 2 = 802, which is written as 0xA2 0x06. A header stays two
        // bytes long for every field from 16 up to 2047, because 2047 * 8 + 2 = 16378 still fits
        // in fourteen bits. So every field from 99 through 1202 costs two header bytes.
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, dest); Write(val, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest);}}
        { var val = obj.playerLoadRsp; if (val is object) { ProtoBuf.ProtoWriter.WriteFieldHeader(101, ProtoBuf.WireType.String, dest);
        // The is object test skips a null field completely: no header and no length are written,
        // so a reader finds no field 101 at all. A non-null message whose own Write emits nothing
        // still produces its header plus a single 0x00 length byte. So a message that is present
        // but empty can still be told apart from one that is absent.
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, dest); Write(val, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest);}}
        { var val = obj.playerSetNameReq; if (val is object) { ProtoBuf.ProtoWriter.WriteFieldHeader(102, ProtoBuf.WireType.String, dest);
        // The is object pattern is a plain null test, and no user-defined == or != operator on the
        // field's type can change its result.
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, dest); Write(val, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest);}}
        { var val = obj.playerSetNameRsp; if (val is object) { ProtoBuf.ProtoWriter.WriteFieldHeader(103, ProtoBuf.WireType.String, dest);
        // Write(val, dest) is bound at compile time to the Write overload for the field's declared
        // type. So each message type held in the body needs its own Write overload in this class,
        // and a field holding a subclass instance still goes to the overload of the declared type.
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, dest); Write(val, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest);}}
        { var val = obj.playerAvailableCoursesReq; if (val is object) { ProtoBuf.ProtoWriter.WriteFieldHeader(104, ProtoBuf.WireType.String, dest);
        // Tokens nest. The nested Write may open and close sub-items of its own, and all of them
        // must be ended before the EndSubItem here, because tokens are closed in the reverse order
        // of opening.
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, dest); Write(val, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest);}}
        { var val = obj.playerAvailableCoursesRsp; if (val is object) { ProtoBuf.ProtoWriter.WriteFieldHeader(105, ProtoBuf.WireType.String, dest);
        // The length prefix of a sub-item is itself a varint. A payload of 100 bytes takes one
        // length byte, 0x64, while a payload of 200 bytes takes two, 0xC8 0x01.
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, dest); Write(val, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest);}}
        { var val = obj.playerSelectCourseReq; if (val is object) { ProtoBuf.ProtoWriter.WriteFieldHeader(106, ProtoBuf.WireType.String, dest);
        // Fields go out in ascending number order. Protobuf readers accept fields in any order,
        // but this fixed sequence means a given body always emits its fields in the same order.
        // Reordering these blocks changes the bytes produced without changing their meaning.
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, dest); Write(val, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest);}}
        { var val = obj.playerSelectCourseRsp; if (val is object) { ProtoBuf.ProtoWriter.WriteFieldHeader(107, ProtoBuf.WireType.String, dest);
        // Nothing here limits a body to a single message: every non-null field is written under
        // its own number. For example, a body holding both playerMatchPollReq and
        // playerMatchPollRsp emits field 108 and then field 109.
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, dest); Write(val, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest);}}
        { var val = obj.playerMatchPollReq; if (val is object) { ProtoBuf.ProtoWriter.WriteFieldHeader(108, ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, dest); Write(val, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest);}}
        { var val = obj.playerMatchPollRsp; if (val is object) { ProtoBuf.ProtoWriter.WriteFieldHeader(109, ProtoBuf.WireType.String, dest);
        // An exception from a nested Write propagates straight out of this method with its
        // sub-item still open. No later field is written, and dest is left partway through the
        // body.
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, dest); Write(val, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest);}}
        { var val = obj.playerGolfRewardsReq; if (val is object) { ProtoBuf.ProtoWriter.WriteFieldHeader(110, ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, dest); Write(val, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest);}}
        { var val = obj.playerGolfRewardsRsp; if (val is object) { ProtoBuf.ProtoWriter.WriteFieldHeader(111, ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, dest); Write(val, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest);}}
        { var val = obj.playerSelectWatchChannelReq; if (val is object) { ProtoBuf.ProtoWriter.WriteFieldHeader(112, ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, dest); Write(val, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest);}}
        { var val = obj.playerSelectWatchChannelRsp; if (val is object) { ProtoBuf.ProtoWriter.WriteFieldHeader(113, ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, dest); Write(val, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest);}}
        { var val = obj.playerGetPlayerReq; if (val is object) { ProtoBuf.ProtoWriter.WriteFieldHeader(114, ProtoBuf.WireType.String, dest);
        // Every block declares val and token inside its own braces. That is why each block can
        // reuse the same two names without clashing with the other blocks.
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, dest); Write(val, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest);}}
        { var val = obj.playerGetPlayerRsp; if (val is object) { ProtoBuf.ProtoWriter.WriteFieldHeader(115, ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, dest); Write(val, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest);}}
        { var val = obj.playerSetMessageReq; if (val is object) { ProtoBuf.ProtoWriter.WriteFieldHeader(116, ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, dest); Write(val, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest);}}
        { var val = obj.playerSetMessageRsp; if (val is object) { ProtoBuf.ProtoWriter.WriteFieldHeader(117, ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, dest); Write(val, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest);}}
        { var val = obj.playerSoftCurrencyReq; if (val is object) { ProtoBuf.ProtoWriter.WriteFieldHeader(118, ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, dest); Write(val, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest);}}
        { var val = obj.playerSoftCurrencyRsp; if (val is object) { ProtoBuf.ProtoWriter.WriteFieldHeader(119, ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, dest); Write(val, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest);}}
        { var val = obj.playerSetAvatarReq; if (val is object) { ProtoBuf.ProtoWriter.WriteFieldHeader(120, ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, dest); Write(val, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest);}}
        { var val = obj.playerSetAvatarRSP; if (val is object) { ProtoBuf.ProtoWriter.WriteFieldHeader(121, ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, dest); Write(val, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest);}}
        { var val = obj.gameDataUpdateNty; if (val is object) { ProtoBuf.ProtoWriter.WriteFieldHeader(150, ProtoBuf.WireType.String, dest);
        // The numbers jump from 121 to 150 here. Field numbers only need to be unique within the
        // body and equal to the ones the reader expects, and a gap costs nothing on the wire
        // because unused numbers are never written. Field 150's header is 1202, written as 0xB2
        // 0x09.
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, dest); Write(val, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest);}}
        { var val = obj.biLog; if (val is object) { ProtoBuf.ProtoWriter.WriteFieldHeader(160, ProtoBuf.WireType.String, dest);
        // biLog is field 160, with header 1282, written as 0x82 0x0A. It goes out after
        // gameDataUpdateNty and before the store fields that start at 201.
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, dest); Write(val, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest);}}
        { var val = obj.storeUpdateReq; if (val is object) { ProtoBuf.ProtoWriter.WriteFieldHeader(201, ProtoBuf.WireType.String, dest);
        // Field 201 encodes as (201 << 3) | 2 = 1610, written as 0xCA 0x0C. The store fields 201
        // to 206 run without a gap, and so do the session fields 300 to 305 further down.
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, dest); Write(val, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest);}}
        { var val = obj.storeUpdateRsp; if (val is object) { ProtoBuf.ProtoWriter.WriteFieldHeader(202, ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, dest); Write(val, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest);}}
        { var val = obj.storeBuyReq; if (val is object) { ProtoBuf.ProtoWriter.WriteFieldHeader(203, ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, dest); Write(val, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest);}}
        { var val = obj.storeBuyRsp; if (val is object) { ProtoBuf.ProtoWriter.WriteFieldHeader(204, ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, dest); Write(val, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest);}}
        { var val = obj.storeEquipReq; if (val is object) { ProtoBuf.ProtoWriter.WriteFieldHeader(205, ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, dest); Write(val, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest);}}
        { var val = obj.storeEquipRsp; if (val is object) { ProtoBuf.ProtoWriter.WriteFieldHeader(206, ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, dest); Write(val, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest);}}
        { var val = obj.sessionCreateServerReq; if (val is object) { ProtoBuf.ProtoWriter.WriteFieldHeader(300, ProtoBuf.WireType.String, dest);
        // Field 300 gives (300 << 3) | 2 = 2402, written as 0xE2 0x12.
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, dest); Write(val, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest);}}
        { var val = obj.sessionCreateServerRsp; if (val is object) { ProtoBuf.ProtoWriter.WriteFieldHeader(301, ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, dest); Write(val, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest);}}
        { var val = obj.sessionQueryServerReq; if (val is object) { ProtoBuf.ProtoWriter.WriteFieldHeader(302, ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, dest); Write(val, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest);}}
        { var val = obj.sessionQueryServerRsp; if (val is object) { ProtoBuf.ProtoWriter.WriteFieldHeader(303, ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, dest); Write(val, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest);}}
        { var val = obj.sessionCreatePlayerReq; if (val is object) { ProtoBuf.ProtoWriter.WriteFieldHeader(304, ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, dest); Write(val, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest);}}
        { var val = obj.sessionCreatePlayerRsp; if (val is object) { ProtoBuf.ProtoWriter.WriteFieldHeader(305, ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, dest); Write(val, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest);}}
        { var val = obj.betJoinBetReq; if (val is object) { ProtoBuf.ProtoWriter.WriteFieldHeader(421, ProtoBuf.WireType.String, dest);
        // Field 421 gives 3370, written as 0xAA 0x1A. The ten fields from 421 to 430 alternate
        // between a name ending in Req and one ending in Rsp, and the Req of each pair comes first
        // because its number is one lower.
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, dest); Write(val, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest);}}
        { var val = obj.betJoinBetRsp; if (val is object) { ProtoBuf.ProtoWriter.WriteFieldHeader(422, ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, dest); Write(val, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest);}}
        { var val = obj.betCancelBetReq; if (val is object) { ProtoBuf.ProtoWriter.WriteFieldHeader(423, ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, dest); Write(val, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest);}}
        { var val = obj.betCancelBetRsp; if (val is object) { ProtoBuf.ProtoWriter.WriteFieldHeader(424, ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, dest); Write(val, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest);}}
        { var val = obj.betReceiveRewardReq; if (val is object) { ProtoBuf.ProtoWriter.WriteFieldHeader(425, ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, dest); Write(val, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest);}}
        { var val = obj.betReceiveRewardRsp; if (val is object) { ProtoBuf.ProtoWriter.WriteFieldHeader(426, ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, dest); Write(val, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest);}}
        { var val = obj.betSyncDataReq; if (val is object) { ProtoBuf.ProtoWriter.WriteFieldHeader(427, ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, dest); Write(val, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest);}}
        { var val = obj.betSyncDataRsp; if (val is object) { ProtoBuf.ProtoWriter.WriteFieldHeader(428, ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, dest); Write(val, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest);}}
        { var val = obj.betAutoBetReq; if (val is object) { ProtoBuf.ProtoWriter.WriteFieldHeader(429, ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, dest); Write(val, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest);}}
        { var val = obj.betAutoBetRsp; if (val is object) { ProtoBuf.ProtoWriter.WriteFieldHeader(430, ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, dest); Write(val, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest);}}
        { var val = obj.friendListReq; if (val is object) { ProtoBuf.ProtoWriter.WriteFieldHeader(501, ProtoBuf.WireType.String, dest);
        // Field 501 gives (501 << 3) | 2 = 4010, written as 0xAA 0x1F, and it begins the
        // friend-related run from 501 to 512.
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, dest); Write(val, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest);}}
        { var val = obj.friendListRsp; if (val is object) { ProtoBuf.ProtoWriter.WriteFieldHeader(502, ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, dest); Write(val, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest);}}
        { var val = obj.applyFriendReq; if (val is object) { ProtoBuf.ProtoWriter.WriteFieldHeader(503, ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, dest); Write(val, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest);}}
        { var val = obj.applyFriendRsp; if (val is object) { ProtoBuf.ProtoWriter.WriteFieldHeader(504, ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, dest); Write(val, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest);}}
        { var val = obj.applyFriendReplyReq; if (val is object) { ProtoBuf.ProtoWriter.WriteFieldHeader(505, ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, dest); Write(val, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest);}}
        { var val = obj.applyFriendReplyRsp; if (val is object) { ProtoBuf.ProtoWriter.WriteFieldHeader(506, ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, dest); Write(val, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest);}}
        { var val = obj.applyFriendListReq; if (val is object) { ProtoBuf.ProtoWriter.WriteFieldHeader(507, ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, dest); Write(val, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest);}}
        { var val = obj.applyFriendListRsp; if (val is object) { ProtoBuf.ProtoWriter.WriteFieldHeader(508, ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, dest); Write(val, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest);}}
        { var val = obj.removeFriendReq; if (val is object) { ProtoBuf.ProtoWriter.WriteFieldHeader(509, ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, dest); Write(val, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest);}}
        { var val = obj.searchFriendReq; if (val is object) { ProtoBuf.ProtoWriter.WriteFieldHeader(511, ProtoBuf.WireType.String, dest);
        // After removeFriendReq at 509, the next number written is 511 for searchFriendReq. Field
        // 510 never appears in this output.
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, dest); Write(val, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest);}}
        { var val = obj.searchFriendRsp; if (val is object) { ProtoBuf.ProtoWriter.WriteFieldHeader(512, ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, dest); Write(val, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest);}}
        { var val = obj.followReq; if (val is object) { ProtoBuf.ProtoWriter.WriteFieldHeader(601, ProtoBuf.WireType.String, dest);
        // Field 601 gives 4810, written as 0xCA 0x25.
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, dest); Write(val, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest);}}
        { var val = obj.followRsp; if (val is object) { ProtoBuf.ProtoWriter.WriteFieldHeader(602, ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, dest); Write(val, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest);}}
        { var val = obj.unfollowReq; if (val is object) { ProtoBuf.ProtoWriter.WriteFieldHeader(603, ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, dest); Write(val, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest);}}
        { var val = obj.unfollowRsp; if (val is object) { ProtoBuf.ProtoWriter.WriteFieldHeader(604, ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, dest); Write(val, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest);}}
        { var val = obj.followListReq; if (val is object) { ProtoBuf.ProtoWriter.WriteFieldHeader(605, ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, dest); Write(val, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest);}}
        { var val = obj.followListRsp; if (val is object) { ProtoBuf.ProtoWriter.WriteFieldHeader(606, ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, dest); Write(val, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest);}}
        { var val = obj.followerListReq; if (val is object) { ProtoBuf.ProtoWriter.WriteFieldHeader(607, ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, dest); Write(val, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest);}}
        { var val = obj.followerListRsp; if (val is object) { ProtoBuf.ProtoWriter.WriteFieldHeader(608, ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, dest); Write(val, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest);}}
        { var val = obj.followSuggestNty; if (val is object) { ProtoBuf.ProtoWriter.WriteFieldHeader(609, ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, dest); Write(val, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest);}}
        { var val = obj.followPopupReq; if (val is object) { ProtoBuf.ProtoWriter.WriteFieldHeader(610, ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, dest); Write(val, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest);}}
        { var val = obj.followPopupRsp; if (val is object) { ProtoBuf.ProtoWriter.WriteFieldHeader(611, ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, dest); Write(val, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest);}}
        { var val = obj.mailListRsp; if (val is object) { ProtoBuf.ProtoWriter.WriteFieldHeader(622, ProtoBuf.WireType.String, dest);
        // mailListRsp is field 622, with header 4978, written as 0xF2 0x26.
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, dest); Write(val, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest);}}
        { var val = obj.mailOpReq; if (val is object) { ProtoBuf.ProtoWriter.WriteFieldHeader(623, ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, dest); Write(val, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest);}}
        { var val = obj.mailOpRsp; if (val is object) { ProtoBuf.ProtoWriter.WriteFieldHeader(624, ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, dest); Write(val, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest);}}
        { var val = obj.mailSendReq; if (val is object) { ProtoBuf.ProtoWriter.WriteFieldHeader(625, ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, dest); Write(val, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest);}}
        { var val = obj.oneSignalTagNty; if (val is object) { ProtoBuf.ProtoWriter.WriteFieldHeader(631, ProtoBuf.WireType.String, dest);
        // oneSignalTagNty is field 631, with header 5050, written as 0xBA 0x27.
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, dest); Write(val, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest);}}
        { var val = obj.deviceInfoUpdateReq; if (val is object) { ProtoBuf.ProtoWriter.WriteFieldHeader(632, ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, dest); Write(val, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest);}}
        { var val = obj.chestOpenReq; if (val is object) { ProtoBuf.ProtoWriter.WriteFieldHeader(641, ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, dest); Write(val, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest);}}
        { var val = obj.chestOpenRsp; if (val is object) { ProtoBuf.ProtoWriter.WriteFieldHeader(642, ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, dest); Write(val, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest);}}
        { var val = obj.masteryUpdateRsp; if (val is object) { ProtoBuf.ProtoWriter.WriteFieldHeader(660, ProtoBuf.WireType.String, dest);
        // masteryUpdateRsp is field 660, with header 5282, written as 0xA2 0x29.
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, dest); Write(val, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest);}}
        { var val = obj.tutorialProgressReq; if (val is object) { ProtoBuf.ProtoWriter.WriteFieldHeader(681, ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, dest); Write(val, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest);}}
        { var val = obj.tvChannelSelectReq; if (val is object) { ProtoBuf.ProtoWriter.WriteFieldHeader(701, ProtoBuf.WireType.String, dest);
        // Field 701 gives 5610, written as 0xEA 0x2B.
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, dest); Write(val, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest);}}
        { var val = obj.tvChannelSelectRsp; if (val is object) { ProtoBuf.ProtoWriter.WriteFieldHeader(702, ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, dest); Write(val, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest);}}
        { var val = obj.leaderBoardReq; if (val is object) { ProtoBuf.ProtoWriter.WriteFieldHeader(751, ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, dest); Write(val, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest);}}
        { var val = obj.leaderBoardRsp; if (val is object) { ProtoBuf.ProtoWriter.WriteFieldHeader(752, ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, dest); Write(val, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest);}}
        { var val = obj.skillUpgradeReq; if (val is object) { ProtoBuf.ProtoWriter.WriteFieldHeader(801, ProtoBuf.WireType.String, dest);
        // Field 801 gives 6410, written as 0x8A 0x32.
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, dest); Write(val, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest);}}
        { var val = obj.skillResetReq; if (val is object) { ProtoBuf.ProtoWriter.WriteFieldHeader(802, ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, dest); Write(val, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest);}}
        { var val = obj.skillUpdateReq; if (val is object) { ProtoBuf.ProtoWriter.WriteFieldHeader(803, ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, dest); Write(val, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest);}}
        { var val = obj.skillUpdateRsp; if (val is object) { ProtoBuf.ProtoWriter.WriteFieldHeader(804, ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, dest); Write(val, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest);}}
        { var val = obj.bindAccountReq; if (val is object) { ProtoBuf.ProtoWriter.WriteFieldHeader(1101, ProtoBuf.WireType.String, dest);
        // Field 1101 gives (1101 << 3) | 2 = 8810, written as 0xEA 0x44.
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, dest); Write(val, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest);}}
        { var val = obj.bindAccountRsp; if (val is object) { ProtoBuf.ProtoWriter.WriteFieldHeader(1102, ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, dest); Write(val, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest);}}
        { var val = obj.unbindAccountReq; if (val is object) { ProtoBuf.ProtoWriter.WriteFieldHeader(1103, ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, dest); Write(val, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest);}}
        { var val = obj.transferCodeReq; if (val is object) { ProtoBuf.ProtoWriter.WriteFieldHeader(1105, ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, dest); Write(val, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest);}}
        { var val = obj.transferCodeRsp; if (val is object) { ProtoBuf.ProtoWriter.WriteFieldHeader(1106, ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, dest); Write(val, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest);}}
        { var val = obj.transferInfoReq; if (val is object) { ProtoBuf.ProtoWriter.WriteFieldHeader(1107, ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, dest); Write(val, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest);}}
        { var val = obj.transferInfoRsp; if (val is object) { ProtoBuf.ProtoWriter.WriteFieldHeader(1108, ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, dest); Write(val, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest);}}
        { var val = obj.transferConfirmReq; if (val is object) { ProtoBuf.ProtoWriter.WriteFieldHeader(1109, ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, dest); Write(val, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest);}}
        { var val = obj.transferConfirmRsp; if (val is object) { ProtoBuf.ProtoWriter.WriteFieldHeader(1110, ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, dest); Write(val, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest);}}
        { var val = obj.recoverAccountReq; if (val is object) { ProtoBuf.ProtoWriter.WriteFieldHeader(1111, ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, dest); Write(val, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest);}}
        { var val = obj.rebindAccountReq; if (val is object) { ProtoBuf.ProtoWriter.WriteFieldHeader(1113, ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, dest); Write(val, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest);}}
        { var val = obj.premiumShopUpdateReq; if (val is object) { ProtoBuf.ProtoWriter.WriteFieldHeader(1161, ProtoBuf.WireType.String, dest);
        // Field 1161 gives 9290, written as 0xCA 0x48.
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, dest); Write(val, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest);}}
        { var val = obj.premiumShopUpdateRsp; if (val is object) { ProtoBuf.ProtoWriter.WriteFieldHeader(1162, ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, dest); Write(val, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest);}}
        { var val = obj.premiumShopBuyReq; if (val is object) { ProtoBuf.ProtoWriter.WriteFieldHeader(1163, ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, dest); Write(val, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest);}}
        { var val = obj.premiumShopBuyRsp; if (val is object) { ProtoBuf.ProtoWriter.WriteFieldHeader(1164, ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, dest); Write(val, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest);}}
        { var val = obj.premiumShopConfirmReq; if (val is object) { ProtoBuf.ProtoWriter.WriteFieldHeader(1165, ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, dest); Write(val, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest);}}
        { var val = obj.premiumShopPreBuyReq; if (val is object) { ProtoBuf.ProtoWriter.WriteFieldHeader(1167, ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, dest); Write(val, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest);}}
        { var val = obj.newPremiumShopConfirmReq; if (val is object) { ProtoBuf.ProtoWriter.WriteFieldHeader(1169, ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, dest); Write(val, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest);}}
        { var val = obj.miniGameListReq; if (val is object) { ProtoBuf.ProtoWriter.WriteFieldHeader(1201, ProtoBuf.WireType.String, dest);
        // Field 1201 gives 9610, written as 0x8A 0x4B.
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, dest); Write(val, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest);}}
        { var val = obj.miniGameListRsp; if (val is object) { ProtoBuf.ProtoWriter.WriteFieldHeader(1202, ProtoBuf.WireType.String, dest);
        // Field 1202 gives 9618, written as 0x92 0x4B. It is the last field whose header fits in
        // two bytes.
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, dest); Write(val, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest);}}
        { var val = obj.msgRsp; if (val is object) { ProtoBuf.ProtoWriter.WriteFieldHeader(5000, ProtoBuf.WireType.String, dest);
        // Field 5000 is the first field above 2047, so its header needs three bytes: (5000 << 3) |
        // 2 = 40002 is written as 0xC2 0xB8 0x02.
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, dest); Write(val, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest);}}
        { var val = obj.exceptionRsp; if (val is object) { ProtoBuf.ProtoWriter.WriteFieldHeader(10000, ProtoBuf.WireType.String, dest);
        // Field 10000 gives 80002, written as 0x82 0xF1 0x04.
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, dest); Write(val, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest);}}
        { var val = obj.clientError; if (val is object) { ProtoBuf.ProtoWriter.WriteFieldHeader(10001, ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, dest); Write(val, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest);}}
        { var val = obj.preCalcRsp; if (val is object) { ProtoBuf.ProtoWriter.WriteFieldHeader(10002, ProtoBuf.WireType.String, dest);
        // Field 10003 gives 80026, written as 0x9A 0xF1 0x04. A heartbeatReq whose own Write emits
        // nothing therefore produces the four bytes 0x9A 0xF1 0x04 0x00.
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, dest); Write(val, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest);}}
        { var val = obj.heartbeatReq; if (val is object) { ProtoBuf.ProtoWriter.WriteFieldHeader(10003, ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, dest); Write(val, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest);}}
        { var val = obj.heartbeatRsp; if (val is object) { ProtoBuf.ProtoWriter.WriteFieldHeader(10004, ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, dest); Write(val, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest);}}
        { var val = obj.onCallListWaitingReq; if (val is object) { ProtoBuf.ProtoWriter.WriteFieldHeader(11001, ProtoBuf.WireType.String, dest);
        // Field 11001 gives 88010, written as 0xCA 0xAF 0x05. Headers stay three bytes long up to
        // field 262143, since 262143 * 8 + 2 = 2097146 is still below 2^21.
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, dest); Write(val, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest);}}
        { var val = obj.onCallListWaitingRsp; if (val is object) { ProtoBuf.ProtoWriter.WriteFieldHeader(11002, ProtoBuf.WireType.String, dest);
        // Field 11002 is the highest number written here, with header 88018, written as 0xD2 0xAF
        // 0x05.
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, dest); Write(val, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest);}}
        // This call runs after every numbered field, so the extension data obj holds is appended
        // after field 11002. AppendExtensionData takes obj as its source, so MessageBody
        // implements protobuf-net's IExtensible.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// All _NNN methods share the same shape: they take the object value and a ProtoReader and
    /// return object, and they differ only in the type they cast to. The number in this method's
    /// name is the key knownTypes gives to Rarity.
    /// </summary>
    internal static object _204(object value, ProtoBuf.ProtoReader source)
    {
        // A non-null value is cast back to Rarity and passed to Read(Rarity, source). The cast
        // throws InvalidCastException if value holds any other type. When Rarity is a value type,
        // the result is boxed on return.
        if (value != null) return Read((net.velmevel.proto.Rarity)value, source);
        // A null value makes the call use default(Rarity) instead. That is the zero value if
        // Rarity is a value type, or null if it is a reference type.
        return Read(default(net.velmevel.proto.Rarity), source);
    }

    /// <summary>
    /// Works like _204, but for RTErrorCode, key 205. Only the type differs, so any change to one
    /// of these helpers has to be repeated in each of the others.
    /// </summary>
    internal static object _205(object value, ProtoBuf.ProtoReader source)
    {
        // The cast is evaluated before Read is called, so a value of the wrong type fails with
        // InvalidCastException before anything is taken from source.
        if (value != null) return Read((net.velmevel.proto.RTErrorCode)value, source);
        return Read(default(net.velmevel.proto.RTErrorCode), source);
    }

    /// <summary>
    /// Works like _204, but for RTMessageId, key 206.
    /// </summary>
    internal static object _206(object value, ProtoBuf.ProtoReader source)
    {
        if (value != null) return Read((net.velmevel.proto.RTMessageId)value, source);
        // Both branches return whatever the RTMessageId overload of Read returns, so the caller
        // always gets an object back, typed as such.
        return Read(default(net.velmevel.proto.RTMessageId), source);
    }

    /// <summary>
    /// Works like _204, but for RTServerStatus, key 207.
    /// </summary>
    internal static object _207(object value, ProtoBuf.ProtoReader source)
    {
        if (value != null) return Read((net.velmevel.proto.RTServerStatus)value, source);
        // With value null, Read starts from default(RTServerStatus). For a value type that is the
        // zero value, never null.
        return Read(default(net.velmevel.proto.RTServerStatus), source);
    }

    /// <summary>
    /// Works like _204, but for ServerProvisionerType, key 209.
    /// </summary>
    internal static object _209(object value, ProtoBuf.ProtoReader source)
    {
        // The value is unboxed to ServerProvisionerType here, so the Read overload receives a
        // typed value and never a raw object.
        if (value != null) return Read((net.velmevel.proto.ServerProvisionerType)value, source);
        return Read(default(net.velmevel.proto.ServerProvisionerType), source);
    }

    /// <summary>
    /// Works like _204, but for SessionDataBlob, key 210.
    /// </summary>
    internal static object _210(object value, ProtoBuf.ProtoReader source)
    {
        if (value != null) return Read((net.velmevel.proto.SessionDataBlob)value, source);
        // If SessionDataBlob is a reference type, default is null, so for a null value both
        // branches hand Read the same null.
        return Read(default(net.velmevel.proto.SessionDataBlob), source);
    }

    /// <summary>
    /// Works like _204, but for SkillStatsType, key 211.
    /// </summary>
    internal static object _211(object value, ProtoBuf.ProtoReader source)
    {
        if (value != null) return Read((net.velmevel.proto.SkillStatsType)value, source);
        // The result of Read is converted to object on return, and that conversion boxes it when
        // SkillStatsType is a value type.
        return Read(default(net.velmevel.proto.SkillStatsType), source);
    }

    /// <summary>
    /// Works like _204, but for SNSPlatform, key 212.
    /// </summary>
    internal static object _212(object value, ProtoBuf.ProtoReader source)
    {
        // Any non-null value must hold an SNSPlatform; a value of any other type makes the cast
        // throw InvalidCastException.
        if (value != null) return Read((net.velmevel.proto.SNSPlatform)value, source);
        return Read(default(net.velmevel.proto.SNSPlatform), source);
    }

    /// <summary>
    /// Works like _204, but for StatsValueType, key 213.
    /// </summary>
    internal static object _213(object value, ProtoBuf.ProtoReader source)
    {
        if (value != null) return Read((net.velmevel.proto.StatsValueType)value, source);
        return Read(default(net.velmevel.proto.StatsValueType), source);
    }

    /// <summary>
    /// Works like _204, but for TVChannelConnectStatus, key 216.
    /// </summary>
    internal static object _216(object value, ProtoBuf.ProtoReader source)
    {
        if (value != null) return Read((net.velmevel.proto.TVChannelConnectStatus)value, source);
        return Read(default(net.velmevel.proto.TVChannelConnectStatus), source);
    }

    /// <summary>
    /// Works like _204, but for TVChannelFilterType, key 217.
    /// </summary>
    internal static object _217(object value, ProtoBuf.ProtoReader source)
    {
        if (value != null) return Read((net.velmevel.proto.TVChannelFilterType)value, source);
        // A null value means the read starts from default(TVChannelFilterType).
        return Read(default(net.velmevel.proto.TVChannelFilterType), source);
    }

    /// <summary>
    /// Works like _204, but for UserDataBlob, key 218.
    /// </summary>
    internal static object _218(object value, ProtoBuf.ProtoReader source)
    {
        if (value != null) return Read((net.velmevel.proto.UserDataBlob)value, source);
        // If UserDataBlob is a reference type, default is null here, just as it is for
        // SessionDataBlob in _210.
        return Read(default(net.velmevel.proto.UserDataBlob), source);
    }

    /// <summary>
    /// Works like _204, but for UserPrivilege, key 219, which is the highest key in knownTypes.
    /// </summary>
    internal static object _219(object value, ProtoBuf.ProtoReader source)
    {
        // The value is cast to UserPrivilege and passed to the matching Read overload, and the
        // cast throws InvalidCastException on a value of another type.
        if (value != null) return Read((net.velmevel.proto.UserPrivilege)value, source);
        // A null value gives Read default(UserPrivilege) as its starting value, and the result
        // comes back as object.
        return Read(default(net.velmevel.proto.UserPrivilege), source);
    }
}
