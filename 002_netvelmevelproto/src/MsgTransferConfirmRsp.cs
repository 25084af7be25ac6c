/*
 * Serializable protobuf-net contract MsgTransferConfirmRsp with the same three optional strings
 * and tags as MsgTransferCodeReq: puid (1), pass (2) and type (3). Each field counts as present
 * only while its private backing string is non-null. Reads never return null because the getters
 * substitute "", so callers that must tell "absent" from "empty" need the Specified properties.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace net.velmevel.proto
{
	[global::ProtoBuf.ProtoContract(Name = @"MsgTransferConfirmRsp")]
	[global::System.Serializable]
	public class MsgTransferConfirmRsp : global::ProtoBuf.IExtensible
	{
		private string _puid;
		private string _pass;
		private string _type;

		private global::ProtoBuf.IExtension extensionObject;

		public MsgTransferConfirmRsp()
		{
		}

		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"puid", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string puid {
			get { return _puid ?? ""; }
			// Assigning null here marks puid absent again; assigning "" keeps it present and
			// writes an empty string.
			set { _puid = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool puidSpecified {
			get { return _puid != null; }
			set { if (value == (_puid == null)) _puid = value ? puid : null; }
		}
		private bool ShouldSerializepuid()
		{ return puidSpecified; }
		private void Resetpuid()
		{ puidSpecified = false; }

		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"pass", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string pass {
			get { return _pass ?? ""; }
			set { _pass = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool passSpecified {
			get { return _pass != null; }
			// Switching to true on an unset field stores "", and switching to false discards the
			// text. A value that already matches the current state leaves the field untouched.
			set { if (value == (_pass == null)) _pass = value ? pass : null; }
		}
		private bool ShouldSerializepass()
		{ return passSpecified; }
		/// <summary>
		/// Same effect as setting passSpecified = false.
		/// </summary>
		private void Resetpass()
		{ passSpecified = false; }

		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string type {
			get { return _type ?? ""; }
			set { _type = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool typeSpecified {
			get { return _type != null; }
			set { if (value == (_type == null)) _type = value ? type : null; }
		}
		private bool ShouldSerializetype()
		{ return typeSpecified; }
		private void Resettype()
		{ typeSpecified = false; }

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

}
