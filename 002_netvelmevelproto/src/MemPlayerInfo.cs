/*
 * Bundles a player's profile as one protobuf-net message of fifteen optional fields under tags 1
 * to 15: four strings (name, avatarName, characterId, userMessage) and eleven integers. Every
 * field repeats one pattern: a nullable backing field, a getter that returns "" or 0 when unset,
 * and a setter that marks the field present. A Specified flag mirrors whether the backing field is
 * null, and the ShouldSerialize and Reset hooks go through that flag. Only present fields are
 * written, so a partly filled instance yields a short message, and unknown incoming tags survive
 * in the extension object.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace net.velmevel.proto
{
	[global::ProtoBuf.ProtoContract(Name = @"MemPlayerInfo")]
	[global::System.Serializable]
	public class MemPlayerInfo : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Null here, as in every backing field below, means the value was never set or never
		/// received. The public property hides that by returning a default.
		/// </summary>
		private string _name;
		private int? _level;
		private string _avatarName;
		/// <summary>
		/// characterId and avatarName are separate strings. Setting one never touches the other or
		/// its presence flag.
		/// </summary>
		private string _characterId;
		/// <summary>
		/// The integer fields are independent of each other. Nothing in this class derives score,
		/// rank or levels from xp or points.
		/// </summary>
		private int? _score;
		private int? _xp;
		private int? _vipPoints;
		private int? _rank;
		private int? _socialPoint;
		private int? _skillPoint;
		private string _userMessage;
		private int? _liveGames;
		private int? _socialLevel;
		private int? _hearts;
		private int? _numberOfBets;

		private global::ProtoBuf.IExtension extensionObject;

		public MemPlayerInfo()
		{
		}

		/// <summary>
		/// Tag 1 is the wire identity of name, and the Name in the attribute is only a label.
		/// Renaming the property keeps binary compatibility, but changing the number does not.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string name {
			get { return _name ?? ""; }
			set { _name = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool nameSpecified {
			get { return _name != null; }
			// Passing true on an unset name stores "", so an empty name is written, and passing
			// false clears it. When the requested state already holds, the call does nothing and
			// keeps the current text.
			set { if (value == (_name == null)) _name = value ? name : null; }
		}
		/// <summary>
		/// The serializer asks this before writing tag 1. Because it returns the Specified flag, an
		/// assigned "" is sent while a null name is skipped.
		/// </summary>
		private bool ShouldSerializename()
		{ return nameSpecified; }
		/// <summary>
		/// Reset clears presence the same way as assigning false to nameSpecified, leaving the
		/// field null.
		/// </summary>
		private void Resetname()
		{ nameSpecified = false; }

		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int level {
			get { return _level ?? default(int); }
			set { _level = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool levelSpecified {
			get { return _level != null; }
			// Setting this to true keeps an existing level, so 12 stays 12. Only on an unset level
			// does it store 0.
			set { if (value == (_level == null)) _level = value ? level : (int?)null; }
		}
		private bool ShouldSerializelevel()
		{ return levelSpecified; }
		private void Resetlevel()
		{ levelSpecified = false; }

		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"avatarName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string avatarName {
			get { return _avatarName ?? ""; }
			set { _avatarName = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool avatarNameSpecified {
			get { return _avatarName != null; }
			set { if (value == (_avatarName == null)) _avatarName = value ? avatarName : null; }
		}
		private bool ShouldSerializeavatarName()
		{ return avatarNameSpecified; }
		private void ResetavatarName()
		{ avatarNameSpecified = false; }

		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"characterId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string characterId {
			get { return _characterId ?? ""; }
			set { _characterId = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool characterIdSpecified {
			get { return _characterId != null; }
			set { if (value == (_characterId == null)) _characterId = value ? characterId : null; }
		}
		private bool ShouldSerializecharacterId()
		{ return characterIdSpecified; }
		private void ResetcharacterId()
		{ characterIdSpecified = false; }

		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int score {
			// score reads 0 when absent. A sum of scores over players comes out the same whether a
			// field was missing or was 0, so use scoreSpecified where that matters.
			get { return _score ?? default(int); }
			set { _score = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool scoreSpecified {
			get { return _score != null; }
			set { if (value == (_score == null)) _score = value ? score : (int?)null; }
		}
		private bool ShouldSerializescore()
		{ return scoreSpecified; }
		private void Resetscore()
		{ scoreSpecified = false; }

		/// <summary>
		/// xp values from 2,097,152 upward need four varint bytes, and values up to the int limit
		/// fit in five.
		/// </summary>
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"xp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int xp {
			get { return _xp ?? default(int); }
			set { _xp = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool xpSpecified {
			get { return _xp != null; }
			set { if (value == (_xp == null)) _xp = value ? xp : (int?)null; }
		}
		private bool ShouldSerializexp()
		{ return xpSpecified; }
		private void Resetxp()
		{ xpSpecified = false; }

		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"vipPoints", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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

		/// <summary>
		/// rank is written as a TwosComplement varint: rank 1 costs one byte, rank 300 costs two,
		/// and a negative rank costs ten.
		/// </summary>
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int rank {
			get { return _rank ?? default(int); }
			set { _rank = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool rankSpecified {
			get { return _rank != null; }
			set { if (value == (_rank == null)) _rank = value ? rank : (int?)null; }
		}
		private bool ShouldSerializerank()
		{ return rankSpecified; }
		private void Resetrank()
		{ rankSpecified = false; }

		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"socialPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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

		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"skillPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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

		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"userMessage", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string userMessage {
			// userMessage falls back to "" like the other strings, so code reading this getter
			// never sees null.
			get { return _userMessage ?? ""; }
			set { _userMessage = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool userMessageSpecified {
			get { return _userMessage != null; }
			set { if (value == (_userMessage == null)) _userMessage = value ? userMessage : null; }
		}
		private bool ShouldSerializeuserMessage()
		{ return userMessageSpecified; }
		private void ResetuserMessage()
		{ userMessageSpecified = false; }

		/// <summary>
		/// liveGames is written only when set. If a sender omits it, liveGames reads 0 on the
		/// receiving side after a fresh parse.
		/// </summary>
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"liveGames", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int liveGames {
			get { return _liveGames ?? default(int); }
			set { _liveGames = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool liveGamesSpecified {
			get { return _liveGames != null; }
			set { if (value == (_liveGames == null)) _liveGames = value ? liveGames : (int?)null; }
		}
		private bool ShouldSerializeliveGames()
		{ return liveGamesSpecified; }
		private void ResetliveGames()
		{ liveGamesSpecified = false; }

		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"socialLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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

		[global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"hearts", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int hearts {
			// hearts is a plain counter here. The class accepts any int, including negatives,
			// without bounds checks.
			get { return _hearts ?? default(int); }
			set { _hearts = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool heartsSpecified {
			get { return _hearts != null; }
			set { if (value == (_hearts == null)) _hearts = value ? hearts : (int?)null; }
		}
		private bool ShouldSerializehearts()
		{ return heartsSpecified; }
		private void Resethearts()
		{ heartsSpecified = false; }

		[global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"numberOfBets", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int numberOfBets {
			get { return _numberOfBets ?? default(int); }
			set { _numberOfBets = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool numberOfBetsSpecified {
			get { return _numberOfBets != null; }
			// Marking numberOfBets present while it is unset stores 0, which is then sent as an
			// explicit zero.
			set { if (value == (_numberOfBets == null)) _numberOfBets = value ? numberOfBets : (int?)null; }
		}
		private bool ShouldSerializenumberOfBets()
		{ return numberOfBetsSpecified; }
		private void ResetnumberOfBets()
		{ numberOfBetsSpecified = false; }

		/// <summary>
		/// Tags this class does not declare are kept here after reading and written out again when
		/// this object is serialized. Passing a MemPlayerInfo along therefore does not drop them.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

}
