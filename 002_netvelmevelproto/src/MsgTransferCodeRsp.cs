/*
 * Serializable protobuf-net contract MsgTransferCodeRsp with an optional string code under tag 1
 * and an optional int endTime under tag 2. Both are held in nullable fields, so a receiver can
 * tell an absent value from an explicit "" or 0 through codeSpecified and endTimeSpecified. The
 * plain getters hide that difference.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace net.velmevel.proto
{
	[global::ProtoBuf.ProtoContract(Name = @"MsgTransferCodeRsp")]
	[global::System.Serializable]
	public class MsgTransferCodeRsp : global::ProtoBuf.IExtensible
	{
		private string _code;
		private int? _endTime;

		private global::ProtoBuf.IExtension extensionObject;

		public MsgTransferCodeRsp()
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
			set { if (value == (_code == null)) _code = value ? code : null; }
		}
		private bool ShouldSerializecode()
		{ return codeSpecified; }
		private void Resetcode()
		{ codeSpecified = false; }

		/// <summary>
		/// TwosComplement writes endTime as a plain varint: 300 takes two bytes, but any negative
		/// value sign-extends to ten bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"endTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int endTime {
			get { return _endTime ?? default(int); }
			set { _endTime = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool endTimeSpecified {
			get { return _endTime != null; }
			// Enabling this on an absent field stores 0; disabling it clears the field.
			set { if (value == (_endTime == null)) _endTime = value ? endTime : (int?)null; }
		}
		private bool ShouldSerializeendTime()
		{ return endTimeSpecified; }
		private void ResetendTime()
		{ endTimeSpecified = false; }

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

}
