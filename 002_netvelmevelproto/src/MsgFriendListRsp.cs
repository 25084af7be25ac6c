/*
 * Response message holding a repeated FriendInfo field, number 1. The list is created once and
 * exposed without a setter, so deserialization and callers add to the same instance and it is
 * never null. An empty list writes nothing to the wire.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace net.velmevel.proto
{
	[global::ProtoBuf.ProtoContract(Name = @"MsgFriendListRsp")]
	[global::System.Serializable]
	public class MsgFriendListRsp : global::ProtoBuf.IExtensible
	{
		private readonly global::System.Collections.Generic.List<FriendInfo> _friends = new global::System.Collections.Generic.List<FriendInfo>();

		private global::ProtoBuf.IExtension extensionObject;

		public MsgFriendListRsp()
		{
		}

		[global::ProtoBuf.ProtoMember(1, Name = @"friends", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<FriendInfo> friends {
			get { return _friends; }
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

}
