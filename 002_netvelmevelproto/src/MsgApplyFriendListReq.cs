/*
 * Empty protobuf-net message contract with no declared fields. Its only state is the extension
 * object, which holds any unknown fields read from the wire so they can be written back.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace net.velmevel.proto
{
	[global::ProtoBuf.ProtoContract(Name = @"MsgApplyFriendListReq")]
	[global::System.Serializable]
	public class MsgApplyFriendListReq : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;

		public MsgApplyFriendListReq()
		{
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

}
