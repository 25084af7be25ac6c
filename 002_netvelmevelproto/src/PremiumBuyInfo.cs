/*
 * Serializable protobuf-net contract PremiumBuyInfo pairing a required packageId string under tag
 * 1 with an optional nested PremiumRecord under tag 2.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace net.velmevel.proto
{
	[global::ProtoBuf.ProtoContract(Name = @"PremiumBuyInfo")]
	[global::System.Serializable]
	public class PremiumBuyInfo : global::ProtoBuf.IExtensible
	{
		private string _packageId;
		private PremiumRecord _record = null;

		private global::ProtoBuf.IExtension extensionObject;

		public PremiumBuyInfo()
		{
		}

		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"packageId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string packageId {
			// Unlike the optional string properties in these messages, this getter has no ""
			// fallback, so an unassigned packageId reads as null.
			get { return _packageId; }
			set { _packageId = value; }
		}

		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"record", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public PremiumRecord record {
			get { return _record; }
			set { _record = value; }
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

}
