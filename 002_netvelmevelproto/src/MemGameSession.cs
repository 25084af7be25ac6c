/*
 * Defines the protobuf message for one game session. It holds an optional nested session info
 * message, course name, two player and session ids, status and type enums, betting timing, winner,
 * a PvP flag, per-player cheer counts and cheer rewards, and a bot flag. Every scalar is stored as
 * a nullable backing field, so "never set" and "set to the default" stay distinct. Each getter
 * hides that distinction, and each *Specified property, ShouldSerialize* hook and Reset* hook
 * exposes it. Tags run 1–6 and 8–18. A payload carrying tag 7 is not mapped to any property and
 * lands in the extension object.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;


namespace net.velmevel.proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MemGameSession")]
    public class MemGameSession : global::ProtoBuf.IExtensible
    {
        public MemGameSession() {}
        
        /// <summary>
        /// Message-typed field: null means absent. The DefaultValue(null) marker lets a null info
        /// be skipped on write rather than emitted as an empty sub-message.
        /// </summary>
        private MemGameSessionInfo _info = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public MemGameSessionInfo info
        {
            get { return _info; }
            set { _info = value; }
        }

        private string _courseName;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"courseName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string courseName
        {
            // Reads as "" when unset. Code that needs to know whether a course name was actually
            // sent must check courseNameSpecified rather than test for an empty string.
            get { return _courseName ?? ""; }
            set { _courseName = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool courseNameSpecified
        {
            get { return _courseName != null; }
            // Setting true on an unset name stores "", which makes the field present and empty.
            // Setting false drops whatever value was held. This is the same presence toggle every
            // optional field in this class uses.
            set { if(value == (_courseName == null)) _courseName = value ? this.courseName : null; }
        }
        /// <summary>
        /// The serializer finds this private hook by name and writes tag 2 only when it returns
        /// true. An empty-but-present name is still written.
        /// </summary>
        private bool ShouldSerializecourseName() { return courseNameSpecified; }
        /// <summary>
        /// Resetting goes through the Specified setter, so it nulls the backing field and the
        /// property reads "" afterwards.
        /// </summary>
        private void ResetcourseName() { courseNameSpecified = false; }

        private string _player1Id;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"player1Id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string player1Id
        {
            get { return _player1Id ?? ""; }
            set { _player1Id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool player1IdSpecified
        {
            get { return _player1Id != null; }
            // Assigning null through player1Id also clears presence, because the setter stores the
            // raw value and the getter only substitutes "" on read.
            set { if(value == (_player1Id == null)) _player1Id = value ? this.player1Id : null; }
        }
        private bool ShouldSerializeplayer1Id() { return player1IdSpecified; }
        private void Resetplayer1Id() { player1IdSpecified = false; }

        private string _player2Id;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"player2Id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string player2Id
        {
            get { return _player2Id ?? ""; }
            set { _player2Id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool player2IdSpecified
        {
            get { return _player2Id != null; }
            set { if(value == (_player2Id == null)) _player2Id = value ? this.player2Id : null; }
        }
        private bool ShouldSerializeplayer2Id() { return player2IdSpecified; }
        private void Resetplayer2Id() { player2IdSpecified = false; }

        private string _player1SessionId;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"player1SessionId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string player1SessionId
        {
            get { return _player1SessionId ?? ""; }
            set { _player1SessionId = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool player1SessionIdSpecified
        {
            get { return _player1SessionId != null; }
            // Both session ids follow the same rule: assign null or set the Specified flag to
            // false to omit the tag; assign "" to send an empty value.
            set { if(value == (_player1SessionId == null)) _player1SessionId = value ? this.player1SessionId : null; }
        }
        private bool ShouldSerializeplayer1SessionId() { return player1SessionIdSpecified; }
        private void Resetplayer1SessionId() { player1SessionIdSpecified = false; }

        private string _player2SessionId;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"player2SessionId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string player2SessionId
        {
            get { return _player2SessionId ?? ""; }
            set { _player2SessionId = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool player2SessionIdSpecified
        {
            get { return _player2SessionId != null; }
            set { if(value == (_player2SessionId == null)) _player2SessionId = value ? this.player2SessionId : null; }
        }
        private bool ShouldSerializeplayer2SessionId() { return player2SessionIdSpecified; }
        private void Resetplayer2SessionId() { player2SessionIdSpecified = false; }

        /// <summary>
        /// The enum is written as a plain varint of its numeric value. When unset, status reads as
        /// the enum's zero member, so a zero-valued status and a missing one look alike without
        /// statusSpecified.
        /// </summary>
        private GameSessionStatus? _status;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public GameSessionStatus status
        {
            get { return _status ?? default(GameSessionStatus); }
            set { _status = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool statusSpecified
        {
            get { return _status != null; }
            // The explicit (GameSessionStatus?) cast is needed because the conditional's two
            // branches must share a type; without it, a non-nullable enum and null would have no
            // common type.
            set { if(value == (_status == null)) _status = value ? this.status : (GameSessionStatus?)null; }
        }
        private bool ShouldSerializestatus() { return statusSpecified; }
        private void Resetstatus() { statusSpecified = false; }

        private GameSessionType? _type;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public GameSessionType type
        {
            // Like status, an unset type falls back to the enum's zero value through
            // default(GameSessionType).
            get { return _type ?? default(GameSessionType); }
            set { _type = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool typeSpecified
        {
            get { return _type != null; }
            set { if(value == (_type == null)) _type = value ? this.type : (GameSessionType?)null; }
        }
        private bool ShouldSerializetype() { return typeSpecified; }
        private void Resettype() { typeSpecified = false; }

        private float? _bettingTimeLeft;
        /// <summary>
        /// FixedSize stores the float as four raw bytes. With tag 10 the key is (10&lt;&lt;3)|5 =
        /// 85, which fits in one byte, so a present value always costs 5 bytes, even 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"bettingTimeLeft", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float bettingTimeLeft
        {
            // Unset reads as 0f. Checking bettingTimeLeftSpecified is the only way to tell "no
            // timer sent" from "zero time left".
            get { return _bettingTimeLeft ?? default(float); }
            set { _bettingTimeLeft = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool bettingTimeLeftSpecified
        {
            get { return _bettingTimeLeft != null; }
            set { if(value == (_bettingTimeLeft == null)) _bettingTimeLeft = value ? this.bettingTimeLeft : (float?)null; }
        }
        private bool ShouldSerializebettingTimeLeft() { return bettingTimeLeftSpecified; }
        private void ResetbettingTimeLeft() { bettingTimeLeftSpecified = false; }

        private string _winnerId;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"winnerId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string winnerId
        {
            // Reads "" until a winner id is assigned, so an empty winnerId alone does not show
            // whether the field was sent.
            get { return _winnerId ?? ""; }
            set { _winnerId = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool winnerIdSpecified
        {
            get { return _winnerId != null; }
            set { if(value == (_winnerId == null)) _winnerId = value ? this.winnerId : null; }
        }
        private bool ShouldSerializewinnerId() { return winnerIdSpecified; }
        private void ResetwinnerId() { winnerIdSpecified = false; }

        private long? _bettingTimeStart;
        /// <summary>
        /// Written as a varint. A present 0 costs two bytes, the key 12&lt;&lt;3 = 96 plus the
        /// value 0. A negative long under TwosComplement takes the full 10-byte varint.
        /// </summary>
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"bettingTimeStart", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long bettingTimeStart
        {
            get { return _bettingTimeStart ?? default(long); }
            set { _bettingTimeStart = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool bettingTimeStartSpecified
        {
            get { return _bettingTimeStart != null; }
            set { if(value == (_bettingTimeStart == null)) _bettingTimeStart = value ? this.bettingTimeStart : (long?)null; }
        }
        private bool ShouldSerializebettingTimeStart() { return bettingTimeStartSpecified; }
        private void ResetbettingTimeStart() { bettingTimeStartSpecified = false; }

        private bool? _isPvP;
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"isPvP", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool isPvP
        {
            // An unset flag reads false. Without isPvPSpecified, a session that never carried the
            // flag looks the same as one explicitly marked non-PvP.
            get { return _isPvP ?? default(bool); }
            set { _isPvP = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool isPvPSpecified
        {
            get { return _isPvP != null; }
            // The (bool?) cast lets the false branch yield null. Setting the Specified flag true
            // on an unset flag stores false, so the key 13<<3 = 104 and a 0 byte are written.
            set { if(value == (_isPvP == null)) _isPvP = value ? this.isPvP : (bool?)null; }
        }
        private bool ShouldSerializeisPvP() { return isPvPSpecified; }
        private void ResetisPvP() { isPvPSpecified = false; }

        private int? _player1CheerCount;
        /// <summary>
        /// Counts are plain varints; an unset count reads 0 and is not written, while a count
        /// explicitly set to 0 is.
        /// </summary>
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"player1CheerCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int player1CheerCount
        {
            get { return _player1CheerCount ?? default(int); }
            set { _player1CheerCount = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool player1CheerCountSpecified
        {
            get { return _player1CheerCount != null; }
            set { if(value == (_player1CheerCount == null)) _player1CheerCount = value ? this.player1CheerCount : (int?)null; }
        }
        private bool ShouldSerializeplayer1CheerCount() { return player1CheerCountSpecified; }
        private void Resetplayer1CheerCount() { player1CheerCountSpecified = false; }

        private int? _player2CheerCount;
        /// <summary>
        /// Player 2's count mirrors player 1's with tag 15, the last tag whose key still fits in
        /// one byte (15&lt;&lt;3 = 120).
        /// </summary>
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"player2CheerCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int player2CheerCount
        {
            get { return _player2CheerCount ?? default(int); }
            set { _player2CheerCount = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool player2CheerCountSpecified
        {
            get { return _player2CheerCount != null; }
            set { if(value == (_player2CheerCount == null)) _player2CheerCount = value ? this.player2CheerCount : (int?)null; }
        }
        private bool ShouldSerializeplayer2CheerCount() { return player2CheerCountSpecified; }
        private void Resetplayer2CheerCount() { player2CheerCountSpecified = false; }

        private int? _player1CheerRewardSocialPoint;
        /// <summary>
        /// From tag 16 up the key is 16&lt;&lt;3 = 128 or more, which needs a two-byte varint. Each
        /// present reward therefore costs at least 3 bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"player1CheerRewardSocialPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int player1CheerRewardSocialPoint
        {
            get { return _player1CheerRewardSocialPoint ?? default(int); }
            set { _player1CheerRewardSocialPoint = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool player1CheerRewardSocialPointSpecified
        {
            get { return _player1CheerRewardSocialPoint != null; }
            set { if(value == (_player1CheerRewardSocialPoint == null)) _player1CheerRewardSocialPoint = value ? this.player1CheerRewardSocialPoint : (int?)null; }
        }
        private bool ShouldSerializeplayer1CheerRewardSocialPoint() { return player1CheerRewardSocialPointSpecified; }
        private void Resetplayer1CheerRewardSocialPoint() { player1CheerRewardSocialPointSpecified = false; }

        private int? _player2CheerRewardSocialPoint;
        /// <summary>
        /// Same layout as player 1's reward under tag 17; an unset value reads 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"player2CheerRewardSocialPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int player2CheerRewardSocialPoint
        {
            get { return _player2CheerRewardSocialPoint ?? default(int); }
            set { _player2CheerRewardSocialPoint = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool player2CheerRewardSocialPointSpecified
        {
            get { return _player2CheerRewardSocialPoint != null; }
            set { if(value == (_player2CheerRewardSocialPoint == null)) _player2CheerRewardSocialPoint = value ? this.player2CheerRewardSocialPoint : (int?)null; }
        }
        private bool ShouldSerializeplayer2CheerRewardSocialPoint() { return player2CheerRewardSocialPointSpecified; }
        private void Resetplayer2CheerRewardSocialPoint() { player2CheerRewardSocialPointSpecified = false; }

        private bool? _player2IsBot;
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"player2IsBot", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool player2IsBot
        {
            // Unset reads false, so a missing bot flag is treated the same as "not a bot" unless
            // player2IsBotSpecified is checked.
            get { return _player2IsBot ?? default(bool); }
            set { _player2IsBot = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool player2IsBotSpecified
        {
            get { return _player2IsBot != null; }
            // Clearing with false removes the tag from output. Setting true on an unset flag
            // stores false and writes it.
            set { if(value == (_player2IsBot == null)) _player2IsBot = value ? this.player2IsBot : (bool?)null; }
        }
        private bool ShouldSerializeplayer2IsBot() { return player2IsBotSpecified; }
        private void Resetplayer2IsBot() { player2IsBotSpecified = false; }

        /// <summary>
        /// Holds tags with no matching property, such as 7, so re-serializing this object writes
        /// them back out unchanged.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
