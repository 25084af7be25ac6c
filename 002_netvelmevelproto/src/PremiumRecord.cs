/*
 * Serializable protobuf-net contract PremiumRecord with an optional string packageId under tag 1,
 * an optional int count under tag 2 and an optional long time under tag 3. Unlike PremiumBuyInfo,
 * whose packageId is required and reads null when unset, this packageId tracks presence through a
 * nullable field and reads as "" when absent. Count and time read as 0 when absent.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace net.velmevel.proto
{
	[global::ProtoBuf.ProtoContract(Name = @"PremiumRecord")]
	[global::System.Serializable]
	public class PremiumRecord : global::ProtoBuf.IExtensible
	{
		private string _packageId;
		private int? _count;
		/// <summary>
		/// A nullable long keeps an explicit time of 0 distinct from an unset one; timeSpecified
		/// reports which it is.
		/// </summary>
		private long? _time;

		private global::ProtoBuf.IExtension extensionObject;

		public PremiumRecord()
		{
		}

		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"packageId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string packageId {
			get { return _packageId ?? ""; }
			set { _packageId = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool packageIdSpecified {
			get { return _packageId != null; }
			set { if (value == (_packageId == null)) _packageId = value ? packageId : null; }
		}
		private bool ShouldSerializepackageId()
		{ return packageIdSpecified; }
		private void ResetpackageId()
		{ packageIdSpecified = false; }

		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int count {
			get { return _count ?? default(int); }
			set { _count = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool countSpecified {
			get { return _count != null; }
			set { if (value == (_count == null)) _count = value ? count : (int?)null; }
		}
		private bool ShouldSerializecount()
		{ return countSpecified; }
		private void Resetcount()
		{ countSpecified = false; }

		/// <summary>
		/// This is written as a 64-bit varint, so a non-negative value up to 127 takes one byte and
		/// a negative one takes ten.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long time {
			get { return _time ?? default(long); }
			set { _time = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool timeSpecified {
			get { return _time != null; }
			// The (long?) cast lets the conditional produce null when presence is being switched
			// off.
			set { if (value == (_time == null)) _time = value ? time : (long?)null; }
		}
		private bool ShouldSerializetime()
		{ return timeSpecified; }
		private void Resettime()
		{ timeSpecified = false; }

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

}
