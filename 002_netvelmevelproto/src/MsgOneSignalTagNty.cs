/*
 * Message carrying a repeated tag list as field 1 and an optional bool deleteTag as field 2. The
 * list is read-only and never null. deleteTag is held in a nullable bool so that an explicit false
 * can be sent and told apart from an absent flag. deleteTagSpecified, ShouldSerializedeleteTag and
 * ResetdeleteTag all work off that one field.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace net.velmevel.proto
{
	[global::ProtoBuf.ProtoContract(Name = @"MsgOneSignalTagNty")]
	[global::System.Serializable]
	public class MsgOneSignalTagNty : global::ProtoBuf.IExtensible
	{
		private readonly global::System.Collections.Generic.List<OneSignalTag> _tags = new global::System.Collections.Generic.List<OneSignalTag>();
		private bool? _deleteTag;

		private global::ProtoBuf.IExtension extensionObject;

		public MsgOneSignalTagNty()
		{
		}

		[global::ProtoBuf.ProtoMember(1, Name = @"tags", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<OneSignalTag> tags {
			get { return _tags; }
		}

		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"deleteTag", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool deleteTag {
			// An absent flag reads as false, the same as an explicit false; only
			// deleteTagSpecified separates the two cases.
			get { return _deleteTag ?? default(bool); }
			set { _deleteTag = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool deleteTagSpecified {
			get { return _deleteTag != null; }
			set { if (value == (_deleteTag == null)) _deleteTag = value ? deleteTag : (bool?)null; }
		}
		private bool ShouldSerializedeleteTag()
		{ return deleteTagSpecified; }
		private void ResetdeleteTag()
		{ deleteTagSpecified = false; }

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

}
