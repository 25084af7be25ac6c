/*
 * Protobuf response to a watch-channel selection. It carries channel status, active session id, a
 * nested session info message, betting time left and two player ids as optional fields 1 to 6.
 * Each scalar or string field keeps its value in a nullable backing field, so null means absent.
 * The getters hide this by returning the type default or an empty string. The Specified properties
 * report and toggle presence, and protobuf-net finds the ShouldSerialize and Reset methods by name
 * to decide which fields to write.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace net.velmevel.proto
{
	[global::ProtoBuf.ProtoContract(Name = @"MsgPlayerSelectWatchChannelRsp")]
	[global::System.Serializable]
	public class MsgPlayerSelectWatchChannelRsp : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// The nullable backing fields record whether each field was set or received. A value equal
		/// to its default still counts as present and is written.
		/// </summary>
		private ChannelStatus? _channelStatus;
		private string _activeGameSession;
		private MemGameSessionInfo _gameSessionInfo = null;
		private float? _bettingTimeLeft;
		private string _player1id;
		private string _player2id;

		private global::ProtoBuf.IExtension extensionObject;

		public MsgPlayerSelectWatchChannelRsp()
		{
		}

		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"channelStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public ChannelStatus channelStatus {
			// An unset status reads as the enum's zero value, so only channelStatusSpecified can
			// tell "unset" apart from a status that really is zero.
			get { return _channelStatus ?? default(ChannelStatus); }
			set { _channelStatus = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool channelStatusSpecified {
			get { return _channelStatus != null; }
			// The setter acts only when the requested state differs from the current one. Turning
			// presence on for an unset field stores the getter's current value,
			// default(ChannelStatus). Turning it off nulls the backing field, so the field is
			// omitted.
			set { if (value == (_channelStatus == null)) _channelStatus = value ? channelStatus : (ChannelStatus?)null; }
		}
		/// <summary>
		/// Returning false makes protobuf-net skip field 1 when writing.
		/// </summary>
		private bool ShouldSerializechannelStatus()
		{ return channelStatusSpecified; }
		private void ResetchannelStatus()
		{ channelStatusSpecified = false; }

		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"activeGameSession", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string activeGameSession {
			// Returns "" when the field is unset. Assigning "" marks the field present and sends
			// an empty string, while assigning null omits field 2.
			get { return _activeGameSession ?? ""; }
			set { _activeGameSession = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool activeGameSessionSpecified {
			get { return _activeGameSession != null; }
			set { if (value == (_activeGameSession == null)) _activeGameSession = value ? activeGameSession : null; }
		}
		private bool ShouldSerializeactiveGameSession()
		{ return activeGameSessionSpecified; }
		private void ResetactiveGameSession()
		{ activeGameSessionSpecified = false; }

		/// <summary>
		/// This field has no presence flag: a null reference is the absent state, and
		/// DefaultValue(null) marks null as the value to skip.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"gameSessionInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public MemGameSessionInfo gameSessionInfo {
			get { return _gameSessionInfo; }
			set { _gameSessionInfo = value; }
		}

		/// <summary>
		/// FixedSize writes the float as a 4-byte fixed32 value, whatever its magnitude.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"bettingTimeLeft", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float bettingTimeLeft {
			get { return _bettingTimeLeft ?? default(float); }
			set { _bettingTimeLeft = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool bettingTimeLeftSpecified {
			get { return _bettingTimeLeft != null; }
			// For example, if no time was received, setting bettingTimeLeftSpecified to true
			// stores 0f, and field 4 is then written as 0.
			set { if (value == (_bettingTimeLeft == null)) _bettingTimeLeft = value ? bettingTimeLeft : (float?)null; }
		}
		private bool ShouldSerializebettingTimeLeft()
		{ return bettingTimeLeftSpecified; }
		private void ResetbettingTimeLeft()
		{ bettingTimeLeftSpecified = false; }

		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"player1id", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string player1id {
			get { return _player1id ?? ""; }
			set { _player1id = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool player1idSpecified {
			get { return _player1id != null; }
			set { if (value == (_player1id == null)) _player1id = value ? player1id : null; }
		}
		private bool ShouldSerializeplayer1id()
		{ return player1idSpecified; }
		private void Resetplayer1id()
		{ player1idSpecified = false; }

		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"player2id", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string player2id {
			get { return _player2id ?? ""; }
			set { _player2id = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool player2idSpecified {
			get { return _player2id != null; }
			set { if (value == (_player2id == null)) _player2id = value ? player2id : null; }
		}
		private bool ShouldSerializeplayer2id()
		{ return player2idSpecified; }
		private void Resetplayer2id()
		{ player2idSpecified = false; }

		/// <summary>
		/// Fields that are read but not declared by this contract are kept in extensionObject so
		/// they can be written back out. The object is created on first request only when
		/// createIfMissing is true.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

}
