/*
 * Defines protobuf-net message contracts for follow entries, mail, mailboxes, a runtime
 * environment wrapper, name/value tags, chest slots and extra bonuses. Each optional scalar is
 * kept in a nullable or reference backing field, where null means "not present on the wire". The
 * public property reads that field with an empty or zero fallback. A paired Specified property,
 * plus ShouldSerialize and Reset methods, let the serializer and callers tell "absent" apart from
 * "present with the default value". Required members are plain auto-properties, repeated members
 * are read-only lists that get filled in place, and every class keeps an extension object so
 * unknown fields survive a decode and re-encode.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using ProtoBuf;

namespace net.velmevel.proto
{
    /// <summary>
    /// Message for one followed account: an id, a name, a state enum, an avatar string and several
    /// optional counters. Every member is optional, so an empty message decodes to an instance
    /// whose properties all read as "" or 0 while every Specified flag is false.
    /// </summary>
    [Serializable]
    [ProtoBuf.ProtoContract(Name = @"FollowInfo")]
    public class FollowInfo : ProtoBuf.IExtensible
    {
        /// <summary>
        /// Null means the field was never set or decoded; the getter below hides that from readers,
        /// so presence must be checked through userIdSpecified.
        /// </summary>
        private string _userId;
        [ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"userId", DataFormat = ProtoBuf.DataFormat.Default)]
        public string userId
        {
            // Readers never see null. An absent id and an id sent as the empty string both read as
            // "", and only userIdSpecified separates them.
            get { return _userId ?? ""; }
            set { _userId = value; }
        }

        /// <summary>
        /// Presence flag for userId. XmlIgnore keeps XmlSerializer from writing it as an element of
        /// its own, and Browsable(false) hides it from property grids.
        /// </summary>
        [XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool userIdSpecified
        {
            get { return _userId != null; }
            set
            {
                // Acts only when the requested presence differs from the current one. Setting true
                // while the field is null stores this.userId, which is "", so the field becomes
                // present and empty. Setting false while a value is held clears it to null.
                // Setting true on a field that already holds "abc" leaves "abc" untouched.
                if (value == (_userId == null))
                    _userId = value ? this.userId : (string) null;
            }
        }

        /// <summary>
        /// protobuf-net looks up ShouldSerialize plus the member name, so userId is written only
        /// when the field is non-null. An id explicitly set to "" is still written.
        /// </summary>
        private bool ShouldSerializeuserId()
        {
            return this.userIdSpecified;
        }

        /// <summary>
        /// Reset plus the member name is the System.ComponentModel convention for restoring a
        /// member's default. Here that means marking it absent, not storing an empty string.
        /// </summary>
        private void ResetuserId()
        {
            this.userIdSpecified = false;
        }

        private string _name;
        [ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = "name", DataFormat = ProtoBuf.DataFormat.Default)]
        public string name
        {
            get { return _name ?? ""; }
            set { _name = value; }
        }

        [XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool nameSpecified
        {
            get { return _name != null; }
            set
            {
                if (value == (_name == null))
                    _name = value ? this.name : (string) null;
            }
        }

        private bool ShouldSerializename()
        {
            return this.nameSpecified;
        }

        private void Resetname()
        {
            this.nameSpecified = false;
        }

        /// <summary>
        /// Nullable enum, so "no state sent" is kept separate from the enum's zero member.
        /// </summary>
        private PlayerState? _state;
        /// <summary>
        /// TwosComplement encodes the enum number as a plain varint, so a negative value costs ten
        /// bytes on the wire.
        /// </summary>
        [ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = "state", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public PlayerState state
        {
            // When absent, the getter returns default(PlayerState), the member whose numeric value
            // is 0, whether or not such a member is named.
            get { return _state ?? default(PlayerState); }
            set { _state = (PlayerState) value; }
        }

        [XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool stateSpecified
        {
            get { return _state != null; }
            set
            {
                if (value == (_state == null))
                    _state = value ? this.state : (PlayerState?) null;
            }
        }

        private bool ShouldSerializestate()
        {
            return this.stateSpecified;
        }

        private void Resetstate()
        {
            this.stateSpecified = false;
        }

        private string _avatar;
        [ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name = "avatar", DataFormat = ProtoBuf.DataFormat.Default)]
        public string avatar
        {
            get { return _avatar ?? ""; }
            set { _avatar = value; }
        }

        [XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool avatarSpecified
        {
            get { return _avatar != null; }
            set
            {
                if (value == (_avatar == null))
                    _avatar = value ? this.avatar : (string) null;
            }
        }

        private bool ShouldSerializeavatar()
        {
            return this.avatarSpecified;
        }

        private void Resetavatar()
        {
            this.avatarSpecified = false;
        }

        /// <summary>
        /// Worked case: on a new instance _autobetAmount is null, autobetAmount reads 0 and
        /// autobetAmountSpecified is false. Assigning 0 makes the flag true, and 0 is then written
        /// to the wire. Assigning through autobetAmountSpecified = false returns it to absent.
        /// </summary>
        private int? _autobetAmount;
        [ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name = "autobetAmount", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int autobetAmount
        {
            get { return _autobetAmount ?? default(int); }
            set { _autobetAmount = value; }
        }

        [XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool autobetAmountSpecified
        {
            get { return _autobetAmount != null; }
            set
            {
                if (value == (_autobetAmount == null))
                    _autobetAmount = value ? this.autobetAmount : (int?) null;
            }
        }

        private bool ShouldSerializeautobetAmount()
        {
            return this.autobetAmountSpecified;
        }

        private void ResetautobetAmount()
        {
            this.autobetAmountSpecified = false;
        }

        /// <summary>
        /// Same presence pattern as autobetAmount. A zero read from socialPoint does not show
        /// whether the sender set it, so check socialPointSpecified.
        /// </summary>
        private int? _socialPoint;
        [ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name = "socialPoint", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int socialPoint
        {
            get { return _socialPoint ?? default(int); }
            set { _socialPoint = value; }
        }

        [XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool socialPointSpecified
        {
            get { return _socialPoint != null; }
            set
            {
                if (value == (_socialPoint == null))
                    _socialPoint = value ? this.socialPoint : (int?) null;
            }
        }

        private bool ShouldSerializesocialPoint()
        {
            return this.socialPointSpecified;
        }

        private void ResetsocialPoint()
        {
            this.socialPointSpecified = false;
        }

        private int? _socialLevel;
        [ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name = "socialLevel", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int socialLevel
        {
            get { return _socialLevel ?? default(int); }
            set { _socialLevel = value; }
        }

        [XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool socialLevelSpecified
        {
            get { return _socialLevel != null; }
            set
            {
                if (value == (_socialLevel == null))
                    _socialLevel = value ? this.socialLevel : (int?) null;
            }
        }

        private bool ShouldSerializesocialLevel()
        {
            return this.socialLevelSpecified;
        }

        private void ResetsocialLevel()
        {
            this.socialLevelSpecified = false;
        }

        /// <summary>
        /// Counters stored as int?. Any int the setter receives, including a negative one, marks
        /// the field present.
        /// </summary>
        private int? _followerQuantity;
        [ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name = "followerQuantity", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int followerQuantity
        {
            get { return _followerQuantity ?? default(int); }
            set { _followerQuantity = value; }
        }

        [XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool followerQuantitySpecified
        {
            get { return _followerQuantity != null; }
            set
            {
                if (value == (_followerQuantity == null))
                    _followerQuantity = value ? this.followerQuantity : (int?) null;
            }
        }

        private bool ShouldSerializefollowerQuantity()
        {
            return this.followerQuantitySpecified;
        }

        private void ResetfollowerQuantity()
        {
            this.followerQuantitySpecified = false;
        }

        private int? _hearts;
        [ProtoBuf.ProtoMemberAttribute(9, IsRequired = false, Name = "hearts", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int hearts
        {
            get { return _hearts ?? default(int); }
            set { _hearts = value; }
        }

        [XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool heartsSpecified
        {
            get { return _hearts != null; }
            set
            {
                if (value == (_hearts == null))
                    _hearts = value ? this.hearts : (int?) null;
            }
        }

        private bool ShouldSerializehearts()
        {
            return this.heartsSpecified;
        }

        private void Resethearts()
        {
            this.heartsSpecified = false;
        }

        /// <summary>
        /// Three states: absent (null, reads false), explicitly false, and explicitly true. Only
        /// liveSpecified tells the first two apart.
        /// </summary>
        private bool? _live;
        [ProtoBuf.ProtoMemberAttribute(10, IsRequired = false, Name = "live", DataFormat = ProtoBuf.DataFormat.Default)]
        public bool live
        {
            get { return _live ?? default(bool); }
            set { _live = value; }
        }

        [XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool liveSpecified
        {
            get { return _live != null; }
            set
            {
                if (value == (_live == null))
                    _live = value ? this.live : (bool?) null;
            }
        }

        private bool ShouldSerializelive()
        {
            return this.liveSpecified;
        }

        private void Resetlive()
        {
            this.liveSpecified = false;
        }

        /// <summary>
        /// Holds fields from the wire that this contract does not map, so they can be written back
        /// out when the message is re-encoded.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// Explicit IExtensible implementation that protobuf-net calls.
        /// Extensible.GetExtensionObject creates the store lazily only when createIfMissing is
        /// true, so messages with no unknown fields do not allocate one.
        /// </summary>
        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// One mail entry. Fields 1, 2, 4, 5 and 6 are declared required, and the rest are optional
    /// with presence tracking or are a repeated list.
    /// </summary>
    [Serializable]
    [ProtoBuf.ProtoContract(Name = @"Mail")]
    public class Mail : ProtoBuf.IExtensible
    {
        /// <summary>
        /// IsRequired = true makes protobuf-net write this member even when it holds 0. A mail with
        /// id 0 is therefore still encoded with field 1.
        /// </summary>
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"mailId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int mailId { get; set; }

        /// <summary>
        /// Required string with no null fallback. Unlike the optional strings here, its getter
        /// returns null until something assigns it.
        /// </summary>
        [ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"senderId", DataFormat = ProtoBuf.DataFormat.Default)]
        public string senderId { get; set; }

        /// <summary>
        /// Optional display name, kept separate from the required senderId, and subject to the same
        /// null-means-absent rule as FollowInfo.userId.
        /// </summary>
        private string _sender;
        [ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = "sender", DataFormat = ProtoBuf.DataFormat.Default)]
        public string sender
        {
            get { return _sender ?? ""; }
            set { _sender = value; }
        }

        [XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool senderSpecified
        {
            get { return _sender != null; }
            set
            {
                // Setting senderSpecified to true on a mail with no sender stores "" and causes an
                // empty sender field to be encoded.
                if (value == (_sender == null))
                    _sender = value ? this.sender : (string) null;
            }
        }

        private bool ShouldSerializesender()
        {
            return this.senderSpecified;
        }

        private void Resetsender()
        {
            this.senderSpecified = false;
        }

        /// <summary>
        /// The required strings icon and title are plain auto-properties. A freshly constructed
        /// Mail holds null in both until they are assigned.
        /// </summary>
        [ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"icon", DataFormat = ProtoBuf.DataFormat.Default)]
        public string icon { get; set; }

        [ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"title", DataFormat = ProtoBuf.DataFormat.Default)]
        public string title { get; set; }

        /// <summary>
        /// Required 64-bit value encoded as a varint. This class applies no unit or epoch to it.
        /// </summary>
        [ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"sendTime", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public long sendTime { get; set; }

        /// <summary>
        /// When absent, expireTime reads 0. Code that compares it with a clock must check
        /// expireTimeSpecified first, or an unset expiry looks like the value 0.
        /// </summary>
        private long? _expireTime;
        [ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name = "expireTime", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public long expireTime
        {
            get { return _expireTime ?? default(long); }
            set { _expireTime = value; }
        }

        [XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool expireTimeSpecified
        {
            get { return _expireTime != null; }
            set
            {
                if (value == (_expireTime == null))
                    _expireTime = value ? this.expireTime : (long?) null;
            }
        }

        private bool ShouldSerializeexpireTime()
        {
            return this.expireTimeSpecified;
        }

        private void ResetexpireTime()
        {
            this.expireTimeSpecified = false;
        }

        /// <summary>
        /// Nullable flag, so a mail can carry "unknown" as well as explicit false or true for
        /// readed.
        /// </summary>
        private bool? _readed;
        [ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name = "readed", DataFormat = ProtoBuf.DataFormat.Default)]
        public bool readed
        {
            get { return _readed ?? default(bool); }
            set { _readed = value; }
        }

        [XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool readedSpecified
        {
            get { return _readed != null; }
            set
            {
                if (value == (_readed == null))
                    _readed = value ? this.readed : (bool?) null;
            }
        }

        private bool ShouldSerializereaded()
        {
            return this.readedSpecified;
        }

        private void Resetreaded()
        {
            this.readedSpecified = false;
        }

        /// <summary>
        /// The optional text fields text, link, subject, content and frameIcon all follow the same
        /// pattern: null is absent, and the getter substitutes "".
        /// </summary>
        private string _text;
        [ProtoBuf.ProtoMemberAttribute(9, IsRequired = false, Name = "text", DataFormat = ProtoBuf.DataFormat.Default)]
        public string text
        {
            get { return _text ?? ""; }
            set { _text = value; }
        }

        [XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool textSpecified
        {
            get { return _text != null; }
            set
            {
                if (value == (_text == null))
                    _text = value ? this.text : (string) null;
            }
        }

        private bool ShouldSerializetext()
        {
            return this.textSpecified;
        }

        private void Resettext()
        {
            this.textSpecified = false;
        }

        /// <summary>
        /// Repeated field backed by a readonly list created with the instance. There is no setter,
        /// so protobuf-net adds decoded items to this same list, and callers fill it with Add
        /// rather than by assignment. An empty list writes nothing for field 10.
        /// </summary>
        private readonly List<GameThingInfo> _attachments = new List<GameThingInfo>();
        [ProtoBuf.ProtoMember(10, Name = @"attachments", DataFormat = ProtoBuf.DataFormat.Default)]
        public List<GameThingInfo> attachments
        {
            get { return _attachments; }
        }

        private string _link;
        [ProtoBuf.ProtoMemberAttribute(11, IsRequired = false, Name = "link", DataFormat = ProtoBuf.DataFormat.Default)]
        public string link
        {
            get { return _link ?? ""; }
            set { _link = value; }
        }

        [XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool linkSpecified
        {
            get { return _link != null; }
            set
            {
                if (value == (_link == null))
                    _link = value ? this.link : (string) null;
            }
        }

        private bool ShouldSerializelink()
        {
            return this.linkSpecified;
        }

        private void Resetlink()
        {
            this.linkSpecified = false;
        }

        private string _subject;
        [ProtoBuf.ProtoMemberAttribute(12, IsRequired = false, Name = "subject", DataFormat = ProtoBuf.DataFormat.Default)]
        public string subject
        {
            get { return _subject ?? ""; }
            set { _subject = value; }
        }

        [XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool subjectSpecified
        {
            get { return _subject != null; }
            set
            {
                if (value == (_subject == null))
                    _subject = value ? this.subject : (string) null;
            }
        }

        private bool ShouldSerializesubject()
        {
            return this.subjectSpecified;
        }

        private void Resetsubject()
        {
            this.subjectSpecified = false;
        }

        private string _content;
        [ProtoBuf.ProtoMemberAttribute(13, IsRequired = false, Name = "content", DataFormat = ProtoBuf.DataFormat.Default)]
        public string content
        {
            get { return _content ?? ""; }
            set { _content = value; }
        }

        [XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool contentSpecified
        {
            get { return _content != null; }
            set
            {
                if (value == (_content == null))
                    _content = value ? this.content : (string) null;
            }
        }

        private bool ShouldSerializecontent()
        {
            return this.contentSpecified;
        }

        private void Resetcontent()
        {
            this.contentSpecified = false;
        }

        private string _frameIcon;
        [ProtoBuf.ProtoMemberAttribute(14, IsRequired = false, Name = "frameIcon", DataFormat = ProtoBuf.DataFormat.Default)]
        public string frameIcon
        {
            get { return _frameIcon ?? ""; }
            set { _frameIcon = value; }
        }

        [XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool frameIconSpecified
        {
            get { return _frameIcon != null; }
            set
            {
                if (value == (_frameIcon == null))
                    _frameIcon = value ? this.frameIcon : (string) null;
            }
        }

        private bool ShouldSerializeframeIcon()
        {
            return this.frameIconSpecified;
        }

        private void ResetframeIcon()
        {
            this.frameIconSpecified = false;
        }

        /// <summary>
        /// Optional 64-bit id. A value of 0 read from the getter is ambiguous until
        /// replayBattleIdSpecified is checked.
        /// </summary>
        private long? _replayBattleId;
        [ProtoBuf.ProtoMemberAttribute(15, IsRequired = false, Name = "replayBattleId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public long replayBattleId
        {
            get { return _replayBattleId ?? default(long); }
            set { _replayBattleId = value; }
        }

        [XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool replayBattleIdSpecified
        {
            get { return _replayBattleId != null; }
            set
            {
                if (value == (_replayBattleId == null))
                    _replayBattleId = value ? this.replayBattleId : (long?) null;
            }
        }

        private bool ShouldSerializereplayBattleId()
        {
            return this.replayBattleIdSpecified;
        }

        private void ResetreplayBattleId()
        {
            this.replayBattleIdSpecified = false;
        }

        /// <summary>
        /// Per-instance store for unmapped fields, created on demand by the method below.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;

        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Mailbox message: a required availableMailId, an optional unread counter and a repeated list
    /// of Mail.
    /// </summary>
    [Serializable]
    [ProtoBuf.ProtoContract(Name = @"Mailbox")]
    public class Mailbox : ProtoBuf.IExtensible
    {
        /// <summary>
        /// Always encoded because it is required, so a mailbox whose availableMailId is 0 still
        /// writes field 1.
        /// </summary>
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"availableMailId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int availableMailId { get; set; }

        /// <summary>
        /// Stored on its own. Nothing in this class derives it from the mails list, so the two can
        /// disagree if only one is updated.
        /// </summary>
        private int? _unreadMailNum;
        [ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = "unreadMailNum", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int unreadMailNum
        {
            get { return _unreadMailNum ?? default(int); }
            set { _unreadMailNum = value; }
        }

        [XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool unreadMailNumSpecified
        {
            get { return _unreadMailNum != null; }
            set
            {
                if (value == (_unreadMailNum == null))
                    _unreadMailNum = value ? this.unreadMailNum : (int?) null;
            }
        }

        /// <summary>
        /// Omitted from the output unless a value was set or decoded. An explicit 0 is written.
        /// </summary>
        private bool ShouldSerializeunreadMailNum()
        {
            return this.unreadMailNumSpecified;
        }

        private void ResetunreadMailNum()
        {
            this.unreadMailNumSpecified = false;
        }

        /// <summary>
        /// Mail entries in list order. Like attachments, the list is never replaced, and decoding
        /// appends to whatever it already holds.
        /// </summary>
        private readonly List<Mail> _mails = new List<Mail>();
        [ProtoBuf.ProtoMember(3, Name = @"mails", DataFormat = ProtoBuf.DataFormat.Default)]
        public List<Mail> mails
        {
            get { return _mails; }
        }

        /// <summary>
        /// Unmapped fields of a Mailbox are kept here so they survive a round trip.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;

        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Wrapper message that carries a single required mailbox.
    /// </summary>
    [Serializable]
    [ProtoBuf.ProtoContract(Name = @"RuntimeEnv")]
    public class RuntimeEnv : ProtoBuf.IExtensible
    {
        /// <summary>
        /// Required nested message. A new RuntimeEnv holds null here, so sysMailbox must be
        /// assigned before the instance is used as a complete message.
        /// </summary>
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"sysMailbox", DataFormat = ProtoBuf.DataFormat.Default)]
        public Mailbox sysMailbox { get; set; }

        /// <summary>
        /// Same lazy extension store as the other contracts.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;

        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// A pair of strings, a name and a value, both optional.
    /// </summary>
    [Serializable]
    [ProtoBuf.ProtoContract(Name = @"OneSignalTag")]
    public class OneSignalTag : ProtoBuf.IExtensible
    {
        /// <summary>
        /// Null means the name is absent, while the getter returns "" to readers.
        /// </summary>
        private string _tagName;
        [ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = "tagName", DataFormat = ProtoBuf.DataFormat.Default)]
        public string tagName
        {
            get { return _tagName ?? ""; }
            set { _tagName = value; }
        }

        [XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool tagNameSpecified
        {
            get { return _tagName != null; }
            set
            {
                // Same rule as the other Specified setters. Turning presence on for an absent name
                // stores "", and turning it off clears whatever name was held.
                if (value == (_tagName == null))
                    _tagName = value ? this.tagName : (string) null;
            }
        }

        private bool ShouldSerializetagName()
        {
            return this.tagNameSpecified;
        }

        private void ResettagName()
        {
            this.tagNameSpecified = false;
        }

        /// <summary>
        /// tagValue keeps its own presence flag, so a tag may carry a name with no value, or the
        /// reverse.
        /// </summary>
        private string _tagValue;
        [ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = "tagValue", DataFormat = ProtoBuf.DataFormat.Default)]
        public string tagValue
        {
            get { return _tagValue ?? ""; }
            set { _tagValue = value; }
        }

        [XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool tagValueSpecified
        {
            get { return _tagValue != null; }
            set
            {
                if (value == (_tagValue == null))
                    _tagValue = value ? this.tagValue : (string) null;
            }
        }

        /// <summary>
        /// protobuf-net calls this to decide whether to write field 2.
        /// </summary>
        private bool ShouldSerializetagValue()
        {
            return this.tagValueSpecified;
        }

        private void ResettagValue()
        {
            this.tagValueSpecified = false;
        }

        /// <summary>
        /// Unknown fields of a tag are preserved here.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;

        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    
    /// <summary>
    /// Chest entry: an optional slot number, an optional 64-bit time value and an optional chest id
    /// string.
    /// </summary>
    [Serializable]
    [ProtoBuf.ProtoContract(Name = @"ChestInfo")]
    public class ChestInfo : ProtoBuf.IExtensible
    {
        /// <summary>
        /// Slot 0 and "no slot" both read as 0 through slot. Use slotSpecified to distinguish them.
        /// </summary>
        private int? _slot;
        [ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = "slot", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int slot
        {
            get { return _slot ?? default(int); }
            set { _slot = value; }
        }

        [XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool slotSpecified
        {
            get { return _slot != null; }
            set
            {
                if (value == (_slot == null))
                    _slot = value ? this.slot : (int?) null;
            }
        }

        private bool ShouldSerializeslot()
        {
            return this.slotSpecified;
        }

        private void Resetslot()
        {
            this.slotSpecified = false;
        }

        /// <summary>
        /// Optional 64-bit time value. Absent reads 0, so check canOpenTimeSpecified before
        /// treating it as a real time.
        /// </summary>
        private long? _canOpenTime;
        [ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = "canOpenTime", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public long canOpenTime
        {
            get { return _canOpenTime ?? default(long); }
            set { _canOpenTime = value; }
        }

        [XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool canOpenTimeSpecified
        {
            get { return _canOpenTime != null; }
            set
            {
                // Turning presence on for an absent canOpenTime stores 0, which is then encoded as
                // an explicit field with the value 0.
                if (value == (_canOpenTime == null))
                    _canOpenTime = value ? this.canOpenTime : (long?) null;
            }
        }

        private bool ShouldSerializecanOpenTime()
        {
            return this.canOpenTimeSpecified;
        }

        private void ResetcanOpenTime()
        {
            this.canOpenTimeSpecified = false;
        }

        /// <summary>
        /// Optional id string, "" when absent.
        /// </summary>
        private string _chestId;
        [ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = "chestId", DataFormat = ProtoBuf.DataFormat.Default)]
        public string chestId
        {
            get { return _chestId ?? ""; }
            set { _chestId = value; }
        }

        [XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool chestIdSpecified
        {
            get { return _chestId != null; }
            set
            {
                if (value == (_chestId == null))
                    _chestId = value ? this.chestId : (string) null;
            }
        }

        private bool ShouldSerializechestId()
        {
            return this.chestIdSpecified;
        }

        private void ResetchestId()
        {
            this.chestIdSpecified = false;
        }

        /// <summary>
        /// Unknown fields of a chest entry are retained here.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;

        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    
    /// <summary>
    /// Bonus entry: an optional enum kind and an optional integer amount.
    /// </summary>
    [Serializable]
    [ProtoBuf.ProtoContract(Name = @"ExtraBonus")]
    public class ExtraBonus : ProtoBuf.IExtensible
    {
        /// <summary>
        /// Nullable enum, so an unsent type is not confused with the enum's zero member.
        /// </summary>
        private ExtraBonusType? _type;
        [ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = "type", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public ExtraBonusType type
        {
            // Falls back to default(ExtraBonusType), the member with numeric value 0.
            get { return _type ?? default(ExtraBonusType); }
            set { _type = (ExtraBonusType) value; }
        }

        [XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool typeSpecified
        {
            get { return _type != null; }
            set
            {
                // Marking type present when it was absent stores default(ExtraBonusType), so that
                // zero value is then serialized explicitly.
                if (value == (_type == null))
                    _type = value ? this.type : (ExtraBonusType?) null;
            }
        }

        private bool ShouldSerializetype()
        {
            return this.typeSpecified;
        }

        private void Resettype()
        {
            this.typeSpecified = false;
        }

        /// <summary>
        /// Optional amount. Negative values are stored as given and encoded as ten-byte varints
        /// under TwosComplement.
        /// </summary>
        private int? _exCoinAdd;
        [ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = "exCoinAdd", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int exCoinAdd
        {
            get { return _exCoinAdd ?? default(int); }
            set { _exCoinAdd = value; }
        }

        [XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool exCoinAddSpecified
        {
            get { return _exCoinAdd != null; }
            set
            {
                if (value == (_exCoinAdd == null))
                    _exCoinAdd = value ? this.exCoinAdd : (int?) null;
            }
        }

        /// <summary>
        /// Field 2 is written only after exCoinAdd has been assigned, decoded, or switched on
        /// through exCoinAddSpecified.
        /// </summary>
        private bool ShouldSerializeexCoinAdd()
        {
            return this.exCoinAddSpecified;
        }

        private void ResetexCoinAdd()
        {
            this.exCoinAddSpecified = false;
        }

        /// <summary>
        /// Per-instance unknown-field store for ExtraBonus.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// Same lazy creation as the other messages. A null store stays null while callers pass
        /// createIfMissing as false.
        /// </summary>
        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
