/*
 * Protobuf request carrying one optional string, searchString, as field 1. A null backing field
 * marks the field absent, and the getter then returns "" rather than null.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace net.velmevel.proto
{
	[global::ProtoBuf.ProtoContract(Name = @"MsgSearchFriendReq")]
	[global::System.Serializable]
	public class MsgSearchFriendReq : global::ProtoBuf.IExtensible
	{
		private string _searchString;

		private global::ProtoBuf.IExtension extensionObject;

		public MsgSearchFriendReq()
		{
		}

		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"searchString", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string searchString {
			get { return _searchString ?? ""; }
			set { _searchString = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool searchStringSpecified {
			get { return _searchString != null; }
			// True on an unset value stores "", so an empty search string is written explicitly.
			// False resets the field to null, and it is left out when writing.
			set { if (value == (_searchString == null)) _searchString = value ? searchString : null; }
		}
		/// <summary>
		/// protobuf-net finds this by name and skips field 1 whenever it returns false.
		/// </summary>
		private bool ShouldSerializesearchString()
		{ return searchStringSpecified; }
		private void ResetsearchString()
		{ searchStringSpecified = false; }

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

}
