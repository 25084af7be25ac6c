/*
 * Wraps a repeated list of MemClubInfo messages under tag 1 for protobuf-net. The list is created
 * once and exposed without a setter, so callers and the deserializer add into the same instance.
 * An empty list writes nothing, and each club is written as its own length-delimited entry.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace net.velmevel.proto
{
	[global::ProtoBuf.ProtoContract(Name = @"MemClubInventory")]
	[global::System.Serializable]
	public class MemClubInventory : global::ProtoBuf.IExtensible
	{
		private readonly global::System.Collections.Generic.List<MemClubInfo> _clubs = new global::System.Collections.Generic.List<MemClubInfo>();

		private global::ProtoBuf.IExtension extensionObject;

		public MemClubInventory()
		{
		}

		[global::ProtoBuf.ProtoMember(1, Name = @"clubs", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<MemClubInfo> clubs {
			get { return _clubs; }
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

}
