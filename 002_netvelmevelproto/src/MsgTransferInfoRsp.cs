/*
 * Serializable protobuf-net contract MsgTransferInfoRsp with an optional string name under tag 1
 * and four optional ints, level, food, gold and gem, under tags 2 to 5. Each value sits in a
 * nullable field that alone decides presence. The getters return "" or 0 when the value is absent,
 * the Specified properties expose the null check, and the ShouldSerialize and Reset methods
 * delegate to them, so only assigned fields are encoded.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace net.velmevel.proto
{
	[global::ProtoBuf.ProtoContract(Name = @"MsgTransferInfoRsp")]
	[global::System.Serializable]
	public class MsgTransferInfoRsp : global::ProtoBuf.IExtensible
	{
		private string _name;
		/// <summary>
		/// The int fields are nullable so an explicit 0 (say, gem = 0) is still written and reads
		/// as present, whereas an untouched field is left off the wire.
		/// </summary>
		private int? _level;
		private int? _food;
		private int? _gold;
		private int? _gem;

		private global::ProtoBuf.IExtension extensionObject;

		public MsgTransferInfoRsp()
		{
		}

		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
		/// TwosComplement encodes these as ordinary varints: values up to 127 fit in one byte, 128
		/// to 16383 in two, and a negative number expands to ten.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int level {
			get { return _level ?? default(int); }
			set { _level = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool levelSpecified {
			get { return _level != null; }
			// For an absent level, setting true stores 0 and makes it present; setting false
			// clears it back to null.
			set { if (value == (_level == null)) _level = value ? level : (int?)null; }
		}
		private bool ShouldSerializelevel()
		{ return levelSpecified; }
		private void Resetlevel()
		{ levelSpecified = false; }

		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"food", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int food {
			get { return _food ?? default(int); }
			set { _food = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool foodSpecified {
			get { return _food != null; }
			set { if (value == (_food == null)) _food = value ? food : (int?)null; }
		}
		private bool ShouldSerializefood()
		{ return foodSpecified; }
		private void Resetfood()
		{ foodSpecified = false; }

		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int gold {
			get { return _gold ?? default(int); }
			set { _gold = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool goldSpecified {
			get { return _gold != null; }
			set { if (value == (_gold == null)) _gold = value ? gold : (int?)null; }
		}
		private bool ShouldSerializegold()
		{ return goldSpecified; }
		private void Resetgold()
		{ goldSpecified = false; }

		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"gem", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int gem {
			get { return _gem ?? default(int); }
			set { _gem = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool gemSpecified {
			get { return _gem != null; }
			set { if (value == (_gem == null)) _gem = value ? gem : (int?)null; }
		}
		private bool ShouldSerializegem()
		{ return gemSpecified; }
		private void Resetgem()
		{ gemSpecified = false; }

		/// <summary>
		/// Unknown tags read during deserialisation are kept in extensionObject, which is created
		/// on demand when createIfMissing is true, so they can be written back out.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

}
