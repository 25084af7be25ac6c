/*
 * Pairs a user id string (tag 1) with an integer autobet amount (tag 2) as a protobuf-net message
 * of optional fields. Both fields stay null until set and read back as "" or 0 in the meantime.
 * Each is written only while its Specified flag is true, and unknown wire fields land in the
 * extension object.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace net.velmevel.proto
{
	[global::ProtoBuf.ProtoContract(Name = @"MemFollowInfo")]
	[global::System.Serializable]
	public class MemFollowInfo : global::ProtoBuf.IExtensible
	{
		private string _userId;
		private int? _autobetAmount;

		private global::ProtoBuf.IExtension extensionObject;

		public MemFollowInfo()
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
			set { if (value == (_userId == null)) _userId = value ? userId : null; }
		}
		private bool ShouldSerializeuserId()
		{ return userIdSpecified; }
		private void ResetuserId()
		{ userIdSpecified = false; }

		/// <summary>
		/// An explicit amount of 0 is kept and serialized, unlike an unset one. The type also
		/// allows a negative amount, which costs ten bytes as a varint.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"autobetAmount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int autobetAmount {
			get { return _autobetAmount ?? default(int); }
			set { _autobetAmount = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool autobetAmountSpecified {
			get { return _autobetAmount != null; }
			set { if (value == (_autobetAmount == null)) _autobetAmount = value ? autobetAmount : (int?)null; }
		}
		private bool ShouldSerializeautobetAmount()
		{ return autobetAmountSpecified; }
		private void ResetautobetAmount()
		{ autobetAmountSpecified = false; }

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

}
