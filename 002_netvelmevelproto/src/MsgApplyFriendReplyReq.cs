/*
 * Protobuf-net message with two optional fields: a string at tag 1 and a bool at tag 2. Each is
 * backed by a nullable field where null means absent. The Specified properties and the
 * ShouldSerialize/Reset pairs expose that state, so the serializer writes only fields that were
 * set.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace net.velmevel.proto
{
	[global::ProtoBuf.ProtoContract(Name = @"MsgApplyFriendReplyReq")]
	[global::System.Serializable]
	public class MsgApplyFriendReplyReq : global::ProtoBuf.IExtensible
	{
		private string _userId;
		private bool? _result;

		private global::ProtoBuf.IExtension extensionObject;

		public MsgApplyFriendReplyReq()
		{
		}

		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"userId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string userId {
			// Unset reads as an empty string, so use userIdSpecified to tell absence from an
			// explicit empty value.
			get { return _userId ?? ""; }
			set { _userId = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool userIdSpecified {
			get { return _userId != null; }
			// Acts only when the flag changes. Setting true on an unset field stores the getter's
			// empty string, and setting false clears it to null. Repeating the current state does
			// nothing.
			set { if (value == (_userId == null)) _userId = value ? userId : null; }
		}
		private bool ShouldSerializeuserId()
		{ return userIdSpecified; }
		private void ResetuserId()
		{ userIdSpecified = false; }

		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool result {
			// Unset reads as false, the same as an explicit false; resultSpecified tells them
			// apart.
			get { return _result ?? default(bool); }
			set { _result = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool resultSpecified {
			get { return _result != null; }
			// For example, resultSpecified = true on a new object stores false, so field 2 is then
			// written as false.
			set { if (value == (_result == null)) _result = value ? result : (bool?)null; }
		}
		private bool ShouldSerializeresult()
		{ return resultSpecified; }
		private void Resetresult()
		{ resultSpecified = false; }

		/// <summary>
		/// Unknown fields read from the wire are kept in extensionObject, created on demand when
		/// createIfMissing is true.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

}
