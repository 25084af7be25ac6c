/*
 * Message wrapping a single optional GameDataSync as field 1. A null reference means the field is
 * absent and is skipped on write, and DefaultValue(null) marks null as the default for
 * component-model tooling.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace net.velmevel.proto
{
	[global::ProtoBuf.ProtoContract(Name = @"MsgGameDataUpdateNty")]
	[global::System.Serializable]
	public class MsgGameDataUpdateNty : global::ProtoBuf.IExtensible
	{
		private GameDataSync _data = null;

		private global::ProtoBuf.IExtension extensionObject;

		public MsgGameDataUpdateNty()
		{
		}

		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"data", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public GameDataSync data {
			get { return _data; }
			set { _data = value; }
		}

		/// <summary>
		/// Creates the extension store only when createIfMissing is true; it holds fields this
		/// contract does not declare.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

}
