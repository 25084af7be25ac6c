/*
 * Serializable protobuf-net contract ODate with three required ints, year, month and day, under
 * tags 1 to 3. These use plain int fields with no presence tracking, so every field is encoded
 * even when it is 0. No range checks are made: month 13 or day 0 is stored and sent as given.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace net.velmevel.proto
{
	[global::ProtoBuf.ProtoContract(Name = @"ODate")]
	[global::System.Serializable]
	public class ODate : global::ProtoBuf.IExtensible
	{
		private int _year;
		private int _month;
		private int _day;

		private global::ProtoBuf.IExtension extensionObject;

		public ODate()
		{
		}

		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"year", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int year {
			get { return _year; }
			set { _year = value; }
		}

		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"month", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int month {
			get { return _month; }
			set { _month = value; }
		}

		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"day", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int day {
			get { return _day; }
			set { _day = value; }
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

}
