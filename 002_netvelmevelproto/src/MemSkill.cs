/*
 * Pairs an optional string id with an optional int level as a protobuf-net message, fields 1 and
 * 2. Presence is tracked by nulls in the backing fields: the properties read "" or 0 when absent,
 * and protobuf-net writes only fields whose Specified property is true.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace net.velmevel.proto
{
	[global::ProtoBuf.ProtoContract(Name = @"MemSkill")]
	[global::System.Serializable]
	public class MemSkill : global::ProtoBuf.IExtensible
	{
		private string _skillId;
		private int? _level;

		private global::ProtoBuf.IExtension extensionObject;

		public MemSkill()
		{
		}

		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"skillId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string skillId {
			get { return _skillId ?? ""; }
			// Assigning null here makes the id absent again, while assigning "" keeps it present.
			set { _skillId = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool skillIdSpecified {
			get { return _skillId != null; }
			// Setting true on an absent id stores skillId, which reads "", so an empty string is
			// then written as a present field.
			set { if (value == (_skillId == null)) _skillId = value ? skillId : null; }
		}
		private bool ShouldSerializeskillId()
		{ return skillIdSpecified; }
		private void ResetskillId()
		{ skillIdSpecified = false; }

		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int level {
			get { return _level ?? default(int); }
			set { _level = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool levelSpecified {
			get { return _level != null; }
			set { if (value == (_level == null)) _level = value ? level : (int?)null; }
		}
		private bool ShouldSerializelevel()
		{ return levelSpecified; }
		private void Resetlevel()
		{ levelSpecified = false; }

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

}
