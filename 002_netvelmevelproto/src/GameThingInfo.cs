/*
 * Defines a protobuf-net message pairing a GameThing kind with a count and a string key, each
 * optional and stored as nullable. Unset fields read as Gold, 0 and "" respectively. The Specified
 * properties are the only way to tell those defaults from values a sender really set. The lists in
 * IronSourceRewarded and MasteryReward hold instances of this type.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace net.velmevel.proto
{
	[global::ProtoBuf.ProtoContract(Name = @"GameThingInfo")]
	[global::System.Serializable]
	public class GameThingInfo : global::ProtoBuf.IExtensible
	{
		private GameThing? _thing;
		private int? _count;
		private string _key;

		private global::ProtoBuf.IExtension extensionObject;

		public GameThingInfo()
		{
		}

		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"thing", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public GameThing thing {
			// GameThing 0 is Gold and also EMPTY, Unknown and NOTHING, so an unset thing and an
			// explicit Gold both read as 0 here.
			get { return _thing ?? default(GameThing); }
			set { _thing = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool thingSpecified {
			get { return _thing != null; }
			set { if (value == (_thing == null)) _thing = value ? thing : (GameThing?)null; }
		}
		private bool ShouldSerializething()
		{ return thingSpecified; }
		private void Resetthing()
		{ thingSpecified = false; }

		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int count {
			get { return _count ?? default(int); }
			// Any assignment marks count present, including 0. The type allows negatives, which
			// travel as ten-byte varints.
			set { _count = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool countSpecified {
			get { return _count != null; }
			set { if (value == (_count == null)) _count = value ? count : (int?)null; }
		}
		private bool ShouldSerializecount()
		{ return countSpecified; }
		private void Resetcount()
		{ countSpecified = false; }

		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"key", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string key {
			get { return _key ?? ""; }
			set { _key = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool keySpecified {
			get { return _key != null; }
			set { if (value == (_key == null)) _key = value ? key : null; }
		}
		private bool ShouldSerializekey()
		{ return keySpecified; }
		private void Resetkey()
		{ keySpecified = false; }

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

}
