/*
 * Serializable protobuf-net contract MsgStoreUpdateRsp wrapping one optional StoreInfo under tag
 * 1. It has no Specified member because a null reference already means the field is absent, and
 * unrecognised tags are kept in the extension object.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace net.velmevel.proto
{
	[global::ProtoBuf.ProtoContract(Name = @"MsgStoreUpdateRsp")]
	[global::System.Serializable]
	public class MsgStoreUpdateRsp : global::ProtoBuf.IExtensible
	{
		private StoreInfo _store = null;

		private global::ProtoBuf.IExtension extensionObject;

		public MsgStoreUpdateRsp()
		{
		}

		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"store", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public StoreInfo store {
			get { return _store; }
			set { _store = value; }
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

}
