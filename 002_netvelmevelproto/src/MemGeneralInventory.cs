/*
 * Wraps a repeated list of GameThingInfo messages under tag 1 for protobuf-net. The list is
 * allocated with the object and has no setter, so deserialization appends to it, and replacing its
 * contents means clearing and refilling it. An empty list produces no output for the field.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace net.velmevel.proto
{
	[global::ProtoBuf.ProtoContract(Name = @"MemGeneralInventory")]
	[global::System.Serializable]
	public class MemGeneralInventory : global::ProtoBuf.IExtensible
	{
		private readonly global::System.Collections.Generic.List<GameThingInfo> _items = new global::System.Collections.Generic.List<GameThingInfo>();

		private global::ProtoBuf.IExtension extensionObject;

		public MemGeneralInventory()
		{
		}

		[global::ProtoBuf.ProtoMember(1, Name = @"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<GameThingInfo> items {
			get { return _items; }
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

}
