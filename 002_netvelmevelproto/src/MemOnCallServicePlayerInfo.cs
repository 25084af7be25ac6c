/*
 * Carries seven optional values, four of them strings, and tracks presence by null. A null backing
 * field is omitted on write, and its getter turns it into an empty string or the value type's
 * default. Writing a property marks it present, even with an empty string or zero, while writing
 * null to a string property clears it again. The Specified members let callers test or change
 * presence and feed protobuf-net through the ShouldSerialize and Reset pairs. Unknown fields are
 * kept in the extension object.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace net.velmevel.proto
{
	[global::ProtoBuf.ProtoContract(Name = @"MemOnCallServicePlayerInfo")]
	[global::System.Serializable]
	public class MemOnCallServicePlayerInfo : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Strings need no Nullable wrapper, since null already means field 1 is absent.
		/// </summary>
		private string _playerId;
		private string _courseId;
		private bool? _isLive;
		private float? _waitSeconds;
		private long? _updateTimestamp;
		private string _playerName;
		private string _playerAvatar;

		private global::ProtoBuf.IExtension extensionObject;

		public MemOnCallServicePlayerInfo()
		{
		}

		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"playerId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string playerId {
			// Reading never yields null, so callers can tell an absent id from an empty one only
			// through playerIdSpecified.
			get { return _playerId ?? ""; }
			set { _playerId = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool playerIdSpecified {
			get { return _playerId != null; }
			// Setting true on an absent id stores "" from the getter, so an empty string is then
			// written as field 1. Setting false drops the id.
			set { if (value == (_playerId == null)) _playerId = value ? playerId : (string)null; }
		}
		private bool ShouldSerializeplayerId()
		{ return playerIdSpecified; }
		private void ResetplayerId()
		{ playerIdSpecified = false; }

		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"courseId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string courseId {
			get { return _courseId ?? ""; }
			set { _courseId = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool courseIdSpecified {
			get { return _courseId != null; }
			set { if (value == (_courseId == null)) _courseId = value ? courseId : (string)null; }
		}
		private bool ShouldSerializecourseId()
		{ return courseIdSpecified; }
		private void ResetcourseId()
		{ courseIdSpecified = false; }

		/// <summary>
		/// DataFormat.Default writes the bool as a varint of 0 or 1.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"isLive", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool isLive {
			get { return _isLive ?? default(bool); }
			set { _isLive = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool isLiveSpecified {
			get { return _isLive != null; }
			set { if (value == (_isLive == null)) _isLive = value ? isLive : (bool?)null; }
		}
		private bool ShouldSerializeisLive()
		{ return isLiveSpecified; }
		private void ResetisLive()
		{ isLiveSpecified = false; }

		/// <summary>
		/// FixedSize writes the float as four raw bytes rather than a varint.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"waitSeconds", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float waitSeconds {
			get { return _waitSeconds ?? default(float); }
			set { _waitSeconds = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool waitSecondsSpecified {
			get { return _waitSeconds != null; }
			// For example, setting true when nothing was stored makes _waitSeconds 0f, so field 4
			// is written as four zero bytes.
			set { if (value == (_waitSeconds == null)) _waitSeconds = value ? waitSeconds : (float?)null; }
		}
		private bool ShouldSerializewaitSeconds()
		{ return waitSecondsSpecified; }
		private void ResetwaitSeconds()
		{ waitSecondsSpecified = false; }

		/// <summary>
		/// Reads as zero when unset, and as a TwosComplement varint a negative timestamp takes ten
		/// bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"updateTimestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long updateTimestamp {
			get { return _updateTimestamp ?? default(long); }
			set { _updateTimestamp = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool updateTimestampSpecified {
			get { return _updateTimestamp != null; }
			set { if (value == (_updateTimestamp == null)) _updateTimestamp = value ? updateTimestamp : (long?)null; }
		}
		private bool ShouldSerializeupdateTimestamp()
		{ return updateTimestampSpecified; }
		private void ResetupdateTimestamp()
		{ updateTimestampSpecified = false; }

		/// <summary>
		/// playerName and playerAvatar, fields 6 and 7, follow the same null-means-absent rule as
		/// playerId.
		/// </summary>
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"playerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string playerName {
			get { return _playerName ?? ""; }
			set { _playerName = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool playerNameSpecified {
			get { return _playerName != null; }
			set { if (value == (_playerName == null)) _playerName = value ? playerName : (string)null; }
		}
		private bool ShouldSerializeplayerName()
		{ return playerNameSpecified; }
		private void ResetplayerName()
		{ playerNameSpecified = false; }

		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"playerAvatar", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string playerAvatar {
			get { return _playerAvatar ?? ""; }
			set { _playerAvatar = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool playerAvatarSpecified {
			get { return _playerAvatar != null; }
			set { if (value == (_playerAvatar == null)) _playerAvatar = value ? playerAvatar : (string)null; }
		}
		private bool ShouldSerializeplayerAvatar()
		{ return playerAvatarSpecified; }
		private void ResetplayerAvatar()
		{ playerAvatarSpecified = false; }

		/// <summary>
		/// Unknown fields from the stream go into extensionObject, which is created only when
		/// createIfMissing is true.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

}
