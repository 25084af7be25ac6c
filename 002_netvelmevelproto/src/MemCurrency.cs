/*
 * Holds a single repeated integer field, under tag 3, for protobuf-net. The get-only list is
 * filled in place on read. Since no packing is requested, each value is written with its own tag
 * as a varint, and an empty list emits no bytes.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace net.velmevel.proto
{
	[global::ProtoBuf.ProtoContract(Name = @"MemCurrency")]
	[global::System.Serializable]
	public class MemCurrency : global::ProtoBuf.IExtensible
	{
		private readonly global::System.Collections.Generic.List<int> _currencies = new global::System.Collections.Generic.List<int>();

		private global::ProtoBuf.IExtension extensionObject;

		public MemCurrency()
		{
		}

		[global::ProtoBuf.ProtoMember(3, Name = @"currencies", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> currencies {
			get { return _currencies; }
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

}
