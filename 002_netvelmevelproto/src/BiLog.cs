/*
 * A protobuf-net message with two required strings, event (1) and properties (2), and a repeated
 * list of BiLogParameter name/value pairs (3). The strings have no presence tracking and no
 * fallback, so they read null until set.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace net.velmevel.proto
{
	[global::ProtoBuf.ProtoContract(Name = @"BiLog")]
	[global::System.Serializable]
	public class BiLog : global::ProtoBuf.IExtensible
	{
		private string _event;
		private string _properties;
		/// <summary>
		/// The list is created once and has no setter, so callers add to it instead of replacing
		/// it.
		/// </summary>
		private readonly global::System.Collections.Generic.List<BiLogParameter> _parameters = new global::System.Collections.Generic.List<BiLogParameter>();

		private global::ProtoBuf.IExtension extensionObject;

		public BiLog()
		{
		}

		/// <summary>
		/// The @ lets the C# keyword serve as the property name; on the wire the field is named
		/// event.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"event", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string @event {
			get { return _event; }
			set { _event = value; }
		}

		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"properties", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string properties {
			get { return _properties; }
			set { _properties = value; }
		}

		[global::ProtoBuf.ProtoMember(3, Name = @"parameters", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<BiLogParameter> parameters {
			get { return _parameters; }
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

}
