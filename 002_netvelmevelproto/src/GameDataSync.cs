/*
 * Defines a protobuf-net sync message with a repeated list of ints, seven optional scalars and one
 * optional nested MemGeneralInventory, numbered 1 to 9. Each scalar lives in a nullable field: its
 * getter returns 0 or false when unset, and its Specified property reports and toggles presence.
 * ShouldSerialize makes the serializer write only the members that were set. A receiver must check
 * the Specified flags to learn which values were actually sent, because an absent level and a
 * level of 0 read the same.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace net.velmevel.proto
{
	[global::ProtoBuf.ProtoContract(Name = @"GameDataSync")]
	[global::System.Serializable]
	public class GameDataSync : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Read-only and created up front, so it is never null. The deserializer appends each
		/// received entry to this same list, so deserializing into an instance that already holds
		/// values adds to them rather than replacing them.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _currencies = new global::System.Collections.Generic.List<int>();
		private int? _level;
		private int? _vipPoints;
		private bool? _newMail;
		private int? _socialLevel;
		private int? _socialPoint;
		private int? _skillPoint;
		private bool? _needUpdateIneventory;
		private MemGeneralInventory _generalIneventory = null;

		private global::ProtoBuf.IExtension extensionObject;

		public GameDataSync()
		{
		}

		/// <summary>
		/// Repeated ints have no Specified flag, and an empty list writes nothing. TwosComplement
		/// writes plain varints, so a negative entry costs ten bytes on the wire.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, Name = @"currencies", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> currencies {
			get { return _currencies; }
		}

		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int level {
			get { return _level ?? default(int); }
			// Any assignment, even of 0, marks level present, so it will be written. Use
			// levelSpecified = false to drop it again.
			set { _level = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool levelSpecified {
			get { return _level != null; }
			// Acts only when the request flips presence. Setting true on an unset level stores 0
			// and marks it present, setting false nulls it, and repeating the current state
			// changes nothing.
			set { if (value == (_level == null)) _level = value ? level : (int?)null; }
		}
		/// <summary>
		/// protobuf-net finds this by naming convention and consults it before writing member 2.
		/// </summary>
		private bool ShouldSerializelevel()
		{ return levelSpecified; }
		private void Resetlevel()
		{ levelSpecified = false; }

		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"vipPoints", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int vipPoints {
			get { return _vipPoints ?? default(int); }
			set { _vipPoints = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool vipPointsSpecified {
			get { return _vipPoints != null; }
			set { if (value == (_vipPoints == null)) _vipPoints = value ? vipPoints : (int?)null; }
		}
		private bool ShouldSerializevipPoints()
		{ return vipPointsSpecified; }
		private void ResetvipPoints()
		{ vipPointsSpecified = false; }

		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"newMail", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool newMail {
			// Reads false when unset, so a false newMail may mean the sender said false or said
			// nothing. newMailSpecified tells the two apart.
			get { return _newMail ?? default(bool); }
			set { _newMail = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool newMailSpecified {
			get { return _newMail != null; }
			set { if (value == (_newMail == null)) _newMail = value ? newMail : (bool?)null; }
		}
		private bool ShouldSerializenewMail()
		{ return newMailSpecified; }
		private void ResetnewMail()
		{ newMailSpecified = false; }

		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"socialLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int socialLevel {
			get { return _socialLevel ?? default(int); }
			set { _socialLevel = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool socialLevelSpecified {
			get { return _socialLevel != null; }
			set { if (value == (_socialLevel == null)) _socialLevel = value ? socialLevel : (int?)null; }
		}
		private bool ShouldSerializesocialLevel()
		{ return socialLevelSpecified; }
		private void ResetsocialLevel()
		{ socialLevelSpecified = false; }

		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"socialPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int socialPoint {
			get { return _socialPoint ?? default(int); }
			set { _socialPoint = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool socialPointSpecified {
			get { return _socialPoint != null; }
			set { if (value == (_socialPoint == null)) _socialPoint = value ? socialPoint : (int?)null; }
		}
		private bool ShouldSerializesocialPoint()
		{ return socialPointSpecified; }
		private void ResetsocialPoint()
		{ socialPointSpecified = false; }

		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"skillPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int skillPoint {
			get { return _skillPoint ?? default(int); }
			set { _skillPoint = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool skillPointSpecified {
			get { return _skillPoint != null; }
			set { if (value == (_skillPoint == null)) _skillPoint = value ? skillPoint : (int?)null; }
		}
		private bool ShouldSerializeskillPoint()
		{ return skillPointSpecified; }
		private void ResetskillPoint()
		{ skillPointSpecified = false; }

		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"needUpdateIneventory", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool needUpdateIneventory {
			get { return _needUpdateIneventory ?? default(bool); }
			set { _needUpdateIneventory = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool needUpdateIneventorySpecified {
			get { return _needUpdateIneventory != null; }
			set { if (value == (_needUpdateIneventory == null)) _needUpdateIneventory = value ? needUpdateIneventory : (bool?)null; }
		}
		private bool ShouldSerializeneedUpdateIneventory()
		{ return needUpdateIneventorySpecified; }
		private void ResetneedUpdateIneventory()
		{ needUpdateIneventorySpecified = false; }

		/// <summary>
		/// Held by reference: null means absent, and nothing is written for member 9. A non-null
		/// instance is written as a nested message, so any changes made to it after assignment are
		/// what gets sent.
		/// </summary>
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"generalIneventory", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public MemGeneralInventory generalIneventory {
			get { return _generalIneventory; }
			set { _generalIneventory = value; }
		}

		/// <summary>
		/// With createIfMissing false this may return null when no unknown fields were read. With
		/// true it allocates the store on first use.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

}
