/*
 * Protobuf notification message that carries a batch of PushEvent entries as repeated field 1. The
 * serializer reads and fills the single list this instance owns.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace net.velmevel.proto
{
	[global::ProtoBuf.ProtoContract(Name = @"MsgPlayerPushEventNty")]
	[global::System.Serializable]
	public class MsgPlayerPushEventNty : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// The list is readonly and created up front, so deserializing appends into it and
		/// pushEvents never returns null. An empty list writes no field 1 at all.
		/// </summary>
		private readonly global::System.Collections.Generic.List<PushEvent> _pushEvents = new global::System.Collections.Generic.List<PushEvent>();

		private global::ProtoBuf.IExtension extensionObject;

		public MsgPlayerPushEventNty()
		{
		}

		[global::ProtoBuf.ProtoMember(1, Name = @"pushEvents", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<PushEvent> pushEvents {
			get { return _pushEvents; }
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

}
