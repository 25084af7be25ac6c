/*
 * Holds a push event as a protobuf-net message with three optional fields, numbered 1 to 3: a
 * PushEventType, a nested IronSourceRewarded message, and a follow-me count. Each of the two
 * scalars is stored in a nullable where null means unset. Its getter turns null into 0, its
 * Specified flag reports or toggles presence, and its ShouldSerialize method returns that flag, so
 * a field that was never set is left out when writing.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace net.velmevel.proto
{
	[global::ProtoBuf.ProtoContract(Name = @"PushEvent")]
	[global::System.Serializable]
	public class PushEvent : global::ProtoBuf.IExtensible
	{
		private PushEventType? _type;
		private IronSourceRewarded _ironSourceRewarded = null;
		private int? _followMeQuantity;

		/// <summary>
		/// Created on demand through GetExtensionObject when createIfMissing is true. It holds
		/// fields that were read but are not declared here, so they are not lost.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;

		public PushEvent()
		{
		}

		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PushEventType type {
			get { return _type ?? default(PushEventType); }
			set { _type = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool typeSpecified {
			get { return _type != null; }
			// Only a change of presence does anything. Setting true on an unset field stores the
			// getter's current value, so the type becomes a present NONE (0). Setting false on a
			// set field clears it to null. Setting true when already set, or false when already
			// unset, leaves the field as it is.
			set { if (value == (_type == null)) _type = value ? type : (PushEventType?)null; }
		}
		private bool ShouldSerializetype()
		{ return typeSpecified; }
		private void Resettype()
		{ typeSpecified = false; }

		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"ironSourceRewarded", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public IronSourceRewarded ironSourceRewarded {
			get { return _ironSourceRewarded; }
			set { _ironSourceRewarded = value; }
		}

		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"followMeQuantity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int followMeQuantity {
			get { return _followMeQuantity ?? default(int); }
			set { _followMeQuantity = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool followMeQuantitySpecified {
			get { return _followMeQuantity != null; }
			set { if (value == (_followMeQuantity == null)) _followMeQuantity = value ? followMeQuantity : (int?)null; }
		}
		private bool ShouldSerializefollowMeQuantity()
		{ return followMeQuantitySpecified; }
		private void ResetfollowMeQuantity()
		{ followMeQuantitySpecified = false; }

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

}
