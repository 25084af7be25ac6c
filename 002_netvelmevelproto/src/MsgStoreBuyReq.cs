/*
 * Protobuf request carrying one optional string, id, as field 1. While the backing field is null
 * the field is absent, and the getter returns "".
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace net.velmevel.proto
{
	[global::ProtoBuf.ProtoContract(Name = @"MsgStoreBuyReq")]
	[global::System.Serializable]
	public class MsgStoreBuyReq : global::ProtoBuf.IExtensible
	{
		private string _id;

		private global::ProtoBuf.IExtension extensionObject;

		public MsgStoreBuyReq()
		{
		}

		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string id {
			get { return _id ?? ""; }
			set { _id = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool idSpecified {
			get { return _id != null; }
			// True on an unset id stores "", so an empty id is sent explicitly. False nulls the
			// field and it is omitted. A request that matches the current state is ignored.
			set { if (value == (_id == null)) _id = value ? id : null; }
		}
		private bool ShouldSerializeid()
		{ return idSpecified; }
		private void Resetid()
		{ idSpecified = false; }

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

}
