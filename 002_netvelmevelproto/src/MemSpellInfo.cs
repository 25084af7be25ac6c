/*
 * Pairs an optional string id with an optional int quantity as a protobuf-net message, fields 1
 * and 2. It uses the same null-for-absent scheme: absent fields read as "" or 0 and are left out
 * when serializing.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace net.velmevel.proto
{
	[global::ProtoBuf.ProtoContract(Name = @"MemSpellInfo")]
	[global::System.Serializable]
	public class MemSpellInfo : global::ProtoBuf.IExtensible
	{
		private string _spellId;
		private int? _quantity;

		private global::ProtoBuf.IExtension extensionObject;

		public MemSpellInfo()
		{
		}

		/// <summary>
		/// The string is sent length-prefixed in UTF-8, so an empty but present id still writes a
		/// tag byte and a zero length, two bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"spellId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string spellId {
			get { return _spellId ?? ""; }
			set { _spellId = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool spellIdSpecified {
			get { return _spellId != null; }
			set { if (value == (_spellId == null)) _spellId = value ? spellId : null; }
		}
		private bool ShouldSerializespellId()
		{ return spellIdSpecified; }
		private void ResetspellId()
		{ spellIdSpecified = false; }

		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"quantity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int quantity {
			get { return _quantity ?? default(int); }
			set { _quantity = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool quantitySpecified {
			get { return _quantity != null; }
			// Setting quantity to 0 marks it present, so a zero count is written; only
			// quantitySpecified = false or Resetquantity makes it absent.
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
