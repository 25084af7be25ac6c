/*
 * Carries two optional 64-bit values under field numbers 1 and 2. Each is kept in a nullable long,
 * so an unset value is skipped on write and reads back as 0. The Specified, ShouldSerialize and
 * Reset members expose that presence to protobuf-net in the same way for both fields.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace net.velmevel.proto
{
	[global::ProtoBuf.ProtoContract(Name = @"MemMiniGameStatus")]
	[global::System.Serializable]
	public class MemMiniGameStatus : global::ProtoBuf.IExtensible
	{
		private long? _lastCheckTime;
		private long? _nextChangeTime;

		private global::ProtoBuf.IExtension extensionObject;

		public MemMiniGameStatus()
		{
		}

		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"lastCheckTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long lastCheckTime {
			get { return _lastCheckTime ?? default(long); }
			set { _lastCheckTime = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool lastCheckTimeSpecified {
			get { return _lastCheckTime != null; }
			// Turning presence on for an absent value stores 0, and turning it off clears whatever
			// was there. A call that matches the current state does nothing.
			set { if (value == (_lastCheckTime == null)) _lastCheckTime = value ? lastCheckTime : (long?)null; }
		}
		private bool ShouldSerializelastCheckTime()
		{ return lastCheckTimeSpecified; }
		private void ResetlastCheckTime()
		{ lastCheckTimeSpecified = false; }

		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"nextChangeTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long nextChangeTime {
			get { return _nextChangeTime ?? default(long); }
			set { _nextChangeTime = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool nextChangeTimeSpecified {
			get { return _nextChangeTime != null; }
			set { if (value == (_nextChangeTime == null)) _nextChangeTime = value ? nextChangeTime : (long?)null; }
		}
		private bool ShouldSerializenextChangeTime()
		{ return nextChangeTimeSpecified; }
		private void ResetnextChangeTime()
		{ nextChangeTimeSpecified = false; }

		/// <summary>
		/// Unrecognised fields read from a stream are parked in extensionObject, which is created
		/// on demand, so writing the object back keeps them.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

}
