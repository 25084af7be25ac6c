/*
 * Protobuf-net message with an optional FriendInfo at tag 1 and an optional AddFriendStatus at tag
 * 2, laid out like the reply response but with the first field named friend. Absence is a null
 * reference for the friend and a null nullable for the enum, and this decides what the serializer
 * writes.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace net.velmevel.proto
{
	[global::ProtoBuf.ProtoContract(Name = @"MsgApplyFriendRsp")]
	[global::System.Serializable]
	public class MsgApplyFriendRsp : global::ProtoBuf.IExtensible
	{
		private FriendInfo _friend = null;
		private AddFriendStatus? _result;

		private global::ProtoBuf.IExtension extensionObject;

		public MsgApplyFriendRsp()
		{
		}

		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"friend", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public FriendInfo friend {
			get { return _friend; }
			set { _friend = value; }
		}

		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public AddFriendStatus result {
			get { return _result ?? default(AddFriendStatus); }
			// Reads as the enum's zero value when unset.
			set { _result = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool resultSpecified {
			get { return _result != null; }
			// Setting true on an unset field stores that zero value so it becomes written, and
			// setting false clears it.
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
