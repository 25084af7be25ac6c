/*
 * Defines a protobuf-net message holding a repeated list of GameThingInfo entries, three optional
 * strings (titleLocKey, descLocKey and buttonLocKey) and an optional nested MemCurrency. The
 * strings use nullable presence: an unset string reads as "" and the ShouldSerialize methods keep
 * it off the wire. The nested message is absent simply when it is null. Unknown members are kept
 * in the extension object, so a re-serialized message still carries them.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace net.velmevel.proto
{
	[global::ProtoBuf.ProtoContract(Name = @"IronSourceRewarded")]
	[global::System.Serializable]
	public class IronSourceRewarded : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Never null and has no setter, so callers fill it with Add. Deserialization appends into
		/// it, so reusing an instance for a second read merges both lists.
		/// </summary>
		private readonly global::System.Collections.Generic.List<GameThingInfo> _things = new global::System.Collections.Generic.List<GameThingInfo>();
		private string _titleLocKey;
		private string _descLocKey;
		private MemCurrency _currency = null;
		private string _buttonLocKey;

		private global::ProtoBuf.IExtension extensionObject;

		public IronSourceRewarded()
		{
		}

		/// <summary>
		/// Each GameThingInfo goes out as its own length-delimited nested message under member 1.
		/// An empty list writes nothing.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, Name = @"things", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<GameThingInfo> things {
			get { return _things; }
		}

		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"titleLocKey", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string titleLocKey {
			get { return _titleLocKey ?? ""; }
			set { _titleLocKey = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool titleLocKeySpecified {
			get { return _titleLocKey != null; }
			// Setting true on an unset key stores "", so an empty titleLocKey is written. Setting
			// false drops it, and same-state requests are ignored.
			set { if (value == (_titleLocKey == null)) _titleLocKey = value ? titleLocKey : null; }
		}
		private bool ShouldSerializetitleLocKey()
		{ return titleLocKeySpecified; }
		private void ResettitleLocKey()
		{ titleLocKeySpecified = false; }

		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"descLocKey", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string descLocKey {
			get { return _descLocKey ?? ""; }
			set { _descLocKey = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool descLocKeySpecified {
			get { return _descLocKey != null; }
			set { if (value == (_descLocKey == null)) _descLocKey = value ? descLocKey : null; }
		}
		private bool ShouldSerializedescLocKey()
		{ return descLocKeySpecified; }
		private void ResetdescLocKey()
		{ descLocKeySpecified = false; }

		/// <summary>
		/// DefaultValue(null) marks null as the default, and a null currency is left out of the
		/// message entirely.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"currency", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public MemCurrency currency {
			get { return _currency; }
			set { _currency = value; }
		}

		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"buttonLocKey", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string buttonLocKey {
			get { return _buttonLocKey ?? ""; }
			set { _buttonLocKey = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool buttonLocKeySpecified {
			get { return _buttonLocKey != null; }
			set { if (value == (_buttonLocKey == null)) _buttonLocKey = value ? buttonLocKey : null; }
		}
		private bool ShouldSerializebuttonLocKey()
		{ return buttonLocKeySpecified; }
		private void ResetbuttonLocKey()
		{ buttonLocKeySpecified = false; }

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

}
