/*
 * Carries one channel's server record as a protobuf-net message: a channel id, an integer pid, a
 * server address and port, a looking-for-match flag and a provisioner URL, under tags 1 to 6, all
 * optional. Every field follows one pattern: a nullable backing field, and a getter that
 * substitutes "", 0 or false when unset. A Specified flag is tied to whether the backing field is
 * null, and the ShouldSerialize and Reset hooks delegate to that flag. The tag numbers in the
 * attributes are what appears on the wire, so renumbering them breaks exchange with peers.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace net.velmevel.proto
{
	[global::ProtoBuf.ProtoContract(Name = @"MemChannelServerEntry")]
	[global::System.Serializable]
	public class MemChannelServerEntry : global::ProtoBuf.IExtensible
	{
		private string _channelId;
		/// <summary>
		/// Null means the pid was never set or received, and pid then reads 0. Check pidSpecified
		/// to tell a real 0 from an absent one.
		/// </summary>
		private int? _pid;
		private string _serverAddress;
		private int? _serverPort;
		/// <summary>
		/// A nullable bool lets the message tell a false that was sent from a field that was
		/// absent. Both read as false through lookingForMatch.
		/// </summary>
		private bool? _lookingForMatch;
		private string _provisionerUrl;

		private global::ProtoBuf.IExtension extensionObject;

		public MemChannelServerEntry()
		{
		}

		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"channelId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string channelId {
			get { return _channelId ?? ""; }
			set { _channelId = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool channelIdSpecified {
			get { return _channelId != null; }
			// Assigning null through channelId also clears presence, because that setter stores
			// the value exactly as given.
			set { if (value == (_channelId == null)) _channelId = value ? channelId : null; }
		}
		private bool ShouldSerializechannelId()
		{ return channelIdSpecified; }
		private void ResetchannelId()
		{ channelIdSpecified = false; }

		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"pid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int pid {
			get { return _pid ?? default(int); }
			set { _pid = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool pidSpecified {
			get { return _pid != null; }
			set { if (value == (_pid == null)) _pid = value ? pid : (int?)null; }
		}
		private bool ShouldSerializepid()
		{ return pidSpecified; }
		private void Resetpid()
		{ pidSpecified = false; }

		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"serverAddress", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string serverAddress {
			get { return _serverAddress ?? ""; }
			set { _serverAddress = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool serverAddressSpecified {
			get { return _serverAddress != null; }
			set { if (value == (_serverAddress == null)) _serverAddress = value ? serverAddress : null; }
		}
		private bool ShouldSerializeserverAddress()
		{ return serverAddressSpecified; }
		private void ResetserverAddress()
		{ serverAddressSpecified = false; }

		/// <summary>
		/// TwosComplement writes a plain varint. A port such as 7777 takes two bytes, while a
		/// negative value would take ten.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"serverPort", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int serverPort {
			get { return _serverPort ?? default(int); }
			set { _serverPort = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool serverPortSpecified {
			get { return _serverPort != null; }
			set { if (value == (_serverPort == null)) _serverPort = value ? serverPort : (int?)null; }
		}
		private bool ShouldSerializeserverPort()
		{ return serverPortSpecified; }
		private void ResetserverPort()
		{ serverPortSpecified = false; }

		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"lookingForMatch", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool lookingForMatch {
			get { return _lookingForMatch ?? default(bool); }
			set { _lookingForMatch = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool lookingForMatchSpecified {
			get { return _lookingForMatch != null; }
			// Setting true on an unset flag stores false as an explicit value, so
			// lookingForMatch=false is then serialized rather than omitted.
			set { if (value == (_lookingForMatch == null)) _lookingForMatch = value ? lookingForMatch : (bool?)null; }
		}
		private bool ShouldSerializelookingForMatch()
		{ return lookingForMatchSpecified; }
		private void ResetlookingForMatch()
		{ lookingForMatchSpecified = false; }

		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"provisionerUrl", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string provisionerUrl {
			get { return _provisionerUrl ?? ""; }
			set { _provisionerUrl = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool provisionerUrlSpecified {
			get { return _provisionerUrl != null; }
			set { if (value == (_provisionerUrl == null)) _provisionerUrl = value ? provisionerUrl : null; }
		}
		/// <summary>
		/// The serializer calls this to decide whether tag 6 is written. It is false only while the
		/// backing field is null, so an empty string that was assigned still goes out.
		/// </summary>
		private bool ShouldSerializeprovisionerUrl()
		{ return provisionerUrlSpecified; }
		private void ResetprovisionerUrl()
		{ provisionerUrlSpecified = false; }

		/// <summary>
		/// protobuf-net keeps fields with undeclared tags here while reading and writes them back
		/// on output. The storage is created only when createIfMissing is true.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

}
