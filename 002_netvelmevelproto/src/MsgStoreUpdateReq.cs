/*
 * Serializable protobuf-net contract MsgStoreUpdateReq with one optional string, category, under
 * tag 1. The backing field stays null until it is assigned, which keeps the value off the wire;
 * reads then return "" rather than null.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace net.velmevel.proto
{
	[global::ProtoBuf.ProtoContract(Name = @"MsgStoreUpdateReq")]
	[global::System.Serializable]
	public class MsgStoreUpdateReq : global::ProtoBuf.IExtensible
	{
		private string _category;

		private global::ProtoBuf.IExtension extensionObject;

		public MsgStoreUpdateReq()
		{
		}

		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"category", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string category {
			get { return _category ?? ""; }
			set { _category = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool categorySpecified {
			get { return _category != null; }
			// Setting true on an absent field stores "", so an empty string is written; setting
			// false drops any stored text.
			set { if (value == (_category == null)) _category = value ? category : null; }
		}
		private bool ShouldSerializecategory()
		{ return categorySpecified; }
		private void Resetcategory()
		{ categorySpecified = false; }

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

}
