/*
 * Holds one record of four optional values for protobuf-net serialization. Each value is kept in a
 * nullable field, so "never set" differs from "set to zero". The public property reads the stored
 * value or the type default, and writing it marks the field present. The matching Specified
 * property reports or toggles that presence. The ShouldSerialize and Reset methods, which
 * protobuf-net finds through their naming pattern, pass that flag to the serializer. Unknown
 * fields met while reading are kept in the extension object, so they survive a round trip.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace net.velmevel.proto
{
	[global::ProtoBuf.ProtoContract(Name = @"MemMiniGamePlay")]
	[global::System.Serializable]
	public class MemMiniGamePlay : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// A null here means field 1 is absent and is left out when writing, and courseType then
		/// reads as the enum's default value.
		/// </summary>
		private CourseType? _courseType;
		private long? _date;
		private int? _freePlayTimes;
		private int? _extraPlayedTimes;

		private global::ProtoBuf.IExtension extensionObject;

		public MemMiniGamePlay()
		{
		}

		/// <summary>
		/// TwosComplement writes the enum as a plain varint, so a negative value costs ten bytes on
		/// the wire.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"courseType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public CourseType courseType {
			get { return _courseType ?? default(CourseType); }
			// Assigning stores the value even when it equals the default, so setting 0 still marks
			// field 1 present and it is written.
			set { _courseType = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool courseTypeSpecified {
			get { return _courseType != null; }
			// The guard acts only when presence must change. Setting true on an absent field
			// stores the getter's result, which is the default. Setting false discards the value.
			// For example, setting true on a new object makes _courseType default(CourseType), and
			// field 1 becomes present.
			set { if (value == (_courseType == null)) _courseType = value ? courseType : (CourseType?)null; }
		}
		private bool ShouldSerializecourseType()
		{ return courseTypeSpecified; }
		private void ResetcourseType()
		{ courseTypeSpecified = false; }

		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"date", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long date {
			get { return _date ?? default(long); }
			set { _date = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool dateSpecified {
			get { return _date != null; }
			set { if (value == (_date == null)) _date = value ? date : (long?)null; }
		}
		private bool ShouldSerializedate()
		{ return dateSpecified; }
		private void Resetdate()
		{ dateSpecified = false; }

		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"freePlayTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int freePlayTimes {
			get { return _freePlayTimes ?? default(int); }
			set { _freePlayTimes = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool freePlayTimesSpecified {
			get { return _freePlayTimes != null; }
			set { if (value == (_freePlayTimes == null)) _freePlayTimes = value ? freePlayTimes : (int?)null; }
		}
		private bool ShouldSerializefreePlayTimes()
		{ return freePlayTimesSpecified; }
		private void ResetfreePlayTimes()
		{ freePlayTimesSpecified = false; }

		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"extraPlayedTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int extraPlayedTimes {
			get { return _extraPlayedTimes ?? default(int); }
			set { _extraPlayedTimes = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool extraPlayedTimesSpecified {
			get { return _extraPlayedTimes != null; }
			set { if (value == (_extraPlayedTimes == null)) _extraPlayedTimes = value ? extraPlayedTimes : (int?)null; }
		}
		private bool ShouldSerializeextraPlayedTimes()
		{ return extraPlayedTimesSpecified; }
		private void ResetextraPlayedTimes()
		{ extraPlayedTimesSpecified = false; }

		/// <summary>
		/// Lets protobuf-net keep fields it does not recognise, and Extensible.GetExtensionObject
		/// creates the holder in extensionObject only when createIfMissing is true.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

}
