/*
 * Protobuf-net message with one repeated field of FollowInfo at tag 1. The list is allocated once
 * per instance and exposed without a setter, so the serializer and callers fill that same list.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace net.velmevel.proto
{
	[global::ProtoBuf.ProtoContract(Name = @"MsgFollowListRsp")]
	[global::System.Serializable]
	public class MsgFollowListRsp : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Cannot be null. Each field-1 entry received on the wire is added here in order.
		/// </summary>
		private readonly global::System.Collections.Generic.List<FollowInfo> _following = new global::System.Collections.Generic.List<FollowInfo>();

		private global::ProtoBuf.IExtension extensionObject;

		public MsgFollowListRsp()
		{
		}

		[global::ProtoBuf.ProtoMember(1, Name = @"following", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<FollowInfo> following {
			get { return _following; }
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

}
