/*
 * Protobuf-net message carrying an optional FriendInfo at tag 1 and an optional AddFriendStatus
 * enum at tag 2. The friend info is a plain reference that is null when absent. The enum uses a
 * nullable backing field with Specified and ShouldSerialize/Reset members, so only an assigned
 * value is written.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace net.velmevel.proto
{
	[global::ProtoBuf.ProtoContract(Name = @"MsgApplyFriendReplyRsp")]
	[global::System.Serializable]
	public class MsgApplyFriendReplyRsp : global::ProtoBuf.IExtensible
	{
		private FriendInfo _friendInfo = null;
		private AddFriendStatus? _result;

		private global::ProtoBuf.IExtension extensionObject;

		public MsgApplyFriendReplyRsp()
		{
		}

		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"friendInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public FriendInfo friendInfo {
			get { return _friendInfo; }
			set { _friendInfo = value; }
		}

		/// <summary>
		/// TwosComplement writes the enum as a plain varint of its integer value.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public AddFriendStatus result {
			// Unset yields the enum's zero value, which cannot be told apart here from an explicit
			// zero; check resultSpecified.
			get { return _result ?? default(AddFriendStatus); }
			set { _result = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool resultSpecified {
			get { return _result != null; }
			set { if (value == (_result == null)) _result = value ? result : (AddFriendStatus?)null; }
		}
		private bool ShouldSerializeresult()
		{ return resultSpecified; }
		private void Resetresult()
		{ resultSpecified = false; }

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

}
