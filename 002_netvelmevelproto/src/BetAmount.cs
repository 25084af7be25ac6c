/*
 * A protobuf-net message with two optional fields, userId (1) and amount (2, sent as a plain
 * varint). Nullable backing fields record whether each was set. The getters return an empty string
 * or 0 when a field was not set, the Specified properties report presence, and the ShouldSerialize
 * and Reset methods pass that presence to protobuf-net so unset fields are left off the wire.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace net.velmevel.proto
{
	[global::ProtoBuf.ProtoContract(Name = @"BetAmount")]
	[global::System.Serializable]
	public class BetAmount : global::ProtoBuf.IExtensible
	{
		private string _userId;
		private long? _amount;

		private global::ProtoBuf.IExtension extensionObject;

		public BetAmount()
		{
		}

		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"userId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string userId {
			get { return _userId ?? ""; }
			set { _userId = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool userIdSpecified {
			get { return _userId != null; }
			// Setting true on an unset field stores its default, so userId becomes ""; setting
			// false clears it; setting the state it already has changes nothing.
			set { if (value == (_userId == null)) _userId = value ? userId : null; }
		}
		private bool ShouldSerializeuserId()
		{ return userIdSpecified; }
		private void ResetuserId()
		{ userIdSpecified = false; }

		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"amount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long amount {
			get { return _amount ?? default(long); }
			set { _amount = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool amountSpecified {
			get { return _amount != null; }
			set { if (value == (_amount == null)) _amount = value ? amount : (long?)null; }
		}
		private bool ShouldSerializeamount()
		{ return amountSpecified; }
		private void Resetamount()
		{ amountSpecified = false; }

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

}
