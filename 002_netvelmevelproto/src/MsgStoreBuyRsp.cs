/*
 * Protobuf response pairing an optional id string (field 1) with an optional nested GameThingInfo
 * message (field 2). The string tracks presence through a null backing field and its Specified
 * property. The nested message is absent simply when its reference is null.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace net.velmevel.proto
{
	[global::ProtoBuf.ProtoContract(Name = @"MsgStoreBuyRsp")]
	[global::System.Serializable]
	public class MsgStoreBuyRsp : global::ProtoBuf.IExtensible
	{
		private string _id;
		private GameThingInfo _thing = null;

		private global::ProtoBuf.IExtension extensionObject;

		public MsgStoreBuyRsp()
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
			// True on an unset id stores "", so field 1 is written as empty. False clears the
			// field to null.
			set { if (value == (_id == null)) _id = value ? id : null; }
		}
		private bool ShouldSerializeid()
		{ return idSpecified; }
		private void Resetid()
		{ idSpecified = false; }

		/// <summary>
		/// There is no Specified flag for this field: a null thing is skipped when writing, and
		/// DefaultValue(null) declares null as its default.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"thing", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public GameThingInfo thing {
			get { return _thing; }
			set { _thing = value; }
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

}
