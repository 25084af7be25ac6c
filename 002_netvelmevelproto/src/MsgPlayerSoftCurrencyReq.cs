/*
 * Protobuf request message with no declared fields, so the message type alone forms the request.
 * Any unknown fields that are read are held in the extension object.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace net.velmevel.proto
{
	[global::ProtoBuf.ProtoContract(Name = @"MsgPlayerSoftCurrencyReq")]
	[global::System.Serializable]
	public class MsgPlayerSoftCurrencyReq : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;

		public MsgPlayerSoftCurrencyReq()
		{
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

}
