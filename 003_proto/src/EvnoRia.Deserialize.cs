public sealed partial class EvnoRia : ProtoBuf.Meta.TypeModel {
/// <summary>
/// Routes a read to the Read overload for the type that the integer key selects. It passes along
/// the caller's existing object, which may be null, and the reader. Some cases cast value straight
/// to the target type; the others go through a numbered helper that handles a null value first. The
/// caller gets back whatever that Read call returns, so it should use the result rather than expect
/// value to have been filled in place. Any key without a case reads nothing and yields null.
/// </summary>
protected override object Deserialize(int key, object value, ProtoBuf.ProtoReader source)
{
// Case keys run from 0 to 219 with no gaps. In the cases shown they follow the type names in
// case-insensitive alphabetical order, so MsgTutorialProgressReq (188) comes before
// MsgTVChannelSelectReq (189). A key means only the type its own case names.
switch(key) {
// Keys whose case calls a numbered helper, such as key 0, hand value over as object so the helper
// can test it for null before converting it. The (object) cast changes nothing, since value is
// already typed object.
case 0: return _0((object)value, source);
case 1: return _1((object)value, source);
// Direct cases cast value straight to the named type. If that type is a reference type, a null
// value passes through the cast unchanged and Read receives null. A value of some other runtime
// type throws InvalidCastException here, before anything is taken from source.
case 2: return Read((net.velmevel.proto.BetAmount)value, source);
case 3: return _3((object)value, source);
case 4: return _4((object)value, source);
case 5: return Read((net.velmevel.proto.BiLog)value, source);
case 6: return Read((net.velmevel.proto.BiLogParameter)value, source);
case 7: return Read((net.velmevel.proto.BindAccountInfo)value, source);
case 8: return _8((object)value, source);
case 9: return Read((net.velmevel.proto.ChestInfo)value, source);
case 10: return _10((object)value, source);
case 11: return _11((object)value, source);
case 12: return _12((object)value, source);
case 13: return _13((object)value, source);
case 14: return _14((object)value, source);
case 15: return Read((net.velmevel.proto.DataHeader)value, source);
case 16: return Read((net.velmevel.proto.DataRow)value, source);
case 17: return Read((net.velmevel.proto.DataSpreadsheet)value, source);
case 18: return Read((net.velmevel.proto.DebugGolferInfo)value, source);
// Key 19 goes through a helper, while its neighbours 18 and 20 use direct casts. The route depends
// only on the key's case, not on the value passed in.
case 19: return _19((object)value, source);
case 20: return Read((net.velmevel.proto.ExtraBonus)value, source);
case 21: return _21((object)value, source);
case 22: return Read((net.velmevel.proto.FollowInfo)value, source);
case 23: return _23((object)value, source);
case 24: return Read((net.velmevel.proto.FriendInfo)value, source);
case 25: return _25((object)value, source);
case 26: return _26((object)value, source);
case 27: return Read((net.velmevel.proto.GameDataSync)value, source);
case 28: return _28((object)value, source);
case 29: return _29((object)value, source);
case 30: return _30((object)value, source);
case 31: return _31((object)value, source);
case 32: return _32((object)value, source);
case 33: return _33((object)value, source);
case 34: return Read((net.velmevel.proto.GameThingInfo)value, source);
case 35: return Read((net.velmevel.proto.IronSourceRewarded)value, source);
case 36: return Read((net.velmevel.proto.LeaderBoardEntry)value, source);
case 37: return _37((object)value, source);
case 38: return Read((net.velmevel.proto.Mail)value, source);
case 39: return Read((net.velmevel.proto.Mailbox)value, source);
case 40: return _40((object)value, source);
case 41: return Read((net.velmevel.proto.MasteryReward)value, source);
case 42: return _42((object)value, source);
case 43: return _43((object)value, source);
case 44: return Read((net.velmevel.proto.MemBetSpectator)value, source);
case 45: return Read((net.velmevel.proto.MemBoostInfo)value, source);
case 46: return Read((net.velmevel.proto.MemChannelServerEntry)value, source);
case 47: return Read((net.velmevel.proto.MemChannelServerProvisionerInfo)value, source);
case 48: return Read((net.velmevel.proto.MemClubInfo)value, source);
case 49: return Read((net.velmevel.proto.MemClubInventory)value, source);
case 50: return Read((net.velmevel.proto.MemCurrency)value, source);
case 51: return Read((net.velmevel.proto.MemFollowInfo)value, source);
case 52: return Read((net.velmevel.proto.MemGameSession)value, source);
case 53: return Read((net.velmevel.proto.MemGameSessionInfo)value, source);
case 54: return Read((net.velmevel.proto.MemGameSessionMatchInfo)value, source);
case 55: return Read((net.velmevel.proto.MemGeneralInventory)value, source);
case 56: return Read((net.velmevel.proto.MemGolfBag)value, source);
case 57: return Read((net.velmevel.proto.MemMastery)value, source);
case 58: return Read((net.velmevel.proto.MemMiniGamePlay)value, source);
case 59: return Read((net.velmevel.proto.MemMiniGameStatus)value, source);
case 60: return Read((net.velmevel.proto.MemOnCallServicePlayerInfo)value, source);
case 61: return Read((net.velmevel.proto.MemPlayerInfo)value, source);
case 62: return Read((net.velmevel.proto.MemPlayerStats)value, source);
case 63: return Read((net.velmevel.proto.MemProvisionerStats)value, source);
case 64: return Read((net.velmevel.proto.MemSessionServerProvisionerInfo)value, source);
case 65: return Read((net.velmevel.proto.MemSkill)value, source);
case 66: return Read((net.velmevel.proto.MemSpellInfo)value, source);
case 67: return Read((net.velmevel.proto.MessageAsset)value, source);
case 68: return Read((net.velmevel.proto.MessageBody)value, source);
// Key 69 uses the helper route while keys 68 and 70 around it are direct. An edit to one key's
// case must keep the target type that key already names.
case 69: return _69((object)value, source);
case 70: return Read((net.velmevel.proto.MessageHeader)value, source);
case 71: return _71((object)value, source);
case 72: return Read((net.velmevel.proto.MessageVersion)value, source);
case 73: return Read((net.velmevel.proto.MsgApplyFriendListReq)value, source);
case 74: return Read((net.velmevel.proto.MsgApplyFriendListRsp)value, source);
case 75: return Read((net.velmevel.proto.MsgApplyFriendReplyReq)value, source);
case 76: return Read((net.velmevel.proto.MsgApplyFriendReplyRsp)value, source);
case 77: return Read((net.velmevel.proto.MsgApplyFriendReq)value, source);
case 78: return Read((net.velmevel.proto.MsgApplyFriendRsp)value, source);
case 79: return Read((net.velmevel.proto.MsgBetAutoBetReq)value, source);
case 80: return Read((net.velmevel.proto.MsgBetAutoBetRsp)value, source);
case 81: return Read((net.velmevel.proto.MsgBetCancelBetReq)value, source);
case 82: return Read((net.velmevel.proto.MsgBetCancelBetRsp)value, source);
case 83: return Read((net.velmevel.proto.MsgBetJoinBetReq)value, source);
case 84: return Read((net.velmevel.proto.MsgBetJoinBetRsp)value, source);
case 85: return Read((net.velmevel.proto.MsgBetReceiveRewardReq)value, source);
case 86: return Read((net.velmevel.proto.MsgBetReceiveRewardRsp)value, source);
case 87: return Read((net.velmevel.proto.MsgBetSyncDataReq)value, source);
case 88: return Read((net.velmevel.proto.MsgBetSyncDataRsp)value, source);
case 89: return Read((net.velmevel.proto.MsgBiLog)value, source);
case 90: return Read((net.velmevel.proto.MsgBindAccountReq)value, source);
case 91: return Read((net.velmevel.proto.MsgBindAccountRsp)value, source);
case 92: return Read((net.velmevel.proto.MsgClientError)value, source);
case 93: return Read((net.velmevel.proto.MsgCourseInfo)value, source);
case 94: return Read((net.velmevel.proto.MsgDeviceInfoUpdateReq)value, source);
case 95: return Read((net.velmevel.proto.MsgExceptionRsp)value, source);
case 96: return Read((net.velmevel.proto.MsgFollowerListReq)value, source);
case 97: return Read((net.velmevel.proto.MsgFollowerListRsp)value, source);
case 98: return Read((net.velmevel.proto.MsgFollowListReq)value, source);
case 99: return Read((net.velmevel.proto.MsgFollowListRsp)value, source);
case 100: return Read((net.velmevel.proto.MsgFollowPopupReq)value, source);
case 101: return Read((net.velmevel.proto.MsgFollowPopupRsp)value, source);
case 102: return Read((net.velmevel.proto.MsgFollowReq)value, source);
case 103: return Read((net.velmevel.proto.MsgFollowRsp)value, source);
case 104: return Read((net.velmevel.proto.MsgFollowSuggestNty)value, source);
case 105: return Read((net.velmevel.proto.MsgFriendListReq)value, source);
case 106: return Read((net.velmevel.proto.MsgFriendListRsp)value, source);
case 107: return Read((net.velmevel.proto.MsgGameDataUpdateNty)value, source);
case 108: return Read((net.velmevel.proto.MsgHeartbeatReq)value, source);
case 109: return Read((net.velmevel.proto.MsgHeartbeatRsp)value, source);
case 110: return Read((net.velmevel.proto.MsgLeaderBoardReq)value, source);
case 111: return Read((net.velmevel.proto.MsgLeaderBoardRsp)value, source);
case 112: return Read((net.velmevel.proto.MsgMailListRsp)value, source);
case 113: return Read((net.velmevel.proto.MsgMailOpReq)value, source);
case 114: return Read((net.velmevel.proto.MsgMailOpRsp)value, source);
case 115: return Read((net.velmevel.proto.MsgMailSendReq)value, source);
case 116: return Read((net.velmevel.proto.MsgMasteryUpdateRsp)value, source);
case 117: return Read((net.velmevel.proto.MsgMiniGameListReq)value, source);
case 118: return Read((net.velmevel.proto.MsgMiniGameListRsp)value, source);
case 119: return Read((net.velmevel.proto.MsgNewPremiumShopConfirmReq)value, source);
case 120: return Read((net.velmevel.proto.MsgOnCallListWaitingReq)value, source);
case 121: return Read((net.velmevel.proto.MsgOnCallListWaitingRsp)value, source);
case 122: return Read((net.velmevel.proto.MsgOneSignalTagNty)value, source);
case 123: return Read((net.velmevel.proto.MsgPlayerAvailableCoursesReq)value, source);
case 124: return Read((net.velmevel.proto.MsgPlayerAvailableCoursesRsp)value, source);
case 125: return Read((net.velmevel.proto.MsgPlayerChestOpenReq)value, source);
case 126: return Read((net.velmevel.proto.MsgPlayerChestOpenRsp)value, source);
case 127: return Read((net.velmevel.proto.MsgPlayerGetPlayerReq)value, source);
case 128: return Read((net.velmevel.proto.MsgPlayerGetPlayerRsp)value, source);
case 129: return Read((net.velmevel.proto.MsgPlayerGolfRewardsReq)value, source);
case 130: return Read((net.velmevel.proto.MsgPlayerGolfRewardsRsp)value, source);
case 131: return Read((net.velmevel.proto.MsgPlayerLoadReq)value, source);
case 132: return Read((net.velmevel.proto.MsgPlayerLoadRsp)value, source);
case 133: return Read((net.velmevel.proto.MsgPlayerMatchPollReq)value, source);
case 134: return Read((net.velmevel.proto.MsgPlayerMatchPollRsp)value, source);
case 135: return Read((net.velmevel.proto.MsgPlayerPushEventNty)value, source);
case 136: return Read((net.velmevel.proto.MsgPlayerSelectCourseReq)value, source);
case 137: return Read((net.velmevel.proto.MsgPlayerSelectCourseRsp)value, source);
case 138: return Read((net.velmevel.proto.MsgPlayerSelectWatchChannelReq)value, source);
case 139: return Read((net.velmevel.proto.MsgPlayerSelectWatchChannelRsp)value, source);
case 140: return Read((net.velmevel.proto.MsgPlayerSetAvatarReq)value, source);
case 141: return Read((net.velmevel.proto.MsgPlayerSetAvatarRsp)value, source);
case 142: return Read((net.velmevel.proto.MsgPlayerSetMessageReq)value, source);
case 143: return Read((net.velmevel.proto.MsgPlayerSetMessageRsp)value, source);
case 144: return Read((net.velmevel.proto.MsgPlayerSetNameReq)value, source);
case 145: return Read((net.velmevel.proto.MsgPlayerSetNameRsp)value, source);
case 146: return Read((net.velmevel.proto.MsgPlayerSoftCurrencyReq)value, source);
case 147: return Read((net.velmevel.proto.MsgPlayerSoftCurrencyRsp)value, source);
case 148: return Read((net.velmevel.proto.MsgPreCalcResponse)value, source);
case 149: return Read((net.velmevel.proto.MsgPremiumShopBuyReq)value, source);
case 150: return Read((net.velmevel.proto.MsgPremiumShopBuyRsp)value, source);
case 151: return Read((net.velmevel.proto.MsgPremiumShopConfirmReq)value, source);
case 152: return Read((net.velmevel.proto.MsgPremiumShopFreeBuyReq)value, source);
case 153: return Read((net.velmevel.proto.MsgPremiumShopFreeBuyRsp)value, source);
case 154: return Read((net.velmevel.proto.MsgPremiumShopPreBuyReq)value, source);
case 155: return Read((net.velmevel.proto.MsgPremiumShopUpdateReq)value, source);
case 156: return Read((net.velmevel.proto.MsgPremiumShopUpdateRsp)value, source);
case 157: return Read((net.velmevel.proto.MsgProto)value, source);
case 158: return Read((net.velmevel.proto.MsgRebindAccountReq)value, source);
case 159: return Read((net.velmevel.proto.MsgRecoverAccountReq)value, source);
case 160: return Read((net.velmevel.proto.MsgRemoveFriendReq)value, source);
case 161: return Read((net.velmevel.proto.MsgSearchFriendReq)value, source);
case 162: return Read((net.velmevel.proto.MsgSearchFriendRsp)value, source);
case 163: return Read((net.velmevel.proto.MsgSessionCreatePlayerReq)value, source);
case 164: return Read((net.velmevel.proto.MsgSessionCreatePlayerRsp)value, source);
case 165: return Read((net.velmevel.proto.MsgSessionCreateServerReq)value, source);
case 166: return Read((net.velmevel.proto.MsgSessionCreateServerRsp)value, source);
case 167: return Read((net.velmevel.proto.MsgSessionQueryServerReq)value, source);
case 168: return Read((net.velmevel.proto.MsgSessionQueryServerRsp)value, source);
case 169: return Read((net.velmevel.proto.MsgSet)value, source);
case 170: return Read((net.velmevel.proto.MsgSetPackage)value, source);
case 171: return Read((net.velmevel.proto.MsgSkillResetReq)value, source);
case 172: return Read((net.velmevel.proto.MsgSkillUpdateReq)value, source);
case 173: return Read((net.velmevel.proto.MsgSkillUpdateRsp)value, source);
case 174: return Read((net.velmevel.proto.MsgSkillUpgradeReq)value, source);
case 175: return Read((net.velmevel.proto.MsgStoreBuyReq)value, source);
case 176: return Read((net.velmevel.proto.MsgStoreBuyRsp)value, source);
case 177: return Read((net.velmevel.proto.MsgStoreEquipReq)value, source);
case 178: return Read((net.velmevel.proto.MsgStoreEquipRsp)value, source);
case 179: return Read((net.velmevel.proto.MsgStoreUpdateReq)value, source);
case 180: return Read((net.velmevel.proto.MsgStoreUpdateRsp)value, source);
case 181: return Read((net.velmevel.proto.MsgSystemMessageRsp)value, source);
case 182: return Read((net.velmevel.proto.MsgTransferCodeReq)value, source);
case 183: return Read((net.velmevel.proto.MsgTransferCodeRsp)value, source);
case 184: return Read((net.velmevel.proto.MsgTransferConfirmReq)value, source);
case 185: return Read((net.velmevel.proto.MsgTransferConfirmRsp)value, source);
case 186: return Read((net.velmevel.proto.MsgTransferInfoReq)value, source);
case 187: return Read((net.velmevel.proto.MsgTransferInfoRsp)value, source);
case 188: return Read((net.velmevel.proto.MsgTutorialProgressReq)value, source);
case 189: return Read((net.velmevel.proto.MsgTVChannelSelectReq)value, source);
case 190: return Read((net.velmevel.proto.MsgTVChannelSelectRsp)value, source);
case 191: return Read((net.velmevel.proto.MsgUnbindAccountReq)value, source);
case 192: return Read((net.velmevel.proto.MsgUnfollowReq)value, source);
case 193: return Read((net.velmevel.proto.MsgUnfollowRsp)value, source);
// Key 194 follows key 193 without a gap, so every key from 0 up to here has exactly one case.
case 194: return _194((object)value, source);
case 195: return Read((net.velmevel.proto.ODate)value, source);
case 196: return Read((net.velmevel.proto.OneSignalTag)value, source);
case 197: return _197((object)value, source);
case 198: return Read((net.velmevel.proto.PremiumBuyInfo)value, source);
case 199: return Read((net.velmevel.proto.PremiumRecord)value, source);
case 200: return _200((object)value, source);
case 201: return Read((net.velmevel.proto.PushEvent)value, source);
case 202: return _202((object)value, source);
case 203: return _203((object)value, source);
case 204: return _204((object)value, source);
case 205: return _205((object)value, source);
case 206: return _206((object)value, source);
case 207: return _207((object)value, source);
case 208: return Read((net.velmevel.proto.RuntimeEnv)value, source);
case 209: return _209((object)value, source);
case 210: return _210((object)value, source);
case 211: return _211((object)value, source);
case 212: return _212((object)value, source);
case 213: return _213((object)value, source);
case 214: return Read((net.velmevel.proto.StoreGoodsInfo)value, source);
case 215: return Read((net.velmevel.proto.StoreInfo)value, source);
case 216: return _216((object)value, source);
case 217: return _217((object)value, source);
case 218: return _218((object)value, source);
// Key 219 is the highest key handled. A key such as 220 falls out of the switch.
case 219: return _219((object)value, source);
}
// Unknown keys, negative ones included, return null without calling any Read. Because source is
// never touched, the reader's position stays where it was, and the caller gets null instead of an
// exception.
return null;
}
/// <summary>
/// Serves key 0 through the null-guarded route shared by all the numbered helpers. A non-null value
/// is converted to AddFriendStatus. A null value is replaced by default(AddFriendStatus), because
/// unboxing null into a value type would throw NullReferenceException. For a value type, Read works
/// on an unboxed copy, so only the boxed return value carries the result back.
/// </summary>
internal static object _0(object value, ProtoBuf.ProtoReader source)
{
// Trace for Deserialize(0, boxedStatus, source): value is not null, so it is cast and read, and
// the result is boxed into the returned object.
if(value!=null) return Read((net.velmevel.proto.AddFriendStatus)value, source);
// Trace for Deserialize(0, null, source): the guard fails, so reading starts from the type's
// default instead of the missing value.
return Read(default(net.velmevel.proto.AddFriendStatus), source);
}
/// <summary>
/// Serves key 1. With value null it reads into default(AutoBetStatus); otherwise it converts the
/// given object first.
/// </summary>
internal static object _1(object value, ProtoBuf.ProtoReader source)
{
if(value!=null) return Read((net.velmevel.proto.AutoBetStatus)value, source);
return Read(default(net.velmevel.proto.AutoBetStatus), source);
}
/// <summary>
/// Serves key 3. The null check comes first because converting a null object to a value type fails
/// at run time, while default(BetDataBlob) needs no source object.
/// </summary>
internal static object _3(object value, ProtoBuf.ProtoReader source)
{
if(value!=null) return Read((net.velmevel.proto.BetDataBlob)value, source);
return Read(default(net.velmevel.proto.BetDataBlob), source);
}
/// <summary>
/// Serves key 4. Deserialize(4, null, source) takes the default branch and returns whatever Read
/// produces from default(BetStatus).
/// </summary>
internal static object _4(object value, ProtoBuf.ProtoReader source)
{
if(value!=null) return Read((net.velmevel.proto.BetStatus)value, source);
return Read(default(net.velmevel.proto.BetStatus), source);
}
/// <summary>
/// Serves key 8. A passed-in ChannelStatus is converted and read; a null one is swapped for the
/// type's default.
/// </summary>
internal static object _8(object value, ProtoBuf.ProtoReader source)
{
if(value!=null) return Read((net.velmevel.proto.ChannelStatus)value, source);
return Read(default(net.velmevel.proto.ChannelStatus), source);
}
/// <summary>
/// Serves key 10, with the same guard: conversion only when value is non-null,
/// default(ChestOptionType) otherwise.
/// </summary>
internal static object _10(object value, ProtoBuf.ProtoReader source)
{
if(value!=null) return Read((net.velmevel.proto.ChestOptionType)value, source);
return Read(default(net.velmevel.proto.ChestOptionType), source);
}
/// <summary>
/// Serves key 11. Callers with no existing ClientErrorType can pass null and still get a read
/// result back.
/// </summary>
internal static object _11(object value, ProtoBuf.ProtoReader source)
{
if(value!=null) return Read((net.velmevel.proto.ClientErrorType)value, source);
return Read(default(net.velmevel.proto.ClientErrorType), source);
}
/// <summary>
/// Serves key 12. The cast on the non-null branch throws InvalidCastException if value holds some
/// other type.
/// </summary>
internal static object _12(object value, ProtoBuf.ProtoReader source)
{
if(value!=null) return Read((net.velmevel.proto.CourseSelectError)value, source);
return Read(default(net.velmevel.proto.CourseSelectError), source);
}
/// <summary>
/// Serves key 13. Null input leads to a read from default(CourseType) rather than an exception.
/// </summary>
internal static object _13(object value, ProtoBuf.ProtoReader source)
{
if(value!=null) return Read((net.velmevel.proto.CourseType)value, source);
return Read(default(net.velmevel.proto.CourseType), source);
}
/// <summary>
/// Serves key 14. The returned object is the Read result, not the value passed in, so callers must
/// keep the return.
/// </summary>
internal static object _14(object value, ProtoBuf.ProtoReader source)
{
if(value!=null) return Read((net.velmevel.proto.CurrencyType)value, source);
return Read(default(net.velmevel.proto.CurrencyType), source);
}
/// <summary>
/// Serves key 19. A null value starts the read from default(ErrorCode); a non-null one is converted
/// to ErrorCode first.
/// </summary>
internal static object _19(object value, ProtoBuf.ProtoReader source)
{
if(value!=null) return Read((net.velmevel.proto.ErrorCode)value, source);
return Read(default(net.velmevel.proto.ErrorCode), source);
}
/// <summary>
/// Serves key 21, using the same two branches for ExtraBonusType.
/// </summary>
internal static object _21(object value, ProtoBuf.ProtoReader source)
{
if(value!=null) return Read((net.velmevel.proto.ExtraBonusType)value, source);
return Read(default(net.velmevel.proto.ExtraBonusType), source);
}
/// <summary>
/// Serves key 23. The null test decides between converting value and starting from
/// default(FollowStatus).
/// </summary>
internal static object _23(object value, ProtoBuf.ProtoReader source)
{
if(value!=null) return Read((net.velmevel.proto.FollowStatus)value, source);
return Read(default(net.velmevel.proto.FollowStatus), source);
}
/// <summary>
/// Serves key 25. Passing null is allowed and leads to the default-valued branch.
/// </summary>
internal static object _25(object value, ProtoBuf.ProtoReader source)
{
if(value!=null) return Read((net.velmevel.proto.FriendResult)value, source);
return Read(default(net.velmevel.proto.FriendResult), source);
}
/// <summary>
/// Serves key 26. The non-null branch requires value to hold a GameAdmin, or the cast throws.
/// </summary>
internal static object _26(object value, ProtoBuf.ProtoReader source)
{
if(value!=null) return Read((net.velmevel.proto.GameAdmin)value, source);
return Read(default(net.velmevel.proto.GameAdmin), source);
}
/// <summary>
/// Serves key 28. Deserialize(28, null, source) reads into default(GameDate).
/// </summary>
internal static object _28(object value, ProtoBuf.ProtoReader source)
{
if(value!=null) return Read((net.velmevel.proto.GameDate)value, source);
return Read(default(net.velmevel.proto.GameDate), source);
}
/// <summary>
/// Serves key 29. As with key 3, the guard lets a null value fall back to
/// default(GameSessionDataBlob).
/// </summary>
internal static object _29(object value, ProtoBuf.ProtoReader source)
{
if(value!=null) return Read((net.velmevel.proto.GameSessionDataBlob)value, source);
return Read(default(net.velmevel.proto.GameSessionDataBlob), source);
}
/// <summary>
/// Serves key 30. The result comes back boxed as object whichever branch runs.
/// </summary>
internal static object _30(object value, ProtoBuf.ProtoReader source)
{
if(value!=null) return Read((net.velmevel.proto.GameSessionEndType)value, source);
return Read(default(net.velmevel.proto.GameSessionEndType), source);
}
/// <summary>
/// Serves key 31. A caller-supplied GameSessionStatus is converted; null uses the default.
/// </summary>
internal static object _31(object value, ProtoBuf.ProtoReader source)
{
if(value!=null) return Read((net.velmevel.proto.GameSessionStatus)value, source);
return Read(default(net.velmevel.proto.GameSessionStatus), source);
}
/// <summary>
/// Serves key 32, the same guard applied to GameSessionType.
/// </summary>
internal static object _32(object value, ProtoBuf.ProtoReader source)
{
if(value!=null) return Read((net.velmevel.proto.GameSessionType)value, source);
return Read(default(net.velmevel.proto.GameSessionType), source);
}
/// <summary>
/// Serves key 33. Here GameThing gets the helper route, while key 34 (GameThingInfo) uses a direct
/// cast.
/// </summary>
internal static object _33(object value, ProtoBuf.ProtoReader source)
{
if(value!=null) return Read((net.velmevel.proto.GameThing)value, source);
return Read(default(net.velmevel.proto.GameThing), source);
}
/// <summary>
/// Serves key 37. Null input starts the read from default(Limitations).
/// </summary>
internal static object _37(object value, ProtoBuf.ProtoReader source)
{
if(value!=null) return Read((net.velmevel.proto.Limitations)value, source);
return Read(default(net.velmevel.proto.Limitations), source);
}
/// <summary>
/// Serves key 40. A non-null value must hold a MailOp for the cast to succeed.
/// </summary>
internal static object _40(object value, ProtoBuf.ProtoReader source)
{
if(value!=null) return Read((net.velmevel.proto.MailOp)value, source);
return Read(default(net.velmevel.proto.MailOp), source);
}
/// <summary>
/// Serves key 42. A null value falls back to default(MatchDataBlob), as for the other blob types at
/// keys 3 and 29.
/// </summary>
internal static object _42(object value, ProtoBuf.ProtoReader source)
{
if(value!=null) return Read((net.velmevel.proto.MatchDataBlob)value, source);
return Read(default(net.velmevel.proto.MatchDataBlob), source);
}
/// <summary>
/// Serves key 43. Both branches return the Read result as object.
/// </summary>
internal static object _43(object value, ProtoBuf.ProtoReader source)
{
if(value!=null) return Read((net.velmevel.proto.MatchStatus)value, source);
return Read(default(net.velmevel.proto.MatchStatus), source);
}
/// <summary>
/// Serves key 69. Null leads to a read from default(MessageChangeStatus).
/// </summary>
internal static object _69(object value, ProtoBuf.ProtoReader source)
{
if(value!=null) return Read((net.velmevel.proto.MessageChangeStatus)value, source);
return Read(default(net.velmevel.proto.MessageChangeStatus), source);
}
/// <summary>
/// Serves key 71. A passed MessageId is converted before reading; null takes the default instead.
/// </summary>
internal static object _71(object value, ProtoBuf.ProtoReader source)
{
if(value!=null) return Read((net.velmevel.proto.MessageId)value, source);
return Read(default(net.velmevel.proto.MessageId), source);
}
/// <summary>
/// Serves key 194. Null input is replaced by default(NameChangeStatus) before the read.
/// </summary>
internal static object _194(object value, ProtoBuf.ProtoReader source)
{
if(value!=null) return Read((net.velmevel.proto.NameChangeStatus)value, source);
return Read(default(net.velmevel.proto.NameChangeStatus), source);
}
/// <summary>
/// Serves key 197. The guard keeps a null value from reaching the conversion to PlayerState.
/// </summary>
internal static object _197(object value, ProtoBuf.ProtoReader source)
{
if(value!=null) return Read((net.velmevel.proto.PlayerState)value, source);
return Read(default(net.velmevel.proto.PlayerState), source);
}
/// <summary>
/// Serves key 200. Deserialize(200, null, source) reads into default(PushAction).
/// </summary>
internal static object _200(object value, ProtoBuf.ProtoReader source)
{
if(value!=null) return Read((net.velmevel.proto.PushAction)value, source);
return Read(default(net.velmevel.proto.PushAction), source);
}
/// <summary>
/// Serves key 202, while key 201 (PushEvent) uses a direct cast. The result of reading
/// PushEventType is returned boxed.
/// </summary>
internal static object _202(object value, ProtoBuf.ProtoReader source)
{
if(value!=null) return Read((net.velmevel.proto.PushEventType)value, source);
return Read(default(net.velmevel.proto.PushEventType), source);
}
/// <summary>
/// Serves key 203. Null leads to default(PushLanguage); otherwise value is converted and read.
/// </summary>
internal static object _203(object value, ProtoBuf.ProtoReader source)
{
if(value!=null) return Read((net.velmevel.proto.PushLanguage)value, source);
return Read(default(net.velmevel.proto.PushLanguage), source);
}
}
