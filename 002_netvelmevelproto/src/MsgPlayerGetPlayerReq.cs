/*
 * Request message naming a user by string id plus four optional bool flags, as fields 1 to 5. Each
 * field has a nullable backing store and a getter that falls back to an empty string or false.
 * Each also has a Specified property that reports or toggles presence, and ShouldSerialize/Reset
 * methods that protobuf-net and component-model tooling call to skip or clear the field. Only
 * fields whose backing value is non-null are written, so an unset flag and a flag set to false
 * differ on the wire.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace net.velmevel.proto
{
	[global::ProtoBuf.ProtoContract(Name = @"MsgPlayerGetPlayerReq")]
	[global::System.Serializable]
	public class MsgPlayerGetPlayerReq : global::ProtoBuf.IExtensible
	{
		private string _userId;
		private bool? _info;
		private bool? _stats;
		private bool? _golfBag;
		private bool? _chests;

		private global::ProtoBuf.IExtension extensionObject;

		public MsgPlayerGetPlayerReq()
		{
		}

		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"userId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string userId {
			// Null counts as absent and reads back as an empty string; assigning any non-null
			// string, including an empty one, marks the field present.
			get { return _userId ?? ""; }
			set { _userId = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool userIdSpecified {
			get { return _userId != null; }
			// With _userId null, setting true stores the getter's fallback so the field becomes
			// present; setting false discards the stored id.
			set { if (value == (_userId == null)) _userId = value ? userId : null; }
		}
		private bool ShouldSerializeuserId()
		{ return userIdSpecified; }
		private void ResetuserId()
		{ userIdSpecified = false; }

		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool info {
			// Reads false both when unset and when explicitly false; infoSpecified separates the
			// two cases.
			get { return _info ?? default(bool); }
			set { _info = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool infoSpecified {
			get { return _info != null; }
			// Example: with _info null, infoSpecified = true stores false; with _info true,
			// infoSpecified = false clears it to null; setting the same presence again changes
			// nothing.
			set { if (value == (_info == null)) _info = value ? info : (bool?)null; }
		}
		private bool ShouldSerializeinfo()
		{ return infoSpecified; }
		private void Resetinfo()
		{ infoSpecified = false; }

		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"stats", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool stats {
			get { return _stats ?? default(bool); }
			set { _stats = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool statsSpecified {
			get { return _stats != null; }
			set { if (value == (_stats == null)) _stats = value ? stats : (bool?)null; }
		}
		private bool ShouldSerializestats()
		{ return statsSpecified; }
		private void Resetstats()
		{ statsSpecified = false; }

		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"golfBag", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool golfBag {
			get { return _golfBag ?? default(bool); }
			set { _golfBag = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool golfBagSpecified {
			get { return _golfBag != null; }
			set { if (value == (_golfBag == null)) _golfBag = value ? golfBag : (bool?)null; }
		}
		private bool ShouldSerializegolfBag()
		{ return golfBagSpecified; }
		private void ResetgolfBag()
		{ golfBagSpecified = false; }

		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"chests", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool chests {
			// Uses the same presence scheme as the other flags; Resetchests routes through
			// chestsSpecified, so it clears the value only when one is set.
			get { return _chests ?? default(bool); }
			set { _chests = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool chestsSpecified {
			get { return _chests != null; }
			set { if (value == (_chests == null)) _chests = value ? chests : (bool?)null; }
		}
		private bool ShouldSerializechests()
		{ return chestsSpecified; }
		private void Resetchests()
		{ chestsSpecified = false; }

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

}
