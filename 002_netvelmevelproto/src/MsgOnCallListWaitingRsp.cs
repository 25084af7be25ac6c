/*
 * Response holding a repeated MemOnCallServicePlayerInfo list as field 1. The list is allocated
 * with the object and has no setter, so protobuf-net appends decoded items into it, and callers
 * fill or clear it in place rather than replacing it. Fields not declared here go to the extension
 * object.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace net.velmevel.proto
{
	[global::ProtoBuf.ProtoContract(Name = @"MsgOnCallListWaitingRsp")]
	[global::System.Serializable]
	public class MsgOnCallListWaitingRsp : global::ProtoBuf.IExtensible
	{
		private readonly global::System.Collections.Generic.List<MemOnCallServicePlayerInfo> _players = new global::System.Collections.Generic.List<MemOnCallServicePlayerInfo>();

		private global::ProtoBuf.IExtension extensionObject;

		public MsgOnCallListWaitingRsp()
		{
		}

		[global::ProtoBuf.ProtoMember(1, Name = @"players", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<MemOnCallServicePlayerInfo> players {
			get { return _players; }
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

}
