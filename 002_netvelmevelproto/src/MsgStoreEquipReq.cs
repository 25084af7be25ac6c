/*
 * Serializable protobuf-net contract MsgStoreEquipReq with a GameThingInfo under tag 1 and a bool
 * under tag 2. The bool sits in a nullable field so that "never set" and "set to false" stay
 * distinct. The getter reports false in both cases, while unloadSpecified, ShouldSerializeunload
 * and Resetunload all read or clear that single field.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace net.velmevel.proto
{
	[global::ProtoBuf.ProtoContract(Name = @"MsgStoreEquipReq")]
	[global::System.Serializable]
	public class MsgStoreEquipReq : global::ProtoBuf.IExtensible
	{
		private GameThingInfo _thing = null;
		private bool? _unload;

		private global::ProtoBuf.IExtension extensionObject;

		public MsgStoreEquipReq()
		{
		}

		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"thing", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public GameThingInfo thing {
			get { return _thing; }
			set { _thing = value; }
		}

		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"unload", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool unload {
			get { return _unload ?? default(bool); }
			set { _unload = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool unloadSpecified {
			get { return _unload != null; }
			// This acts only when the request differs from the current state. True on an absent
			// field stores false, which is the getter's default; false on a present field clears
			// it to null.
			set { if (value == (_unload == null)) _unload = value ? unload : (bool?)null; }
		}
		private bool ShouldSerializeunload()
		{ return unloadSpecified; }
		private void Resetunload()
		{ unloadSpecified = false; }

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

}
