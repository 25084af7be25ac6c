/*
 * Protobuf response that pairs an optional message string (field 1) with an optional
 * MessageChangeStatus enum (field 2). Both track presence through null backing fields. The
 * Specified properties, together with the ShouldSerialize methods that protobuf-net finds by name,
 * ensure only fields that were set are written.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace net.velmevel.proto
{
	[global::ProtoBuf.ProtoContract(Name = @"MsgPlayerSetMessageRsp")]
	[global::System.Serializable]
	public class MsgPlayerSetMessageRsp : global::ProtoBuf.IExtensible
	{
		private string _message;
		private MessageChangeStatus? _status;

		private global::ProtoBuf.IExtension extensionObject;

		public MsgPlayerSetMessageRsp()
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
			set { if (value == (_message == null)) _message = value ? message : null; }
		}
		private bool ShouldSerializemessage()
		{ return messageSpecified; }
		private void Resetmessage()
		{ messageSpecified = false; }

		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public MessageChangeStatus status {
			// Reads as the enum's zero value when no status arrived. Check statusSpecified to tell
			// that case apart from a received zero.
			get { return _status ?? default(MessageChangeStatus); }
			set { _status = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool statusSpecified {
			get { return _status != null; }
			// Turning presence on for an unset status stores default(MessageChangeStatus), which
			// is then written as varint 0.
			set { if (value == (_status == null)) _status = value ? status : (MessageChangeStatus?)null; }
		}
		private bool ShouldSerializestatus()
		{ return statusSpecified; }
		private void Resetstatus()
		{ statusSpecified = false; }

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

}
