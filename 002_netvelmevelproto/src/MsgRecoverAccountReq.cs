/*
 * Protobuf request carrying one optional string, code, as field 1. A null backing field means
 * absent, and the getter then returns "". The field is written only when a value has been
 * assigned.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace net.velmevel.proto
{
	[global::ProtoBuf.ProtoContract(Name = @"MsgRecoverAccountReq")]
	[global::System.Serializable]
	public class MsgRecoverAccountReq : global::ProtoBuf.IExtensible
	{
		private string _code;

		private global::ProtoBuf.IExtension extensionObject;

		public MsgRecoverAccountReq()
		{
		}

		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"code", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string code {
			get { return _code ?? ""; }
			set { _code = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool codeSpecified {
			get { return _code != null; }
			// True on an unset code stores "", so an empty code is still sent. False nulls the
			// field, and it is omitted. A request matching the current state does nothing.
			set { if (value == (_code == null)) _code = value ? code : null; }
		}
		private bool ShouldSerializecode()
		{ return codeSpecified; }
		private void Resetcode()
		{ codeSpecified = false; }

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

}
