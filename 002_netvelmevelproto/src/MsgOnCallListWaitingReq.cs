/*
 * Request message with one optional int, count, as field 1. Presence lives in the nullable _count.
 * The count getter falls back to 0, countSpecified reports and toggles presence, and
 * ShouldSerializecount lets protobuf-net omit the field when it is unset.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace net.velmevel.proto
{
	[global::ProtoBuf.ProtoContract(Name = @"MsgOnCallListWaitingReq")]
	[global::System.Serializable]
	public class MsgOnCallListWaitingReq : global::ProtoBuf.IExtensible
	{
		private int? _count;

		private global::ProtoBuf.IExtension extensionObject;

		public MsgOnCallListWaitingReq()
		{
		}

		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int count {
			get { return _count ?? default(int); }
			set { _count = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool countSpecified {
			get { return _count != null; }
			// Setting false on a present value nulls it and setting true on an absent one stores
			// 0; every other case leaves _count alone.
			set { if (value == (_count == null)) _count = value ? count : (int?)null; }
		}
		private bool ShouldSerializecount()
		{ return countSpecified; }
		private void Resetcount()
		{ countSpecified = false; }

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

}
