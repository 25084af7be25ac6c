/*
 * Carries seven optional player counters as a protobuf-net message with fields numbered 1 to 7.
 * Each counter lives in a nullable backing field, so "never set" and "set to 0" stay apart. The
 * int property reads 0 for both, while the Specified property and the ShouldSerialize method
 * report presence, and protobuf-net writes only present fields. Fields this contract does not map
 * are held in the extension object, so a read followed by a write keeps them.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace net.velmevel.proto
{
	[global::ProtoBuf.ProtoContract(Name = @"MemPlayerStats")]
	[global::System.Serializable]
	public class MemPlayerStats : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Null means absent; any value, 0 included, means present and is written. Every accessor
		/// below goes through these fields.
		/// </summary>
		private int? _gamesWon;
		private int? _gamesLost;
		private int? _tournamentsWon;
		private int? _currentWinStreak;
		private int? _longestWinStreak;
		private int? _gamesUnderPar;
		private int? _holesInOne;

		/// <summary>
		/// Filled on demand by protobuf-net's Extensible helper with unmapped fields read from the
		/// wire; it stays null until such a field arrives or one is requested with createIfMissing.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;

		public MemPlayerStats()
		{
		}

		/// <summary>
		/// TwosComplement writes a plain varint: a count of 100 takes one byte and 300 takes two,
		/// but a negative value is sign-extended and takes ten.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"gamesWon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int gamesWon {
			// An absent counter reads as 0, so use gamesWonSpecified to tell an unset counter from
			// a zero one.
			get { return _gamesWon ?? default(int); }
			set { _gamesWon = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool gamesWonSpecified {
			get { return _gamesWon != null; }
			// Acts only when the request differs from the current state. On a fresh object,
			// setting true finds _gamesWon null and stores gamesWon, which is 0, so the field
			// becomes present with 0. Setting true again does nothing, and setting false then
			// returns it to null.
			set { if (value == (_gamesWon == null)) _gamesWon = value ? gamesWon : (int?)null; }
		}
		/// <summary>
		/// protobuf-net finds ShouldSerialize methods by name, so this private method still decides
		/// whether field 1 is written.
		/// </summary>
		private bool ShouldSerializegamesWon()
		{ return gamesWonSpecified; }
		/// <summary>
		/// Clears presence through the Specified setter, so it does nothing on an absent field.
		/// </summary>
		private void ResetgamesWon()
		{ gamesWonSpecified = false; }

		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"gamesLost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int gamesLost {
			get { return _gamesLost ?? default(int); }
			set { _gamesLost = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool gamesLostSpecified {
			get { return _gamesLost != null; }
			set { if (value == (_gamesLost == null)) _gamesLost = value ? gamesLost : (int?)null; }
		}
		private bool ShouldSerializegamesLost()
		{ return gamesLostSpecified; }
		private void ResetgamesLost()
		{ gamesLostSpecified = false; }

		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"tournamentsWon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int tournamentsWon {
			get { return _tournamentsWon ?? default(int); }
			set { _tournamentsWon = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool tournamentsWonSpecified {
			get { return _tournamentsWon != null; }
			set { if (value == (_tournamentsWon == null)) _tournamentsWon = value ? tournamentsWon : (int?)null; }
		}
		private bool ShouldSerializetournamentsWon()
		{ return tournamentsWonSpecified; }
		private void ResettournamentsWon()
		{ tournamentsWonSpecified = false; }

		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"currentWinStreak", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int currentWinStreak {
			get { return _currentWinStreak ?? default(int); }
			set { _currentWinStreak = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool currentWinStreakSpecified {
			get { return _currentWinStreak != null; }
			set { if (value == (_currentWinStreak == null)) _currentWinStreak = value ? currentWinStreak : (int?)null; }
		}
		private bool ShouldSerializecurrentWinStreak()
		{ return currentWinStreakSpecified; }
		private void ResetcurrentWinStreak()
		{ currentWinStreakSpecified = false; }

		/// <summary>
		/// Nothing in this class relates this value to currentWinStreak; each counter is set and
		/// serialized on its own.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"longestWinStreak", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int longestWinStreak {
			get { return _longestWinStreak ?? default(int); }
			set { _longestWinStreak = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool longestWinStreakSpecified {
			get { return _longestWinStreak != null; }
			set { if (value == (_longestWinStreak == null)) _longestWinStreak = value ? longestWinStreak : (int?)null; }
		}
		private bool ShouldSerializelongestWinStreak()
		{ return longestWinStreakSpecified; }
		private void ResetlongestWinStreak()
		{ longestWinStreakSpecified = false; }

		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"gamesUnderPar", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int gamesUnderPar {
			get { return _gamesUnderPar ?? default(int); }
			set { _gamesUnderPar = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool gamesUnderParSpecified {
			get { return _gamesUnderPar != null; }
			set { if (value == (_gamesUnderPar == null)) _gamesUnderPar = value ? gamesUnderPar : (int?)null; }
		}
		private bool ShouldSerializegamesUnderPar()
		{ return gamesUnderParSpecified; }
		private void ResetgamesUnderPar()
		{ gamesUnderParSpecified = false; }

		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"holesInOne", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int holesInOne {
			get { return _holesInOne ?? default(int); }
			set { _holesInOne = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool holesInOneSpecified {
			get { return _holesInOne != null; }
			set { if (value == (_holesInOne == null)) _holesInOne = value ? holesInOne : (int?)null; }
		}
		private bool ShouldSerializeholesInOne()
		{ return holesInOneSpecified; }
		private void ResetholesInOne()
		{ holesInOneSpecified = false; }

		/// <summary>
		/// Passing the field by ref lets protobuf-net create and store the extension object on
		/// first need; with createIfMissing false it returns the current value, which may be null.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

}
