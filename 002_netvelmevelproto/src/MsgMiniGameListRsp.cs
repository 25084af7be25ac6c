/*
 * Response carrying a repeated MemMiniGamePlay list as field 1 and an optional 64-bit
 * nextChangeTime as field 2. The list is read-only and created with the object, so it is never
 * null. nextChangeTime sits in a nullable long whose presence drives nextChangeTimeSpecified and
 * ShouldSerializenextChangeTime, so it is written only when set. Fields not declared here land in
 * the extension object.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace net.velmevel.proto
{
	[global::ProtoBuf.ProtoContract(Name = @"MsgMiniGameListRsp")]
	[global::System.Serializable]
	public class MsgMiniGameListRsp : global::ProtoBuf.IExtensible
	{
		private readonly global::System.Collections.Generic.List<MemMiniGamePlay> _miniGamePlays = new global::System.Collections.Generic.List<MemMiniGamePlay>();
		private long? _nextChangeTime;

		private global::ProtoBuf.IExtension extensionObject;

		public MsgMiniGameListRsp()
		{
		}

		[global::ProtoBuf.ProtoMember(1, Name = @"miniGamePlays", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<MemMiniGamePlay> miniGamePlays {
			get { return _miniGamePlays; }
		}

		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"nextChangeTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long nextChangeTime {
			// Returns 0 when the field was not received; check nextChangeTimeSpecified to tell
			// that case from an explicit 0.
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

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

}
