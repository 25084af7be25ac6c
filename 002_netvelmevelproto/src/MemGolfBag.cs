/*
 * Models a bag as a protobuf-net message that nests one optional MemClubInfo, repeated
 * MemBoostInfo and MemSpellInfo entries, two optional slot counts and two repeated string lists.
 * The nested message and the scalar fields track presence through null. The four lists are created
 * up front, exposed without setters and filled in place when reading. Nothing here checks list
 * lengths against the slot counts.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace net.velmevel.proto
{
	[global::ProtoBuf.ProtoContract(Name = @"MemGolfBag")]
	[global::System.Serializable]
	public class MemGolfBag : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// A null club means tag 1 is absent. The property hands out this same instance, so changes
		/// made through it show up in the bag.
		/// </summary>
		private MemClubInfo _clubInfo = null;
		private readonly global::System.Collections.Generic.List<MemBoostInfo> _boostInfo = new global::System.Collections.Generic.List<MemBoostInfo>();
		private readonly global::System.Collections.Generic.List<MemSpellInfo> _spellInfo = new global::System.Collections.Generic.List<MemSpellInfo>();
		/// <summary>
		/// This is null until set, and boostSlots then reads 0. boostSlotsSpecified distinguishes
		/// that case from a slot count of 0 that was actually sent.
		/// </summary>
		private int? _boostSlots;
		private int? _spellSlots;
		/// <summary>
		/// Each plain string becomes one tag-6 record on the wire. Duplicates and order are kept
		/// exactly as added.
		/// </summary>
		private readonly global::System.Collections.Generic.List<string> _equippedBoostList = new global::System.Collections.Generic.List<string>();
		private readonly global::System.Collections.Generic.List<string> _equippedSpellList = new global::System.Collections.Generic.List<string>();

		private global::ProtoBuf.IExtension extensionObject;

		public MemGolfBag()
		{
		}

		/// <summary>
		/// DefaultValue(null) marks null as the default for component-model tools. protobuf-net
		/// itself simply skips a null nested message.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"clubInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public MemClubInfo clubInfo {
			get { return _clubInfo; }
			set { _clubInfo = value; }
		}

		[global::ProtoBuf.ProtoMember(2, Name = @"boostInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<MemBoostInfo> boostInfo {
			get { return _boostInfo; }
		}

		[global::ProtoBuf.ProtoMember(3, Name = @"spellInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<MemSpellInfo> spellInfo {
			get { return _spellInfo; }
		}

		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"boostSlots", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int boostSlots {
			get { return _boostSlots ?? default(int); }
			set { _boostSlots = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool boostSlotsSpecified {
			get { return _boostSlots != null; }
			set { if (value == (_boostSlots == null)) _boostSlots = value ? boostSlots : (int?)null; }
		}
		private bool ShouldSerializeboostSlots()
		{ return boostSlotsSpecified; }
		private void ResetboostSlots()
		{ boostSlotsSpecified = false; }

		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"spellSlots", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int spellSlots {
			get { return _spellSlots ?? default(int); }
			set { _spellSlots = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool spellSlotsSpecified {
			get { return _spellSlots != null; }
			set { if (value == (_spellSlots == null)) _spellSlots = value ? spellSlots : (int?)null; }
		}
		private bool ShouldSerializespellSlots()
		{ return spellSlotsSpecified; }
		private void ResetspellSlots()
		{ spellSlotsSpecified = false; }

		[global::ProtoBuf.ProtoMember(6, Name = @"equippedBoostList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<string> equippedBoostList {
			get { return _equippedBoostList; }
		}

		[global::ProtoBuf.ProtoMember(7, Name = @"equippedSpellList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<string> equippedSpellList {
			get { return _equippedSpellList; }
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

}
