/*
 * A protobuf-net message holding one name/value string pair, used as the items of
 * BiLog.parameters. Both fields are marked required, have no fallback value and read null until
 * set; unknown fields read from the wire are kept in the extension object.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace net.velmevel.proto
{
	[global::ProtoBuf.ProtoContract(Name = @"BiLogParameter")]
	[global::System.Serializable]
	public class BiLogParameter : global::ProtoBuf.IExtensible
	{
		private string _name;
		private string _val;

		private global::ProtoBuf.IExtension extensionObject;

		public BiLogParameter()
		{
		}

		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string name {
			get { return _name; }
			set { _name = value; }
		}

		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"val", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string val {
			get { return _val; }
			set { _val = value; }
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

}
