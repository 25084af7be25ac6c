/*
 * Protobuf response holding one optional int, softCurrency, as field 1. A null backing field marks
 * the field absent, and the getter then reads 0.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace net.velmevel.proto
{
	[global::ProtoBuf.ProtoContract(Name = @"MsgPlayerSoftCurrencyRsp")]
	[global::System.Serializable]
	public class MsgPlayerSoftCurrencyRsp : global::ProtoBuf.IExtensible
	{
		private int? _softCurrency;

		private global::ProtoBuf.IExtension extensionObject;

		public MsgPlayerSoftCurrencyRsp()
		{
		}

		/// <summary>
		/// TwosComplement writes a plain varint. Small non-negative amounts take one or two bytes,
		/// while any negative value takes ten.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"softCurrency", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int softCurrency {
			get { return _softCurrency ?? default(int); }
			set { _softCurrency = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool softCurrencySpecified {
			get { return _softCurrency != null; }
			// Setting true on an unset amount stores 0, so an explicit zero is written. Setting
			// false drops field 1.
			set { if (value == (_softCurrency == null)) _softCurrency = value ? softCurrency : (int?)null; }
		}
		private bool ShouldSerializesoftCurrency()
		{ return softCurrencySpecified; }
		private void ResetsoftCurrency()
		{ softCurrencySpecified = false; }

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

}
