/*
 * Protobuf request carrying one optional string, message, as field 1. A null backing field means
 * the field is absent, so it is written only after a value has been assigned, even an empty one.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace net.velmevel.proto
{
	[global::ProtoBuf.ProtoContract(Name = @"MsgPlayerSetMessageReq")]
	[global::System.Serializable]
	public class MsgPlayerSetMessageReq : global::ProtoBuf.IExtensible
	{
		private string _message;

		private global::ProtoBuf.IExtension extensionObject;

		public MsgPlayerSetMessageReq()
		{
		}

		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"message", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string message {
			get { return _message ?? ""; }
			set { _message = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool messageSpecified {
			get { return _message != null; }
			// Setting true on an unset message stores "", so an empty string is sent. Setting
			// false clears the field to null. A request that matches the current state changes
			// nothing.
			set { if (value == (_message == null)) _message = value ? message : null; }
		}
		private bool ShouldSerializemessage()
		{ return messageSpecified; }
		private void Resetmessage()
		{ messageSpecified = false; }

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

}
