/*
 * Protobuf-net message with a single optional string at tag 1. A null backing field means absent.
 * userIdSpecified and the ShouldSerialize/Reset pair let the serializer omit the field until a
 * value, even an empty one, is assigned.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace net.velmevel.proto
{
	[global::ProtoBuf.ProtoContract(Name = @"MsgApplyFriendReq")]
	[global::System.Serializable]
	public class MsgApplyFriendReq : global::ProtoBuf.IExtensible
	{
		private string _userId;

		private global::ProtoBuf.IExtension extensionObject;

		public MsgApplyFriendReq()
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
			// Switching the flag on from unset stores an empty string, and switching it off sets
			// null. Other assignments leave the value unchanged.
			set { if (value == (_userId == null)) _userId = value ? userId : null; }
		}
		private bool ShouldSerializeuserId()
		{ return userIdSpecified; }
		private void ResetuserId()
		{ userIdSpecified = false; }

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

}
