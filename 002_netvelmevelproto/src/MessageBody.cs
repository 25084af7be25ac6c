/*
 * Serves as the protobuf-net envelope for the program's protocol messages. Each optional property
 * holds one typed payload under its own field number, and a sender fills only the payloads it
 * needs, leaving the rest null. Serialization writes only the non-null members. The class has no
 * separate type field, so which properties are set is the only thing that tells one message from
 * another. Tags are grouped into numeric ranges by feature, and request/response pairs sit on
 * consecutive numbers. Fields the class does not declare are kept in an extension object through
 * IExtensible instead of being dropped.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace net.velmevel.proto
{
	/// <summary>
	/// The contract name labels the message when protobuf-net describes a schema. The binary
	/// encoding carries only field numbers, so renaming the class or this Name leaves the bytes on
	/// the wire unchanged. [Serializable] is a separate .NET runtime opt-in and plays no part in
	/// the protobuf encoding.
	/// </summary>
	[Serializable, ProtoContract(Name=@"MessageBody")]
	public class MessageBody : IExtensible
	{
		/// <summary>
		/// Holds the raw data of any incoming field whose number no property below declares, such
		/// as 510, 1104 or 1166. It stays null until protobuf-net meets such a field or
		/// GetExtensionObject is asked to create it. protobuf-net writes its contents back out when
		/// this body is serialized again, so a relay keeps fields it does not understand.
		/// </summary>
		private IExtension extensionObject;
		/// <summary>
		/// Every payload field starts null, matching the [DefaultValue(null)] on its property. With
		/// all of them null and no extension data, a new MessageBody serializes to zero bytes.
		/// </summary>
		private MsgPlayerPushEventNty _playerPushEventNty = null;
		
		/// <summary>
		/// Player request and response fields alternate here in the same order as their properties,
		/// whose tags are consecutive.
		/// </summary>
		private MsgPlayerLoadReq _playerLoadReq = null;
		private MsgPlayerLoadRsp _playerLoadRsp = null;
		private MsgPlayerSetNameReq _playerSetNameReq = null;
		private MsgPlayerSetNameRsp _playerSetNameRsp = null;
		private MsgPlayerAvailableCoursesReq _playerAvailableCoursesReq = null;
		private MsgPlayerAvailableCoursesRsp _playerAvailableCoursesRsp = null;
		private MsgPlayerSelectCourseReq _playerSelectCourseReq = null;
		private MsgPlayerSelectCourseRsp _playerSelectCourseRsp = null;
		private MsgPlayerMatchPollReq _playerMatchPollReq = null;
		private MsgPlayerMatchPollRsp _playerMatchPollRsp = null;
		private MsgPlayerGolfRewardsReq _playerGolfRewardsReq = null;
		private MsgPlayerGolfRewardsRsp _playerGolfRewardsRsp = null;
		private MsgPlayerSelectWatchChannelReq _playerSelectWatchChannelReq = null;
		private MsgPlayerSelectWatchChannelRsp _playerSelectWatchChannelRsp = null;
		private MsgPlayerGetPlayerReq _playerGetPlayerReq = null;
		private MsgPlayerGetPlayerRsp _playerGetPlayerRsp = null;
		private MsgPlayerSetMessageReq _playerSetMessageReq = null;
		private MsgPlayerSetMessageRsp _playerSetMessageRsp = null;
		private MsgPlayerSoftCurrencyReq _playerSoftCurrencyReq = null;
		private MsgPlayerSoftCurrencyRsp _playerSoftCurrencyRsp = null;
		private MsgPlayerSetAvatarReq _playerSetAvatarReq = null;
		/// <summary>
		/// The upper-case suffix carries through to the property name and its Name string, so code
		/// must use playerSetAvatarRSP, not the Rsp spelling used everywhere else.
		/// </summary>
		private MsgPlayerSetAvatarRsp _playerSetAvatarRSP = null;
		/// <summary>
		/// This notification and the log field after it stand alone, each with its own tag (150 and
		/// 160), between the player block and the store block.
		/// </summary>
		private MsgGameDataUpdateNty _gameDataUpdateNty = null;
		private MsgBiLog _biLog = null;
		private MsgStoreUpdateReq _storeUpdateReq = null;
		private MsgStoreUpdateRsp _storeUpdateRsp = null;
		private MsgStoreBuyReq _storeBuyReq = null;
		private MsgStoreBuyRsp _storeBuyRsp = null;
		private MsgStoreEquipReq _storeEquipReq = null;
		private MsgStoreEquipRsp _storeEquipRsp = null;
		/// <summary>
		/// Session fields form three request/response pairs sharing the 300 range of tags.
		/// </summary>
		private MsgSessionCreateServerReq _sessionCreateServerReq = null;
		private MsgSessionCreateServerRsp _sessionCreateServerRsp = null;
		private MsgSessionQueryServerReq _sessionQueryServerReq = null;
		private MsgSessionQueryServerRsp _sessionQueryServerRsp = null;
		private MsgSessionCreatePlayerReq _sessionCreatePlayerReq = null;
		private MsgSessionCreatePlayerRsp _sessionCreatePlayerRsp = null;
		/// <summary>
		/// Bet fields are five request/response pairs, and their tags start at 421 rather than 401.
		/// </summary>
		private MsgBetJoinBetReq _betJoinBetReq = null;
		private MsgBetJoinBetRsp _betJoinBetRsp = null;
		private MsgBetCancelBetReq _betCancelBetReq = null;
		private MsgBetCancelBetRsp _betCancelBetRsp = null;
		private MsgBetReceiveRewardReq _betReceiveRewardReq = null;
		private MsgBetReceiveRewardRsp _betReceiveRewardRsp = null;
		private MsgBetSyncDataReq _betSyncDataReq = null;
		private MsgBetSyncDataRsp _betSyncDataRsp = null;
		private MsgBetAutoBetReq _betAutoBetReq = null;
		private MsgBetAutoBetRsp _betAutoBetRsp = null;
		private MsgFriendListReq _friendListReq = null;
		private MsgFriendListRsp _friendListRsp = null;
		private MsgApplyFriendReq _applyFriendReq = null;
		private MsgApplyFriendRsp _applyFriendRsp = null;
		private MsgApplyFriendReplyReq _applyFriendReplyReq = null;
		private MsgApplyFriendReplyRsp _applyFriendReplyRsp = null;
		private MsgApplyFriendListReq _applyFriendListReq = null;
		private MsgApplyFriendListRsp _applyFriendListRsp = null;
		/// <summary>
		/// Remove-friend has only a request field. The tag after it, 510, is not declared, so an
		/// input field numbered 510 lands in the extension object.
		/// </summary>
		private MsgRemoveFriendReq _removeFriendReq = null;
		private MsgSearchFriendReq _searchFriendReq = null;
		private MsgSearchFriendRsp _searchFriendRsp = null;
		private MsgFollowReq _followReq = null;
		private MsgFollowRsp _followRsp = null;
		private MsgUnfollowReq _unfollowReq = null;
		private MsgUnfollowRsp _unfollowRsp = null;
		private MsgFollowListReq _followListReq = null;
		private MsgFollowListRsp _followListRsp = null;
		private MsgFollowerListReq _followerListReq = null;
		private MsgFollowerListRsp _followerListRsp = null;
		/// <summary>
		/// A notification placed inside the follow group. Its tag, 609, sits between the
		/// follower-list pair and the popup pair.
		/// </summary>
		private MsgFollowSuggestNty _followSuggestNty = null;
		private MsgFollowPopupReq _followPopupReq = null;
		private MsgFollowPopupRsp _followPopupRsp = null;
		private MsgMailListRsp _mailListRsp = null;
		private MsgMailOpReq _mailOpReq = null;
		private MsgMailOpRsp _mailOpRsp = null;
		private MsgMailSendReq _mailSendReq = null;
		/// <summary>
		/// The notification and device-info fields share the 630 range. The device update is a
		/// request with no response field in this class.
		/// </summary>
		private MsgOneSignalTagNty _oneSignalTagNty = null;
		private MsgDeviceInfoUpdateReq _deviceInfoUpdateReq = null;
		/// <summary>
		/// These fields drop the Player prefix of their types. The properties chestOpenReq and
		/// chestOpenRsp follow the field names, not the type names.
		/// </summary>
		private MsgPlayerChestOpenReq _chestOpenReq = null;
		private MsgPlayerChestOpenRsp _chestOpenRsp = null;
		/// <summary>
		/// Mastery has only a response field and tutorial has only a request field, at tags 660 and
		/// 681.
		/// </summary>
		private MsgMasteryUpdateRsp _masteryUpdateRsp = null;
		private MsgTutorialProgressReq _tutorialProgressReq = null;
		private MsgTVChannelSelectReq _tvChannelSelectReq = null;
		private MsgTVChannelSelectRsp _tvChannelSelectRsp = null;
		private MsgLeaderBoardReq _leaderBoardReq = null;
		private MsgLeaderBoardRsp _leaderBoardRsp = null;
		/// <summary>
		/// Upgrade and reset are requests without response fields. The update pair follows at tags
		/// 803 and 804.
		/// </summary>
		private MsgSkillUpgradeReq _skillUpgradeReq = null;
		private MsgSkillResetReq _skillResetReq = null;
		private MsgSkillUpdateReq _skillUpdateReq = null;
		private MsgSkillUpdateRsp _skillUpdateRsp = null;
		/// <summary>
		/// Account fields cover bind, unbind, transfer, recover and rebind. Several of them are
		/// requests with no matching response field here.
		/// </summary>
		private MsgBindAccountReq _bindAccountReq = null;
		private MsgBindAccountRsp _bindAccountRsp = null;
		private MsgUnbindAccountReq _unbindAccountReq = null;
		private MsgTransferCodeReq _transferCodeReq = null;
		private MsgTransferCodeRsp _transferCodeRsp = null;
		private MsgTransferInfoReq _transferInfoReq = null;
		private MsgTransferInfoRsp _transferInfoRsp = null;
		private MsgTransferConfirmReq _transferConfirmReq = null;
		private MsgTransferConfirmRsp _transferConfirmRsp = null;
		private MsgRecoverAccountReq _recoverAccountReq = null;
		private MsgRebindAccountReq _rebindAccountReq = null;
		private MsgPremiumShopUpdateReq _premiumShopUpdateReq = null;
		private MsgPremiumShopUpdateRsp _premiumShopUpdateRsp = null;
		private MsgPremiumShopBuyReq _premiumShopBuyReq = null;
		private MsgPremiumShopBuyRsp _premiumShopBuyRsp = null;
		private MsgPremiumShopConfirmReq _premiumShopConfirmReq = null;
		private MsgPremiumShopPreBuyReq _premiumShopPreBuyReq = null;
		/// <summary>
		/// A second confirm request type beside _premiumShopConfirmReq. The two use separate tags
		/// (1165 and 1169), so both can be set on one body, and nothing in this class chooses
		/// between them.
		/// </summary>
		private MsgNewPremiumShopConfirmReq _newPremiumShopConfirmReq = null;
		private MsgMiniGameListReq _miniGameListReq = null;
		private MsgMiniGameListRsp _miniGameListRsp = null;
		/// <summary>
		/// The field name is shortened from its type name. Its property is msgRsp, at tag 5000.
		/// </summary>
		private MsgSystemMessageRsp _msgRsp = null;
		private MsgExceptionRsp _exceptionRsp = null;
		private MsgClientError _clientError = null;
		/// <summary>
		/// Its type ends in Response rather than the Rsp suffix used by the other response types.
		/// </summary>
		private MsgPreCalcResponse _preCalcRsp = null;
		private MsgHeartbeatReq _heartbeatReq = null;
		private MsgHeartbeatRsp _heartbeatRsp = null;
		/// <summary>
		/// The last pair in the class, at tags 11001 and 11002.
		/// </summary>
		private MsgOnCallListWaitingReq _onCallListWaitingReq = null;
		private MsgOnCallListWaitingRsp _onCallListWaitingRsp = null;
		/// <summary>
		/// Every payload property carries the same attribute pattern. The number is the field key
		/// on the wire. IsRequired = false lets a message omit the field without a read error.
		/// DataFormat.Default encodes the nested message as a length-prefixed field. Tag 99 sits
		/// just below the player block.
		/// </summary>
		[ProtoMember(99, IsRequired = false, Name=@"playerPushEventNty", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public MsgPlayerPushEventNty playerPushEventNty
		{
			// Getters hand back the stored reference, so edits made through it change what this
			// body serializes next.
			get { return _playerPushEventNty; }
			// Setters store the value without checks. Assigning one property leaves every other
			// one as it was, so a body reused for a new message still carries any earlier payload
			// unless that property is set back to null.
			set { _playerPushEventNty = value; }
		}
		
		/// <summary>
		/// Player tags run from 100 to 121 with no gaps. Requests take even numbers and responses
		/// odd ones: for example playerLoadReq is 100 and playerLoadRsp is 101, through
		/// playerSetAvatarReq at 120 and playerSetAvatarRSP at 121.
		/// </summary>
		[ProtoMember(100, IsRequired = false, Name=@"playerLoadReq", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public MsgPlayerLoadReq playerLoadReq
		{
			// Like every getter below, this returns null when the field was absent from the
			// decoded bytes or was never set.
			get { return _playerLoadReq; }
			// Setting null drops this field from the next encoding, since protobuf-net writes no
			// null members.
			set { _playerLoadReq = value; }
		}
		/// <summary>
		/// Response properties use exactly the same attributes as requests. Only the type and the
		/// name mark a field as one or the other.
		/// </summary>
		[ProtoMember(101, IsRequired = false, Name=@"playerLoadRsp", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public MsgPlayerLoadRsp playerLoadRsp
		{
			get { return _playerLoadRsp; }
			set { _playerLoadRsp = value; }
		}
		[ProtoMember(102, IsRequired = false, Name=@"playerSetNameReq", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public MsgPlayerSetNameReq playerSetNameReq
		{
			get { return _playerSetNameReq; }
			set { _playerSetNameReq = value; }
		}
		[ProtoMember(103, IsRequired = false, Name=@"playerSetNameRsp", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public MsgPlayerSetNameRsp playerSetNameRsp
		{
			get { return _playerSetNameRsp; }
			set { _playerSetNameRsp = value; }
		}
		[ProtoMember(104, IsRequired = false, Name=@"playerAvailableCoursesReq", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public MsgPlayerAvailableCoursesReq playerAvailableCoursesReq
		{
			get { return _playerAvailableCoursesReq; }
			set { _playerAvailableCoursesReq = value; }
		}
		[ProtoMember(105, IsRequired = false, Name=@"playerAvailableCoursesRsp", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public MsgPlayerAvailableCoursesRsp playerAvailableCoursesRsp
		{
			get { return _playerAvailableCoursesRsp; }
			set { _playerAvailableCoursesRsp = value; }
		}
		[ProtoMember(106, IsRequired = false, Name=@"playerSelectCourseReq", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public MsgPlayerSelectCourseReq playerSelectCourseReq
		{
			get { return _playerSelectCourseReq; }
			set { _playerSelectCourseReq = value; }
		}
		[ProtoMember(107, IsRequired = false, Name=@"playerSelectCourseRsp", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public MsgPlayerSelectCourseRsp playerSelectCourseRsp
		{
			get { return _playerSelectCourseRsp; }
			set { _playerSelectCourseRsp = value; }
		}
		[ProtoMember(108, IsRequired = false, Name=@"playerMatchPollReq", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public MsgPlayerMatchPollReq playerMatchPollReq
		{
			get { return _playerMatchPollReq; }
			set { _playerMatchPollReq = value; }
		}
		[ProtoMember(109, IsRequired = false, Name=@"playerMatchPollRsp", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public MsgPlayerMatchPollRsp playerMatchPollRsp
		{
			get { return _playerMatchPollRsp; }
			set { _playerMatchPollRsp = value; }
		}
		[ProtoMember(110, IsRequired = false, Name=@"playerGolfRewardsReq", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public MsgPlayerGolfRewardsReq playerGolfRewardsReq
		{
			get { return _playerGolfRewardsReq; }
			set { _playerGolfRewardsReq = value; }
		}
		[ProtoMember(111, IsRequired = false, Name=@"playerGolfRewardsRsp", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public MsgPlayerGolfRewardsRsp playerGolfRewardsRsp
		{
			get { return _playerGolfRewardsRsp; }
			set { _playerGolfRewardsRsp = value; }
		}
		[ProtoMember(112, IsRequired = false, Name=@"playerSelectWatchChannelReq", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public MsgPlayerSelectWatchChannelReq playerSelectWatchChannelReq
		{
			get { return _playerSelectWatchChannelReq; }
			set { _playerSelectWatchChannelReq = value; }
		}
		[ProtoMember(113, IsRequired = false, Name=@"playerSelectWatchChannelRsp", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public MsgPlayerSelectWatchChannelRsp playerSelectWatchChannelRsp
		{
			get { return _playerSelectWatchChannelRsp; }
			set { _playerSelectWatchChannelRsp = value; }
		}
		[ProtoMember(114, IsRequired = false, Name=@"playerGetPlayerReq", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public MsgPlayerGetPlayerReq playerGetPlayerReq
		{
			get { return _playerGetPlayerReq; }
			set { _playerGetPlayerReq = value; }
		}
		[ProtoMember(115, IsRequired = false, Name=@"playerGetPlayerRsp", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public MsgPlayerGetPlayerRsp playerGetPlayerRsp
		{
			get { return _playerGetPlayerRsp; }
			set { _playerGetPlayerRsp = value; }
		}
		[ProtoMember(116, IsRequired = false, Name=@"playerSetMessageReq", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public MsgPlayerSetMessageReq playerSetMessageReq
		{
			get { return _playerSetMessageReq; }
			set { _playerSetMessageReq = value; }
		}
		[ProtoMember(117, IsRequired = false, Name=@"playerSetMessageRsp", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public MsgPlayerSetMessageRsp playerSetMessageRsp
		{
			get { return _playerSetMessageRsp; }
			set { _playerSetMessageRsp = value; }
		}
		[ProtoMember(118, IsRequired = false, Name=@"playerSoftCurrencyReq", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public MsgPlayerSoftCurrencyReq playerSoftCurrencyReq
		{
			get { return _playerSoftCurrencyReq; }
			set { _playerSoftCurrencyReq = value; }
		}
		[ProtoMember(119, IsRequired = false, Name=@"playerSoftCurrencyRsp", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public MsgPlayerSoftCurrencyRsp playerSoftCurrencyRsp
		{
			get { return _playerSoftCurrencyRsp; }
			set { _playerSoftCurrencyRsp = value; }
		}
		[ProtoMember(120, IsRequired = false, Name=@"playerSetAvatarReq", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public MsgPlayerSetAvatarReq playerSetAvatarReq
		{
			get { return _playerSetAvatarReq; }
			set { _playerSetAvatarReq = value; }
		}
		/// <summary>
		/// The Name string keeps the RSP casing. Protobuf binary readers match on number 121 alone,
		/// so the casing matters only where members are matched by name.
		/// </summary>
		[ProtoMember(121, IsRequired = false, Name=@"playerSetAvatarRSP", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public MsgPlayerSetAvatarRsp playerSetAvatarRSP
		{
			get { return _playerSetAvatarRSP; }
			set { _playerSetAvatarRSP = value; }
		}
		/// <summary>
		/// Tags 150 and 160 are single fields outside any request/response pair.
		/// </summary>
		[ProtoMember(150, IsRequired = false, Name=@"gameDataUpdateNty", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public MsgGameDataUpdateNty gameDataUpdateNty
		{
			get { return _gameDataUpdateNty; }
			set { _gameDataUpdateNty = value; }
		}
		[ProtoMember(160, IsRequired = false, Name=@"biLog", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public MsgBiLog biLog
		{
			get { return _biLog; }
			set { _biLog = value; }
		}
		/// <summary>
		/// Store tags run from 201 to 206, with requests on odd numbers and responses on even ones.
		/// That is the opposite parity to the player block, so parity alone does not tell a request
		/// from a response across groups.
		/// </summary>
		[ProtoMember(201, IsRequired = false, Name=@"storeUpdateReq", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public MsgStoreUpdateReq storeUpdateReq
		{
			get { return _storeUpdateReq; }
			set { _storeUpdateReq = value; }
		}
		[ProtoMember(202, IsRequired = false, Name=@"storeUpdateRsp", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public MsgStoreUpdateRsp storeUpdateRsp
		{
			get { return _storeUpdateRsp; }
			set { _storeUpdateRsp = value; }
		}
		[ProtoMember(203, IsRequired = false, Name=@"storeBuyReq", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public MsgStoreBuyReq storeBuyReq
		{
			get { return _storeBuyReq; }
			set { _storeBuyReq = value; }
		}
		[ProtoMember(204, IsRequired = false, Name=@"storeBuyRsp", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public MsgStoreBuyRsp storeBuyRsp
		{
			get { return _storeBuyRsp; }
			set { _storeBuyRsp = value; }
		}
		[ProtoMember(205, IsRequired = false, Name=@"storeEquipReq", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public MsgStoreEquipReq storeEquipReq
		{
			get { return _storeEquipReq; }
			set { _storeEquipReq = value; }
		}
		[ProtoMember(206, IsRequired = false, Name=@"storeEquipRsp", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public MsgStoreEquipRsp storeEquipRsp
		{
			get { return _storeEquipRsp; }
			set { _storeEquipRsp = value; }
		}
		/// <summary>
		/// Session tags 300 to 305 go back to requests on even numbers and responses on odd ones.
		/// </summary>
		[ProtoMember(300, IsRequired = false, Name=@"sessionCreateServerReq", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public MsgSessionCreateServerReq sessionCreateServerReq
		{
			get { return _sessionCreateServerReq; }
			set { _sessionCreateServerReq = value; }
		}
		[ProtoMember(301, IsRequired = false, Name=@"sessionCreateServerRsp", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public MsgSessionCreateServerRsp sessionCreateServerRsp
		{
			get { return _sessionCreateServerRsp; }
			set { _sessionCreateServerRsp = value; }
		}
		[ProtoMember(302, IsRequired = false, Name=@"sessionQueryServerReq", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public MsgSessionQueryServerReq sessionQueryServerReq
		{
			get { return _sessionQueryServerReq; }
			set { _sessionQueryServerReq = value; }
		}
		[ProtoMember(303, IsRequired = false, Name=@"sessionQueryServerRsp", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public MsgSessionQueryServerRsp sessionQueryServerRsp
		{
			get { return _sessionQueryServerRsp; }
			set { _sessionQueryServerRsp = value; }
		}
		[ProtoMember(304, IsRequired = false, Name=@"sessionCreatePlayerReq", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public MsgSessionCreatePlayerReq sessionCreatePlayerReq
		{
			get { return _sessionCreatePlayerReq; }
			set { _sessionCreatePlayerReq = value; }
		}
		[ProtoMember(305, IsRequired = false, Name=@"sessionCreatePlayerRsp", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public MsgSessionCreatePlayerRsp sessionCreatePlayerRsp
		{
			get { return _sessionCreatePlayerRsp; }
			set { _sessionCreatePlayerRsp = value; }
		}
		/// <summary>
		/// Bet tags run from 421 to 430, with requests odd and responses even: join is 421/422,
		/// cancel 423/424, reward 425/426, sync 427/428 and auto 429/430.
		/// </summary>
		[ProtoMember(421, IsRequired = false, Name=@"betJoinBetReq", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public MsgBetJoinBetReq betJoinBetReq
		{
			get { return _betJoinBetReq; }
			set { _betJoinBetReq = value; }
		}
		[ProtoMember(422, IsRequired = false, Name=@"betJoinBetRsp", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public MsgBetJoinBetRsp betJoinBetRsp
		{
			get { return _betJoinBetRsp; }
			set { _betJoinBetRsp = value; }
		}
		[ProtoMember(423, IsRequired = false, Name=@"betCancelBetReq", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public MsgBetCancelBetReq betCancelBetReq
		{
			get { return _betCancelBetReq; }
			set { _betCancelBetReq = value; }
		}
		[ProtoMember(424, IsRequired = false, Name=@"betCancelBetRsp", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public MsgBetCancelBetRsp betCancelBetRsp
		{
			get { return _betCancelBetRsp; }
			set { _betCancelBetRsp = value; }
		}
		[ProtoMember(425, IsRequired = false, Name=@"betReceiveRewardReq", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public MsgBetReceiveRewardReq betReceiveRewardReq
		{
			get { return _betReceiveRewardReq; }
			set { _betReceiveRewardReq = value; }
		}
		[ProtoMember(426, IsRequired = false, Name=@"betReceiveRewardRsp", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public MsgBetReceiveRewardRsp betReceiveRewardRsp
		{
			get { return _betReceiveRewardRsp; }
			set { _betReceiveRewardRsp = value; }
		}
		[ProtoMember(427, IsRequired = false, Name=@"betSyncDataReq", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public MsgBetSyncDataReq betSyncDataReq
		{
			get { return _betSyncDataReq; }
			set { _betSyncDataReq = value; }
		}
		[ProtoMember(428, IsRequired = false, Name=@"betSyncDataRsp", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public MsgBetSyncDataRsp betSyncDataRsp
		{
			get { return _betSyncDataRsp; }
			set { _betSyncDataRsp = value; }
		}
		[ProtoMember(429, IsRequired = false, Name=@"betAutoBetReq", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public MsgBetAutoBetReq betAutoBetReq
		{
			get { return _betAutoBetReq; }
			set { _betAutoBetReq = value; }
		}
		[ProtoMember(430, IsRequired = false, Name=@"betAutoBetRsp", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public MsgBetAutoBetRsp betAutoBetRsp
		{
			get { return _betAutoBetRsp; }
			set { _betAutoBetRsp = value; }
		}
		/// <summary>
		/// Friend tags start at 501. The list, apply, apply-reply and apply-list pairs fill 501 to
		/// 508, with requests odd and responses even.
		/// </summary>
		[ProtoMember(501, IsRequired = false, Name=@"friendListReq", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public MsgFriendListReq friendListReq
		{
			get { return _friendListReq; }
			set { _friendListReq = value; }
		}
		[ProtoMember(502, IsRequired = false, Name=@"friendListRsp", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public MsgFriendListRsp friendListRsp
		{
			get { return _friendListRsp; }
			set { _friendListRsp = value; }
		}
		[ProtoMember(503, IsRequired = false, Name=@"applyFriendReq", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public MsgApplyFriendReq applyFriendReq
		{
			get { return _applyFriendReq; }
			set { _applyFriendReq = value; }
		}
		[ProtoMember(504, IsRequired = false, Name=@"applyFriendRsp", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public MsgApplyFriendRsp applyFriendRsp
		{
			get { return _applyFriendRsp; }
			set { _applyFriendRsp = value; }
		}
		[ProtoMember(505, IsRequired = false, Name=@"applyFriendReplyReq", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public MsgApplyFriendReplyReq applyFriendReplyReq
		{
			get { return _applyFriendReplyReq; }
			set { _applyFriendReplyReq = value; }
		}
		[ProtoMember(506, IsRequired = false, Name=@"applyFriendReplyRsp", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public MsgApplyFriendReplyRsp applyFriendReplyRsp
		{
			get { return _applyFriendReplyRsp; }
			set { _applyFriendReplyRsp = value; }
		}
		[ProtoMember(507, IsRequired = false, Name=@"applyFriendListReq", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public MsgApplyFriendListReq applyFriendListReq
		{
			get { return _applyFriendListReq; }
			set { _applyFriendListReq = value; }
		}
		[ProtoMember(508, IsRequired = false, Name=@"applyFriendListRsp", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public MsgApplyFriendListRsp applyFriendListRsp
		{
			get { return _applyFriendListRsp; }
			set { _applyFriendListRsp = value; }
		}
		/// <summary>
		/// removeFriendReq takes 509 and no property uses 510, so the search pair continues at 511
		/// and 512.
		/// </summary>
		[ProtoMember(509, IsRequired = false, Name=@"removeFriendReq", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public MsgRemoveFriendReq removeFriendReq
		{
			get { return _removeFriendReq; }
			set { _removeFriendReq = value; }
		}
		[ProtoMember(511, IsRequired = false, Name=@"searchFriendReq", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public MsgSearchFriendReq searchFriendReq
		{
			get { return _searchFriendReq; }
			set { _searchFriendReq = value; }
		}
		[ProtoMember(512, IsRequired = false, Name=@"searchFriendRsp", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public MsgSearchFriendRsp searchFriendRsp
		{
			get { return _searchFriendRsp; }
			set { _searchFriendRsp = value; }
		}
		/// <summary>
		/// Follow tags run from 601 to 611 and cover the follow, unfollow, follow list and follower
		/// list pairs.
		/// </summary>
		[ProtoMember(601, IsRequired = false, Name=@"followReq", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public MsgFollowReq followReq
		{
			get { return _followReq; }
			set { _followReq = value; }
		}
		[ProtoMember(602, IsRequired = false, Name=@"followRsp", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public MsgFollowRsp followRsp
		{
			get { return _followRsp; }
			set { _followRsp = value; }
		}
		[ProtoMember(603, IsRequired = false, Name=@"unfollowReq", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public MsgUnfollowReq unfollowReq
		{
			get { return _unfollowReq; }
			set { _unfollowReq = value; }
		}
		[ProtoMember(604, IsRequired = false, Name=@"unfollowRsp", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public MsgUnfollowRsp unfollowRsp
		{
			get { return _unfollowRsp; }
			set { _unfollowRsp = value; }
		}
		[ProtoMember(605, IsRequired = false, Name=@"followListReq", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public MsgFollowListReq followListReq
		{
			get { return _followListReq; }
			set { _followListReq = value; }
		}
		[ProtoMember(606, IsRequired = false, Name=@"followListRsp", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public MsgFollowListRsp followListRsp
		{
			get { return _followListRsp; }
			set { _followListRsp = value; }
		}
		[ProtoMember(607, IsRequired = false, Name=@"followerListReq", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public MsgFollowerListReq followerListReq
		{
			get { return _followerListReq; }
			set { _followerListReq = value; }
		}
		[ProtoMember(608, IsRequired = false, Name=@"followerListRsp", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public MsgFollowerListRsp followerListRsp
		{
			get { return _followerListRsp; }
			set { _followerListRsp = value; }
		}
		/// <summary>
		/// The suggestion notification at 609 has no partner. As a result, the popup request and
		/// response after it land on 610 and 611, with the request on an even number.
		/// </summary>
		[ProtoMember(609, IsRequired = false, Name=@"followSuggestNty", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public MsgFollowSuggestNty followSuggestNty
		{
			get { return _followSuggestNty; }
			set { _followSuggestNty = value; }
		}
		[ProtoMember(610, IsRequired = false, Name=@"followPopupReq", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public MsgFollowPopupReq followPopupReq
		{
			get { return _followPopupReq; }
			set { _followPopupReq = value; }
		}
		[ProtoMember(611, IsRequired = false, Name=@"followPopupRsp", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public MsgFollowPopupRsp followPopupRsp
		{
			get { return _followPopupRsp; }
			set { _followPopupRsp = value; }
		}
		/// <summary>
		/// Mail tags start at 622, and this list response has no request property beside it. Tags
		/// 623 and 624 are the operation pair, and 625 is a send request.
		/// </summary>
		[ProtoMember(622, IsRequired = false, Name=@"mailListRsp", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public MsgMailListRsp mailListRsp
		{
			get { return _mailListRsp; }
			set { _mailListRsp = value; }
		}
		[ProtoMember(623, IsRequired = false, Name=@"mailOpReq", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public MsgMailOpReq mailOpReq
		{
			get { return _mailOpReq; }
			set { _mailOpReq = value; }
		}
		[ProtoMember(624, IsRequired = false, Name=@"mailOpRsp", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public MsgMailOpRsp mailOpRsp
		{
			get { return _mailOpRsp; }
			set { _mailOpRsp = value; }
		}
		[ProtoMember(625, IsRequired = false, Name=@"mailSendReq", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public MsgMailSendReq mailSendReq
		{
			get { return _mailSendReq; }
			set { _mailSendReq = value; }
		}
		/// <summary>
		/// Tags 631 and 632 are single fields with no response property.
		/// </summary>
		[ProtoMember(631, IsRequired = false, Name=@"oneSignalTagNty", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public MsgOneSignalTagNty oneSignalTagNty
		{
			get { return _oneSignalTagNty; }
			set { _oneSignalTagNty = value; }
		}
		[ProtoMember(632, IsRequired = false, Name=@"deviceInfoUpdateReq", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public MsgDeviceInfoUpdateReq deviceInfoUpdateReq
		{
			get { return _deviceInfoUpdateReq; }
			set { _deviceInfoUpdateReq = value; }
		}
		/// <summary>
		/// Chest tags are 641 and 642. After them, 660 holds a lone mastery response and 681 a lone
		/// tutorial request.
		/// </summary>
		[ProtoMember(641, IsRequired = false, Name=@"chestOpenReq", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public MsgPlayerChestOpenReq chestOpenReq
		{
			get { return _chestOpenReq; }
			set { _chestOpenReq = value; }
		}
		[ProtoMember(642, IsRequired = false, Name=@"chestOpenRsp", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public MsgPlayerChestOpenRsp chestOpenRsp
		{
			get { return _chestOpenRsp; }
			set { _chestOpenRsp = value; }
		}
		[ProtoMember(660, IsRequired = false, Name=@"masteryUpdateRsp", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public MsgMasteryUpdateRsp masteryUpdateRsp
		{
			get { return _masteryUpdateRsp; }
			set { _masteryUpdateRsp = value; }
		}
		[ProtoMember(681, IsRequired = false, Name=@"tutorialProgressReq", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public MsgTutorialProgressReq tutorialProgressReq
		{
			get { return _tutorialProgressReq; }
			set { _tutorialProgressReq = value; }
		}
		/// <summary>
		/// The TV channel pair sits at 701/702 and the leaderboard pair at 751/752.
		/// </summary>
		[ProtoMember(701, IsRequired = false, Name=@"tvChannelSelectReq", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public MsgTVChannelSelectReq tvChannelSelectReq
		{
			get { return _tvChannelSelectReq; }
			set { _tvChannelSelectReq = value; }
		}
		[ProtoMember(702, IsRequired = false, Name=@"tvChannelSelectRsp", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public MsgTVChannelSelectRsp tvChannelSelectRsp
		{
			get { return _tvChannelSelectRsp; }
			set { _tvChannelSelectRsp = value; }
		}
		[ProtoMember(751, IsRequired = false, Name=@"leaderBoardReq", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public MsgLeaderBoardReq leaderBoardReq
		{
			get { return _leaderBoardReq; }
			set { _leaderBoardReq = value; }
		}
		[ProtoMember(752, IsRequired = false, Name=@"leaderBoardRsp", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public MsgLeaderBoardRsp leaderBoardRsp
		{
			get { return _leaderBoardRsp; }
			set { _leaderBoardRsp = value; }
		}
		/// <summary>
		/// Skill tags run from 801 to 804: two lone requests, then the update request/response
		/// pair.
		/// </summary>
		[ProtoMember(801, IsRequired = false, Name=@"skillUpgradeReq", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public MsgSkillUpgradeReq skillUpgradeReq
		{
			get { return _skillUpgradeReq; }
			set { _skillUpgradeReq = value; }
		}
		[ProtoMember(802, IsRequired = false, Name=@"skillResetReq", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public MsgSkillResetReq skillResetReq
		{
			get { return _skillResetReq; }
			set { _skillResetReq = value; }
		}
		[ProtoMember(803, IsRequired = false, Name=@"skillUpdateReq", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public MsgSkillUpdateReq skillUpdateReq
		{
			get { return _skillUpdateReq; }
			set { _skillUpdateReq = value; }
		}
		[ProtoMember(804, IsRequired = false, Name=@"skillUpdateRsp", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public MsgSkillUpdateRsp skillUpdateRsp
		{
			get { return _skillUpdateRsp; }
			set { _skillUpdateRsp = value; }
		}
		/// <summary>
		/// Account tags run from 1101 to 1113. Tags 1104 and 1112 are not declared, so
		/// unbindAccountReq at 1103 and recoverAccountReq at 1111 have no response property next to
		/// them.
		/// </summary>
		[ProtoMember(1101, IsRequired = false, Name=@"bindAccountReq", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public MsgBindAccountReq bindAccountReq
		{
			get { return _bindAccountReq; }
			set { _bindAccountReq = value; }
		}
		[ProtoMember(1102, IsRequired = false, Name=@"bindAccountRsp", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public MsgBindAccountRsp bindAccountRsp
		{
			get { return _bindAccountRsp; }
			set { _bindAccountRsp = value; }
		}
		[ProtoMember(1103, IsRequired = false, Name=@"unbindAccountReq", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public MsgUnbindAccountReq unbindAccountReq
		{
			get { return _unbindAccountReq; }
			set { _unbindAccountReq = value; }
		}
		/// <summary>
		/// The transfer flow uses three pairs on tags 1105 to 1110: code, info and confirm.
		/// </summary>
		[ProtoMember(1105, IsRequired = false, Name=@"transferCodeReq", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public MsgTransferCodeReq transferCodeReq
		{
			get { return _transferCodeReq; }
			set { _transferCodeReq = value; }
		}
		[ProtoMember(1106, IsRequired = false, Name=@"transferCodeRsp", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public MsgTransferCodeRsp transferCodeRsp
		{
			get { return _transferCodeRsp; }
			set { _transferCodeRsp = value; }
		}
		[ProtoMember(1107, IsRequired = false, Name=@"transferInfoReq", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public MsgTransferInfoReq transferInfoReq
		{
			get { return _transferInfoReq; }
			set { _transferInfoReq = value; }
		}
		[ProtoMember(1108, IsRequired = false, Name=@"transferInfoRsp", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public MsgTransferInfoRsp transferInfoRsp
		{
			get { return _transferInfoRsp; }
			set { _transferInfoRsp = value; }
		}
		[ProtoMember(1109, IsRequired = false, Name=@"transferConfirmReq", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public MsgTransferConfirmReq transferConfirmReq
		{
			get { return _transferConfirmReq; }
			set { _transferConfirmReq = value; }
		}
		[ProtoMember(1110, IsRequired = false, Name=@"transferConfirmRsp", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public MsgTransferConfirmRsp transferConfirmRsp
		{
			get { return _transferConfirmRsp; }
			set { _transferConfirmRsp = value; }
		}
		[ProtoMember(1111, IsRequired = false, Name=@"recoverAccountReq", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public MsgRecoverAccountReq recoverAccountReq
		{
			get { return _recoverAccountReq; }
			set { _recoverAccountReq = value; }
		}
		[ProtoMember(1113, IsRequired = false, Name=@"rebindAccountReq", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public MsgRebindAccountReq rebindAccountReq
		{
			get { return _rebindAccountReq; }
			set { _rebindAccountReq = value; }
		}
		/// <summary>
		/// Premium shop tags run from 1161 to 1169. Tags 1166 and 1168 are not declared, which
		/// leaves the confirm, pre-buy and new-confirm requests at 1165, 1167 and 1169 without
		/// response properties.
		/// </summary>
		[ProtoMember(1161, IsRequired = false, Name=@"premiumShopUpdateReq", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public MsgPremiumShopUpdateReq premiumShopUpdateReq
		{
			get { return _premiumShopUpdateReq; }
			set { _premiumShopUpdateReq = value; }
		}
		[ProtoMember(1162, IsRequired = false, Name=@"premiumShopUpdateRsp", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public MsgPremiumShopUpdateRsp premiumShopUpdateRsp
		{
			get { return _premiumShopUpdateRsp; }
			set { _premiumShopUpdateRsp = value; }
		}
		[ProtoMember(1163, IsRequired = false, Name=@"premiumShopBuyReq", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public MsgPremiumShopBuyReq premiumShopBuyReq
		{
			get { return _premiumShopBuyReq; }
			set { _premiumShopBuyReq = value; }
		}
		[ProtoMember(1164, IsRequired = false, Name=@"premiumShopBuyRsp", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public MsgPremiumShopBuyRsp premiumShopBuyRsp
		{
			get { return _premiumShopBuyRsp; }
			set { _premiumShopBuyRsp = value; }
		}
		[ProtoMember(1165, IsRequired = false, Name=@"premiumShopConfirmReq", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public MsgPremiumShopConfirmReq premiumShopConfirmReq
		{
			get { return _premiumShopConfirmReq; }
			set { _premiumShopConfirmReq = value; }
		}
		[ProtoMember(1167, IsRequired = false, Name=@"premiumShopPreBuyReq", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public MsgPremiumShopPreBuyReq premiumShopPreBuyReq
		{
			get { return _premiumShopPreBuyReq; }
			set { _premiumShopPreBuyReq = value; }
		}
		/// <summary>
		/// This property and premiumShopConfirmReq have different types and tags, so a reader has
		/// to check each one separately.
		/// </summary>
		[ProtoMember(1169, IsRequired = false, Name=@"newPremiumShopConfirmReq", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public MsgNewPremiumShopConfirmReq newPremiumShopConfirmReq
		{
			get { return _newPremiumShopConfirmReq; }
			set { _newPremiumShopConfirmReq = value; }
		}
		/// <summary>
		/// The mini game list pair at 1201/1202 holds the last tags here that fit a two-byte key.
		/// Any field up to 2047 needs only two varint bytes once the three wire-type bits are
		/// added: 1202 shifted left three bits plus 2 is 9618.
		/// </summary>
		[ProtoMember(1201, IsRequired = false, Name=@"miniGameListReq", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public MsgMiniGameListReq miniGameListReq
		{
			get { return _miniGameListReq; }
			set { _miniGameListReq = value; }
		}
		[ProtoMember(1202, IsRequired = false, Name=@"miniGameListRsp", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public MsgMiniGameListRsp miniGameListRsp
		{
			get { return _miniGameListRsp; }
			set { _miniGameListRsp = value; }
		}
		/// <summary>
		/// Tag 5000 needs a three-byte key. 5000 shifted left three bits plus wire type 2 gives
		/// 40002, which is above the two-byte varint limit of 16383.
		/// </summary>
		[ProtoMember(5000, IsRequired = false, Name=@"msgRsp", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public MsgSystemMessageRsp msgRsp
		{
			get { return _msgRsp; }
			set { _msgRsp = value; }
		}
		/// <summary>
		/// Tags 10000 to 10004 form a block of their own. Tag 10000 gives a key of 80002, which
		/// also takes three bytes.
		/// </summary>
		[ProtoMember(10000, IsRequired = false, Name=@"exceptionRsp", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public MsgExceptionRsp exceptionRsp
		{
			get { return _exceptionRsp; }
			set { _exceptionRsp = value; }
		}
		/// <summary>
		/// clientError and preCalcRsp are single fields with no partner property.
		/// </summary>
		[ProtoMember(10001, IsRequired = false, Name=@"clientError", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public MsgClientError clientError
		{
			get { return _clientError; }
			set { _clientError = value; }
		}
		[ProtoMember(10002, IsRequired = false, Name=@"preCalcRsp", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public MsgPreCalcResponse preCalcRsp
		{
			get { return _preCalcRsp; }
			set { _preCalcRsp = value; }
		}
		/// <summary>
		/// The heartbeat pair at 10003/10004 is the only request/response pair in the 10000 block.
		/// </summary>
		[ProtoMember(10003, IsRequired = false, Name=@"heartbeatReq", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public MsgHeartbeatReq heartbeatReq
		{
			get { return _heartbeatReq; }
			set { _heartbeatReq = value; }
		}
		[ProtoMember(10004, IsRequired = false, Name=@"heartbeatRsp", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public MsgHeartbeatRsp heartbeatRsp
		{
			get { return _heartbeatRsp; }
			set { _heartbeatRsp = value; }
		}
		/// <summary>
		/// The on-call list waiting pair has the highest tags in the class, 11001 and 11002.
		/// </summary>
		[ProtoMember(11001, IsRequired = false, Name=@"onCallListWaitingReq", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public MsgOnCallListWaitingReq onCallListWaitingReq
		{
			get { return _onCallListWaitingReq; }
			set { _onCallListWaitingReq = value; }
		}
		[ProtoMember(11002, IsRequired = false, Name=@"onCallListWaitingRsp", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public MsgOnCallListWaitingRsp onCallListWaitingRsp
		{
			get { return _onCallListWaitingRsp; }
			set { _onCallListWaitingRsp = value; }
		}
		/// <summary>
		/// Implemented explicitly, so it is reachable only through an IExtensible reference, which
		/// is how protobuf-net calls it. Extensible.GetExtensionObject reads and updates
		/// extensionObject through the ref. With createIfMissing true, it creates storage when the
		/// field is null so unknown input fields can be kept. With false, it returns the current
		/// value, which stays null until such fields have arrived.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
