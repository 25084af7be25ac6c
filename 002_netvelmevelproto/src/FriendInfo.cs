/*
 * Defines a protobuf-net message with four optional fields, numbered 1 to 4. Each field is kept in
 * a nullable backing field, so an unset field differs from one set to its default. Getters return
 * "" or the type default when a field is unset, and the Specified properties read and toggle
 * presence. The private ShouldSerialize methods let the serializer skip absent fields, and unknown
 * fields read from the wire are kept in the extension object.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace net.velmevel.proto
{
	[global::ProtoBuf.ProtoContract(Name = @"FriendInfo")]
	[global::System.Serializable]
	public class FriendInfo : global::ProtoBuf.IExtensible
	{
		private string _userId;
		private string _name;
		private PlayerState? _state;
		private string _avatar;

		private global::ProtoBuf.IExtension extensionObject;

		public FriendInfo()
		{
		}

		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"userId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string userId {
			get { return _userId ?? ""; }
			set { _userId = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool userIdSpecified {
			get { return _userId != null; }
			// Changes state only when the request differs from the current one. If _userId is
			// null, setting true stores the getter's "", so the field becomes present and empty.
			// Setting false nulls it, and a repeated call does nothing.
			set { if (value == (_userId == null)) _userId = value ? userId : null; }
		}
		private bool ShouldSerializeuserId()
		{ return userIdSpecified; }
		private void ResetuserId()
		{ userIdSpecified = false; }

		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string name {
			get { return _name ?? ""; }
			set { _name = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool nameSpecified {
			get { return _name != null; }
			set { if (value == (_name == null)) _name = value ? name : null; }
		}
		private bool ShouldSerializename()
		{ return nameSpecified; }
		private void Resetname()
		{ nameSpecified = false; }

		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PlayerState state {
			// An unset state reads as default(PlayerState), the enum's 0 value, so only
			// stateSpecified tells it apart from an explicit 0.
			get { return _state ?? default(PlayerState); }
			set { _state = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool stateSpecified {
			get { return _state != null; }
			set { if (value == (_state == null)) _state = value ? state : (PlayerState?)null; }
		}
		private bool ShouldSerializestate()
		{ return stateSpecified; }
		private void Resetstate()
		{ stateSpecified = false; }

		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"avatar", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string avatar {
			get { return _avatar ?? ""; }
			set { _avatar = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool avatarSpecified {
			get { return _avatar != null; }
			set { if (value == (_avatar == null)) _avatar = value ? avatar : null; }
		}
		private bool ShouldSerializeavatar()
		{ return avatarSpecified; }
		private void Resetavatar()
		{ avatarSpecified = false; }

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

}
