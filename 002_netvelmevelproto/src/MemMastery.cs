/*
 * Records progress on one course as a protobuf-net message with a course id (tag 1), a level (tag
 * 2) and a point count (tag 3), all optional. Each value lives in a nullable field and reads as ""
 * or 0 when absent. A value is written only while its Specified flag is true, so a sent 0 and a
 * missing value stay distinct.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace net.velmevel.proto
{
	[global::ProtoBuf.ProtoContract(Name = @"MemMastery")]
	[global::System.Serializable]
	public class MemMastery : global::ProtoBuf.IExtensible
	{
		private string _courseId;
		private int? _level;
		/// <summary>
		/// level and point are stored independently. Nothing here rolls points into levels or
		/// bounds either value.
		/// </summary>
		private int? _point;

		private global::ProtoBuf.IExtension extensionObject;

		public MemMastery()
		{
		}

		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"courseId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string courseId {
			get { return _courseId ?? ""; }
			set { _courseId = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool courseIdSpecified {
			get { return _courseId != null; }
			set { if (value == (_courseId == null)) _courseId = value ? courseId : null; }
		}
		private bool ShouldSerializecourseId()
		{ return courseIdSpecified; }
		private void ResetcourseId()
		{ courseIdSpecified = false; }

		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int level {
			get { return _level ?? default(int); }
			set { _level = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool levelSpecified {
			get { return _level != null; }
			// Setting levelSpecified to true on an unset level stores 0 explicitly. Setting it to
			// false afterwards discards whatever level was held.
			set { if (value == (_level == null)) _level = value ? level : (int?)null; }
		}
		private bool ShouldSerializelevel()
		{ return levelSpecified; }
		private void Resetlevel()
		{ levelSpecified = false; }

		/// <summary>
		/// point uses TwosComplement, so 150 encodes in two varint bytes while any negative value
		/// takes ten.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"point", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int point {
			get { return _point ?? default(int); }
			set { _point = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool pointSpecified {
			get { return _point != null; }
			set { if (value == (_point == null)) _point = value ? point : (int?)null; }
		}
		private bool ShouldSerializepoint()
		{ return pointSpecified; }
		private void Resetpoint()
		{ pointSpecified = false; }

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

}
