/*
 * Describes one boost entry as a protobuf-net message with an optional string id under tag 1 and
 * an optional integer count under tag 2. Each field keeps a nullable backing value, so "never set"
 * stays distinct from "set to empty or zero". The Specified and ShouldSerialize members expose
 * that state to serializers. Fields read from the wire with tags this class does not declare are
 * kept in the extension object.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace net.velmevel.proto
{
	[global::ProtoBuf.ProtoContract(Name = @"MemBoostInfo")]
	[global::System.Serializable]
	public class MemBoostInfo : global::ProtoBuf.IExtensible
	{
		private string _boostId;
		private int? _quantity;

		private global::ProtoBuf.IExtension extensionObject;

		public MemBoostInfo()
		{
		}

		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"boostId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string boostId {
			get { return _boostId ?? ""; }
			set { _boostId = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool boostIdSpecified {
			get { return _boostId != null; }
			// The setter acts only when the requested state differs from the current one. Passing
			// true on an unset field stores the getter's "" so the field becomes present and is
			// written as empty. Passing false on a set field nulls it. Any other call leaves the
			// value alone.
			set { if (value == (_boostId == null)) _boostId = value ? boostId : null; }
		}
		private bool ShouldSerializeboostId()
		{ return boostIdSpecified; }
		private void ResetboostId()
		{ boostIdSpecified = false; }

		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"quantity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int quantity {
			get { return _quantity ?? default(int); }
			set { _quantity = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool quantitySpecified {
			get { return _quantity != null; }
			set { if (value == (_quantity == null)) _quantity = value ? quantity : (int?)null; }
		}
		private bool ShouldSerializequantity()
		{ return quantitySpecified; }
		private void Resetquantity()
		{ quantitySpecified = false; }

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

}
