/*
 * Protobuf request carrying three optional strings: authProvider, authData and snsId, as fields 1
 * to 3. Each is absent while its backing field is null, and its getter then returns "". Only
 * fields that were assigned, even as empty strings, are written, because protobuf-net checks the
 * ShouldSerialize methods it finds by name.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace net.velmevel.proto
{
	[global::ProtoBuf.ProtoContract(Name = @"MsgRebindAccountReq")]
	[global::System.Serializable]
	public class MsgRebindAccountReq : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// The three fields are independent: a message may carry any mix of them, and none is
		/// required when reading or writing.
		/// </summary>
		private string _authProvider;
		private string _authData;
		private string _snsId;

		private global::ProtoBuf.IExtension extensionObject;

		public MsgRebindAccountReq()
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
			// The setter acts only on a change of state. True on an unset field stores "", and
			// false resets the field to null.
			set { if (value == (_authProvider == null)) _authProvider = value ? authProvider : null; }
		}
		/// <summary>
		/// protobuf-net calls this by naming convention. Returning false leaves field 1 out of the
		/// output.
		/// </summary>
		private bool ShouldSerializeauthProvider()
		{ return authProviderSpecified; }
		private void ResetauthProvider()
		{ authProviderSpecified = false; }

		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"authData", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string authData {
			get { return _authData ?? ""; }
			set { _authData = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool authDataSpecified {
			get { return _authData != null; }
			set { if (value == (_authData == null)) _authData = value ? authData : null; }
		}
		private bool ShouldSerializeauthData()
		{ return authDataSpecified; }
		/// <summary>
		/// Called by name when the member is reset. It clears authData back to null, the absent
		/// state.
		/// </summary>
		private void ResetauthData()
		{ authDataSpecified = false; }

		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"snsId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string snsId {
			get { return _snsId ?? ""; }
			set { _snsId = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool snsIdSpecified {
			get { return _snsId != null; }
			// Same toggle as the other fields: true on an unset snsId writes an explicit empty
			// string, and false omits field 3.
			set { if (value == (_snsId == null)) _snsId = value ? snsId : null; }
		}
		private bool ShouldSerializesnsId()
		{ return snsIdSpecified; }
		private void ResetsnsId()
		{ snsIdSpecified = false; }

		/// <summary>
		/// Unknown fields read from the wire are kept here, in an extension object created on
		/// demand, so they can be written back out.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

}
