/*
 * Protobuf response that pairs an optional name string (field 1) with an optional NameChangeStatus
 * enum (field 2). Each keeps presence in a nullable backing field. The Specified properties and
 * the name-matched ShouldSerialize and Reset methods decide what protobuf-net writes or clears.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace net.velmevel.proto
{
	[global::ProtoBuf.ProtoContract(Name = @"MsgPlayerSetNameRsp")]
	[global::System.Serializable]
	public class MsgPlayerSetNameRsp : global::ProtoBuf.IExtensible
	{
		private string _name;
		private NameChangeStatus? _status;

		private global::ProtoBuf.IExtension extensionObject;

		public MsgPlayerSetNameRsp()
		{
		}

		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string name {
			get { return _name ?? ""; }
			set { _name = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool nameSpecified {
			get { return _name != null; }
			set { if (value == (_name == null)) _name = value ? name : null; }
		}
		private bool ShouldSerializename()
		{ return nameSpecified; }
		private void Resetname()
		{ nameSpecified = false; }

		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public NameChangeStatus status {
			// An absent status reads as the enum's zero value. Only statusSpecified shows whether
			// a status was actually received.
			get { return _status ?? default(NameChangeStatus); }
			set { _status = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool statusSpecified {
			get { return _status != null; }
			// Setting true on an unset status stores default(NameChangeStatus), which is then
			// written as varint 0. Setting false nulls the field so field 2 is dropped.
			set { if (value == (_status == null)) _status = value ? status : (NameChangeStatus?)null; }
		}
		private bool ShouldSerializestatus()
		{ return statusSpecified; }
		private void Resetstatus()
		{ statusSpecified = false; }

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

}
