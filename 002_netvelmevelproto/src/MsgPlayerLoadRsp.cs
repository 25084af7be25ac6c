/*
 * Response message with 23 protobuf fields: two optional strings, nine optional integers (three of
 * them 64-bit), six optional nested messages and six repeated lists. Strings and numbers live in
 * nullable stores, each paired with a Specified property and ShouldSerialize/Reset methods, so
 * protobuf-net writes only values that were set; their getters fall back to 0 or an empty string.
 * Nested messages use null for absence. The lists are built with the object, have no setters and
 * are never null, so readers can iterate without checks. Undeclared incoming fields are kept in
 * the extension object.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace net.velmevel.proto
{
	[global::ProtoBuf.ProtoContract(Name = @"MsgPlayerLoadRsp")]
	[global::System.Serializable]
	public class MsgPlayerLoadRsp : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Null marks the id absent; the getter turns that into an empty string, so use
		/// userIdSpecified to detect a missing id.
		/// </summary>
		private string _userId;
		/// <summary>
		/// The six nested-message fields share one rule: null is absent and is skipped on write,
		/// and none of them has a Specified property.
		/// </summary>
		private MemPlayerInfo _info = null;
		private MemCurrency _currency = null;
		private MemPlayerStats _stats = null;
		private MemGolfBag _golfbag = null;
		private MemClubInventory _clubInventory = null;
		/// <summary>
		/// This and reactionChatInventory are the two repeated string fields; each writes one
		/// tagged entry per string and is read-only after construction.
		/// </summary>
		private readonly global::System.Collections.Generic.List<string> _characters = new global::System.Collections.Generic.List<string>();
		private readonly global::System.Collections.Generic.List<ChestInfo> _chestList = new global::System.Collections.Generic.List<ChestInfo>();
		private readonly global::System.Collections.Generic.List<MemMastery> _masteries = new global::System.Collections.Generic.List<MemMastery>();
		/// <summary>
		/// serverTime, gmPassTime and miniGameNextChangeTime are the three long fields; each reads
		/// 0 when unset.
		/// </summary>
		private long? _serverTime;
		private int? _timeZoneOffset;
		private int? _timeZoneClientTOServer;
		private long? _gmPassTime;
		private int? _followingQuantity;
		private int? _followMeQuantity;
		private readonly global::System.Collections.Generic.List<string> _reactionChatInventory = new global::System.Collections.Generic.List<string>();
		private readonly global::System.Collections.Generic.List<MemSkill> _skillInvenotry = new global::System.Collections.Generic.List<MemSkill>();
		private int? _worldRank;
		private int? _tutorialProgress;
		private MemGeneralInventory _generalInventory = null;
		private readonly global::System.Collections.Generic.List<MemMiniGamePlay> _miniGamePlays = new global::System.Collections.Generic.List<MemMiniGamePlay>();
		private string _chatToken;
		private long? _miniGameNextChangeTime;

		private global::ProtoBuf.IExtension extensionObject;

		public MsgPlayerLoadRsp()
		{
		}

		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"userId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string userId {
			get { return _userId ?? ""; }
			set { _userId = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool userIdSpecified {
			get { return _userId != null; }
			// Example: with _userId null, userIdSpecified = true stores the getter's fallback;
			// setting false later drops the value; repeating either setting does nothing.
			set { if (value == (_userId == null)) _userId = value ? userId : null; }
		}
		private bool ShouldSerializeuserId()
		{ return userIdSpecified; }
		private void ResetuserId()
		{ userIdSpecified = false; }

		/// <summary>
		/// Field numbers 1 to 23 follow declaration order; they, not the property names, bind
		/// values to the wire, so renumbering or reusing a number breaks peers that still use the
		/// old layout.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public MemPlayerInfo info {
			get { return _info; }
			set { _info = value; }
		}

		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"currency", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public MemCurrency currency {
			get { return _currency; }
			set { _currency = value; }
		}

		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"stats", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public MemPlayerStats stats {
			get { return _stats; }
			set { _stats = value; }
		}

		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"golfbag", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public MemGolfBag golfbag {
			get { return _golfbag; }
			set { _golfbag = value; }
		}

		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"clubInventory", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public MemClubInventory clubInventory {
			get { return _clubInventory; }
			set { _clubInventory = value; }
		}

		[global::ProtoBuf.ProtoMember(7, Name = @"characters", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<string> characters {
			get { return _characters; }
		}

		/// <summary>
		/// Repeated fields have no IsRequired flag: an empty list writes nothing, and a received
		/// list is appended into this instance.
		/// </summary>
		[global::ProtoBuf.ProtoMember(8, Name = @"chestList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<ChestInfo> chestList {
			get { return _chestList; }
		}

		[global::ProtoBuf.ProtoMember(9, Name = @"masteries", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<MemMastery> masteries {
			get { return _masteries; }
		}

		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"serverTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long serverTime {
			// Reads 0 when the field was not sent; serverTimeSpecified distinguishes that case
			// from a value of 0.
			get { return _serverTime ?? default(long); }
			set { _serverTime = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool serverTimeSpecified {
			get { return _serverTime != null; }
			// Only flips presence: true on an absent value stores 0 and false on a present one
			// clears it, the same as in every Specified setter here.
			set { if (value == (_serverTime == null)) _serverTime = value ? serverTime : (long?)null; }
		}
		private bool ShouldSerializeserverTime()
		{ return serverTimeSpecified; }
		private void ResetserverTime()
		{ serverTimeSpecified = false; }

		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"timeZoneOffset", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int timeZoneOffset {
			// The int fields use TwosComplement, a plain signed varint; the getter falls back to 0
			// when unset.
			get { return _timeZoneOffset ?? default(int); }
			set { _timeZoneOffset = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool timeZoneOffsetSpecified {
			get { return _timeZoneOffset != null; }
			set { if (value == (_timeZoneOffset == null)) _timeZoneOffset = value ? timeZoneOffset : (int?)null; }
		}
		private bool ShouldSerializetimeZoneOffset()
		{ return timeZoneOffsetSpecified; }
		private void ResettimeZoneOffset()
		{ timeZoneOffsetSpecified = false; }

		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"timeZoneClientTOServer", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int timeZoneClientTOServer {
			// Held apart from timeZoneOffset with its own presence flag, so either may be sent
			// without the other.
			get { return _timeZoneClientTOServer ?? default(int); }
			set { _timeZoneClientTOServer = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool timeZoneClientTOServerSpecified {
			get { return _timeZoneClientTOServer != null; }
			set { if (value == (_timeZoneClientTOServer == null)) _timeZoneClientTOServer = value ? timeZoneClientTOServer : (int?)null; }
		}
		private bool ShouldSerializetimeZoneClientTOServer()
		{ return timeZoneClientTOServerSpecified; }
		private void ResettimeZoneClientTOServer()
		{ timeZoneClientTOServerSpecified = false; }

		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"gmPassTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long gmPassTime {
			// Reads 0 when unset; gmPassTimeSpecified reports whether field 13 arrived.
			get { return _gmPassTime ?? default(long); }
			set { _gmPassTime = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool gmPassTimeSpecified {
			get { return _gmPassTime != null; }
			set { if (value == (_gmPassTime == null)) _gmPassTime = value ? gmPassTime : (long?)null; }
		}
		private bool ShouldSerializegmPassTime()
		{ return gmPassTimeSpecified; }
		private void ResetgmPassTime()
		{ gmPassTimeSpecified = false; }

		[global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"followingQuantity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int followingQuantity {
			// followingQuantity and followMeQuantity are independent fields 14 and 15; either can
			// be present while the other is absent.
			get { return _followingQuantity ?? default(int); }
			set { _followingQuantity = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool followingQuantitySpecified {
			get { return _followingQuantity != null; }
			set { if (value == (_followingQuantity == null)) _followingQuantity = value ? followingQuantity : (int?)null; }
		}
		private bool ShouldSerializefollowingQuantity()
		{ return followingQuantitySpecified; }
		private void ResetfollowingQuantity()
		{ followingQuantitySpecified = false; }

		[global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"followMeQuantity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int followMeQuantity {
			get { return _followMeQuantity ?? default(int); }
			set { _followMeQuantity = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool followMeQuantitySpecified {
			get { return _followMeQuantity != null; }
			set { if (value == (_followMeQuantity == null)) _followMeQuantity = value ? followMeQuantity : (int?)null; }
		}
		private bool ShouldSerializefollowMeQuantity()
		{ return followMeQuantitySpecified; }
		private void ResetfollowMeQuantity()
		{ followMeQuantitySpecified = false; }

		[global::ProtoBuf.ProtoMember(16, Name = @"reactionChatInventory", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<string> reactionChatInventory {
			// Each string becomes its own entry on the wire; an empty list writes nothing.
			get { return _reactionChatInventory; }
		}

		/// <summary>
		/// Field 17 is a read-only list of MemSkill entries that is filled in place during
		/// decoding.
		/// </summary>
		[global::ProtoBuf.ProtoMember(17, Name = @"skillInvenotry", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<MemSkill> skillInvenotry {
			get { return _skillInvenotry; }
		}

		[global::ProtoBuf.ProtoMember(18, IsRequired = false, Name = @"worldRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int worldRank {
			// worldRank and tutorialProgress both read 0 when unset, which looks the same as a
			// sent 0 unless the Specified property is checked.
			get { return _worldRank ?? default(int); }
			set { _worldRank = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool worldRankSpecified {
			get { return _worldRank != null; }
			set { if (value == (_worldRank == null)) _worldRank = value ? worldRank : (int?)null; }
		}
		private bool ShouldSerializeworldRank()
		{ return worldRankSpecified; }
		private void ResetworldRank()
		{ worldRankSpecified = false; }

		[global::ProtoBuf.ProtoMember(19, IsRequired = false, Name = @"tutorialProgress", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int tutorialProgress {
			get { return _tutorialProgress ?? default(int); }
			set { _tutorialProgress = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool tutorialProgressSpecified {
			get { return _tutorialProgress != null; }
			// Example: with _tutorialProgress 3, tutorialProgressSpecified = false nulls it, so
			// field 19 is not written; setting true afterwards stores 0, not 3.
			set { if (value == (_tutorialProgress == null)) _tutorialProgress = value ? tutorialProgress : (int?)null; }
		}
		private bool ShouldSerializetutorialProgress()
		{ return tutorialProgressSpecified; }
		private void ResettutorialProgress()
		{ tutorialProgressSpecified = false; }

		[global::ProtoBuf.ProtoMember(20, IsRequired = false, Name = @"generalInventory", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public MemGeneralInventory generalInventory {
			// Field 20 is the last nested message; null leaves it off the wire.
			get { return _generalInventory; }
			set { _generalInventory = value; }
		}

		[global::ProtoBuf.ProtoMember(21, Name = @"miniGamePlays", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<MemMiniGamePlay> miniGamePlays {
			// Read-only list for field 21; callers fill it in place rather than assigning a new
			// list.
			get { return _miniGamePlays; }
		}

		[global::ProtoBuf.ProtoMember(22, IsRequired = false, Name = @"chatToken", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string chatToken {
			// Null means absent and reads back as an empty string; any non-null token, even an
			// empty one, is written.
			get { return _chatToken ?? ""; }
			set { _chatToken = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool chatTokenSpecified {
			get { return _chatToken != null; }
			// Presence toggle for field 22: true while null stores the getter's fallback, and
			// false discards the token.
			set { if (value == (_chatToken == null)) _chatToken = value ? chatToken : null; }
		}
		private bool ShouldSerializechatToken()
		{ return chatTokenSpecified; }
		private void ResetchatToken()
		{ chatTokenSpecified = false; }

		[global::ProtoBuf.ProtoMember(23, IsRequired = false, Name = @"miniGameNextChangeTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long miniGameNextChangeTime {
			// Reads 0 when unset; field 23 is written only when miniGameNextChangeTimeSpecified is
			// true.
			get { return _miniGameNextChangeTime ?? default(long); }
			set { _miniGameNextChangeTime = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool miniGameNextChangeTimeSpecified {
			get { return _miniGameNextChangeTime != null; }
			set { if (value == (_miniGameNextChangeTime == null)) _miniGameNextChangeTime = value ? miniGameNextChangeTime : (long?)null; }
		}
		/// <summary>
		/// The ShouldSerialize and Reset methods are private and are found by a name built from the
		/// property's name, so they must be renamed together with it.
		/// </summary>
		private bool ShouldSerializeminiGameNextChangeTime()
		{ return miniGameNextChangeTimeSpecified; }
		private void ResetminiGameNextChangeTime()
		{ miniGameNextChangeTimeSpecified = false; }

		/// <summary>
		/// Lazily creates the store that keeps fields not declared above, and only when
		/// createIfMissing is true.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

}
