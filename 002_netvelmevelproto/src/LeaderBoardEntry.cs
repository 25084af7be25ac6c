/*
 * Defines a protobuf-net message for one ranking row, numbered 1 to 5. It has rank and point as
 * optional ints and name, userid and icon as optional strings. Each is stored as nullable so
 * absence is kept. Getters give 0 or "" when unset, the Specified properties expose and toggle
 * presence, and the ShouldSerialize methods stop the serializer writing unset members. Unknown
 * members are kept in the extension object.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace net.velmevel.proto
{
	[global::ProtoBuf.ProtoContract(Name = @"LeaderBoardEntry")]
	[global::System.Serializable]
	public class LeaderBoardEntry : global::ProtoBuf.IExtensible
	{
		private int? _rank;
		private string _name;
		private int? _point;
		private string _userid;
		private string _icon;

		private global::ProtoBuf.IExtension extensionObject;

		public LeaderBoardEntry()
		{
		}

		/// <summary>
		/// An unset rank reads as 0, the same as an explicit 0. Code that sorts or displays entries
		/// must check rankSpecified when 0 matters.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int rank {
			get { return _rank ?? default(int); }
			set { _rank = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool rankSpecified {
			get { return _rank != null; }
			// Example: with _rank null, rankSpecified = true stores the getter's result 0, so the
			// entry now writes rank 0. rankSpecified = false afterwards nulls it, and a second
			// false changes nothing.
			set { if (value == (_rank == null)) _rank = value ? rank : (int?)null; }
		}
		private bool ShouldSerializerank()
		{ return rankSpecified; }
		private void Resetrank()
		{ rankSpecified = false; }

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

		/// <summary>
		/// Encoded as a varint, so a negative point takes ten bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"point", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int point {
			get { return _point ?? default(int); }
			set { _point = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool pointSpecified {
			get { return _point != null; }
			set { if (value == (_point == null)) _point = value ? point : (int?)null; }
		}
		private bool ShouldSerializepoint()
		{ return pointSpecified; }
		private void Resetpoint()
		{ pointSpecified = false; }

		/// <summary>
		/// Spelled userid here, unlike userId in FriendInfo and MemBetSpectator. The Name on the
		/// contract matches this spelling.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"userid", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string userid {
			get { return _userid ?? ""; }
			set { _userid = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool useridSpecified {
			get { return _userid != null; }
			set { if (value == (_userid == null)) _userid = value ? userid : null; }
		}
		private bool ShouldSerializeuserid()
		{ return useridSpecified; }
		private void Resetuserid()
		{ useridSpecified = false; }

		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string icon {
			get { return _icon ?? ""; }
			set { _icon = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool iconSpecified {
			get { return _icon != null; }
			set { if (value == (_icon == null)) _icon = value ? icon : null; }
		}
		private bool ShouldSerializeicon()
		{ return iconSpecified; }
		private void Reseticon()
		{ iconSpecified = false; }

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

}
