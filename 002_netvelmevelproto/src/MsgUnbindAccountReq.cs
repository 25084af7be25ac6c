/*
 * Serializable protobuf-net contract MsgUnbindAccountReq with a single optional string,
 * authProvider, under tag 1. Presence is the null state of _authProvider: an unassigned instance
 * encodes with no fields, while assigning "" sends an empty string.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace net.velmevel.proto
{
	[global::ProtoBuf.ProtoContract(Name = @"MsgUnbindAccountReq")]
	[global::System.Serializable]
	public class MsgUnbindAccountReq : global::ProtoBuf.IExtensible
	{
		private string _authProvider;

		private global::ProtoBuf.IExtension extensionObject;

		public MsgUnbindAccountReq()
		{
		}

		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"authProvider", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string authProvider {
			get { return _authProvider ?? ""; }
			set { _authProvider = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool authProviderSpecified {
			get { return _authProvider != null; }
			// True on an absent field stores "" and false clears it. A request that matches the
			// current state changes nothing.
			set { if (value == (_authProvider == null)) _authProvider = value ? authProvider : null; }
		}
		private bool ShouldSerializeauthProvider()
		{ return authProviderSpecified; }
		/// <summary>
		/// After a reset, authProvider reads "" and is unspecified.
		/// </summary>
		private void ResetauthProvider()
		{ authProviderSpecified = false; }

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

}
