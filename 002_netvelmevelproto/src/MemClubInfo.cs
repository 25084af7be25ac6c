/*
 * Describes one club as a protobuf-net message: an id string, a level, a Rarity value, and won and
 * lost game counts, each optional under tags 1 to 5. Reads of unset fields return "", 0 or
 * default(Rarity). The Specified properties report whether a value was actually set or received.
 * ShouldSerialize methods decide which tags are written, and unknown incoming fields are held in
 * the extension object.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace net.velmevel.proto
{
	[global::ProtoBuf.ProtoContract(Name = @"MemClubInfo")]
	[global::System.Serializable]
	public class MemClubInfo : global::ProtoBuf.IExtensible
	{
		private string _clubId;
		private int? _level;
		/// <summary>
		/// This stays null while unset, and the rarity getter then returns default(Rarity), the
		/// enum's zero value. An explicitly stored zero reads back the same way, so use
		/// raritySpecified to tell them apart.
		/// </summary>
		private Rarity? _rarity;
		private int? _gameWon;
		private int? _gameLost;

		private global::ProtoBuf.IExtension extensionObject;

		public MemClubInfo()
		{
		}

		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"clubId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string clubId {
			get { return _clubId ?? ""; }
			set { _clubId = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool clubIdSpecified {
			get { return _clubId != null; }
			// Passing true keeps an existing id and fills in "" only when none is stored. Passing
			// false drops the id, so ShouldSerializeclubId turns false.
			set { if (value == (_clubId == null)) _clubId = value ? clubId : null; }
		}
		private bool ShouldSerializeclubId()
		{ return clubIdSpecified; }
		private void ResetclubId()
		{ clubIdSpecified = false; }

		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int level {
			get { return _level ?? default(int); }
			set { _level = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool levelSpecified {
			get { return _level != null; }
			set { if (value == (_level == null)) _level = value ? level : (int?)null; }
		}
		private bool ShouldSerializelevel()
		{ return levelSpecified; }
		private void Resetlevel()
		{ levelSpecified = false; }

		/// <summary>
		/// With TwosComplement, the enum goes on the wire as its underlying integer, encoded as a
		/// varint.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"rarity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public Rarity rarity {
			get { return _rarity ?? default(Rarity); }
			set { _rarity = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool raritySpecified {
			get { return _rarity != null; }
			set { if (value == (_rarity == null)) _rarity = value ? rarity : (Rarity?)null; }
		}
		private bool ShouldSerializerarity()
		{ return raritySpecified; }
		private void Resetrarity()
		{ raritySpecified = false; }

		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"gameWon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int gameWon {
			get { return _gameWon ?? default(int); }
			set { _gameWon = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool gameWonSpecified {
			get { return _gameWon != null; }
			// Nothing ties gameWon to gameLost. Each has its own presence flag, so a message can
			// carry one without the other.
			set { if (value == (_gameWon == null)) _gameWon = value ? gameWon : (int?)null; }
		}
		private bool ShouldSerializegameWon()
		{ return gameWonSpecified; }
		private void ResetgameWon()
		{ gameWonSpecified = false; }

		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"gameLost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int gameLost {
			get { return _gameLost ?? default(int); }
			set { _gameLost = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool gameLostSpecified {
			get { return _gameLost != null; }
			set { if (value == (_gameLost == null)) _gameLost = value ? gameLost : (int?)null; }
		}
		private bool ShouldSerializegameLost()
		{ return gameLostSpecified; }
		private void ResetgameLost()
		{ gameLostSpecified = false; }

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

}
