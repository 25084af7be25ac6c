/*
 * Protobuf-net message that batches BiLog entries as repeated field 1. The list exists from
 * construction and has no setter, so entries are appended to it both by callers and during
 * deserialization.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace net.velmevel.proto
{
	[global::ProtoBuf.ProtoContract(Name = @"MsgBiLog")]
	[global::System.Serializable]
	public class MsgBiLog : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// An empty list writes nothing, and a received message with no entries deserializes to an
		/// empty list, not null.
		/// </summary>
		private readonly global::System.Collections.Generic.List<BiLog> _logs = new global::System.Collections.Generic.List<BiLog>();

		private global::ProtoBuf.IExtension extensionObject;

		public MsgBiLog()
		{
		}

		[global::ProtoBuf.ProtoMember(1, Name = @"logs", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<BiLog> logs {
			get { return _logs; }
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

}
