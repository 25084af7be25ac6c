/*
 * Serializable protobuf-net contract MsgUnfollowRsp with two optional strings, userId under tag 1
 * and name under tag 2; tag 1 matches MsgUnfollowReq. Each private field is null until assigned.
 * That null check alone drives the public getter's "" fallback, the Specified property, and the
 * ShouldSerialize and Reset methods.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace net.velmevel.proto
{
	[global::ProtoBuf.ProtoContract(Name = @"MsgUnfollowRsp")]
	[global::System.Serializable]
	public class MsgUnfollowRsp : global::ProtoBuf.IExtensible
	{
		private string _userId;
		private string _name;

		private global::ProtoBuf.IExtension extensionObject;

		public MsgUnfollowRsp()
		{
		}

		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"userId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string userId {
			get { return _userId ?? ""; }
			set { _userId = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool userIdSpecified {
			get { return _userId != null; }
			set { if (value == (_userId == null)) _userId = value ? userId : null; }
		}
		private bool ShouldSerializeuserId()
		{ return userIdSpecified; }
		private void ResetuserId()
		{ userIdSpecified = false; }

		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string name {
			get { return _name ?? ""; }
			set { _name = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool nameSpecified {
			get { return _name != null; }
			// Example: nameSpecified = true on a fresh instance stores "", so name is written
			// empty; nameSpecified = false afterwards clears it again.
			set { if (value == (_name == null)) _name = value ? name : null; }
		}
		private bool ShouldSerializename()
		{ return nameSpecified; }
		/// <summary>
		/// Equivalent to assigning name = null.
		/// </summary>
		private void Resetname()
		{ nameSpecified = false; }

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

}
