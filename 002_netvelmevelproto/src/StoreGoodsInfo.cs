/*
 * Describes one store offer as a protobuf-net message with six optional fields, numbered 1 to 6:
 * an id string, a nested GameThingInfo, a GameThing currency, and three int values. Each scalar is
 * stored in a nullable or reference backing field where null means unset. Its getter turns null
 * into "" or 0, its Specified flag reports or toggles presence, and its ShouldSerialize method
 * returns that flag, so only fields that were set are written. Fields read from the wire that are
 * not declared here are kept in the extension object.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace net.velmevel.proto
{
	[global::ProtoBuf.ProtoContract(Name = @"StoreGoodsInfo")]
	[global::System.Serializable]
	public class StoreGoodsInfo : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// For every scalar below, null is the only unset state. A value of 0 or "" assigned
		/// through a setter still counts as set.
		/// </summary>
		private string _storeId;
		private GameThingInfo _goods = null;
		private GameThing? _currency;
		private int? _price;
		private int? _stock;
		private int? _priority;

		private global::ProtoBuf.IExtension extensionObject;

		public StoreGoodsInfo()
		{
		}

		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"storeId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string storeId {
			// Both an unset id and an id of "" read as "" here, so only storeIdSpecified tells
			// them apart.
			get { return _storeId ?? ""; }
			set { _storeId = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool storeIdSpecified {
			get { return _storeId != null; }
			// Setting true on an unset id stores "" taken from the getter. Setting false on a set
			// id clears it to null. Any other call changes nothing.
			set { if (value == (_storeId == null)) _storeId = value ? storeId : null; }
		}
		private bool ShouldSerializestoreId()
		{ return storeIdSpecified; }
		private void ResetstoreId()
		{ storeIdSpecified = false; }

		/// <summary>
		/// goods has no Specified flag. A null reference is its only unset state, and
		/// DefaultValue(null) declares that.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"goods", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public GameThingInfo goods {
			get { return _goods; }
			set { _goods = value; }
		}

		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"currency", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public GameThing currency {
			get { return _currency ?? default(GameThing); }
			set { _currency = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool currencySpecified {
			get { return _currency != null; }
			set { if (value == (_currency == null)) _currency = value ? currency : (GameThing?)null; }
		}
		private bool ShouldSerializecurrency()
		{ return currencySpecified; }
		private void Resetcurrency()
		{ currencySpecified = false; }

		/// <summary>
		/// TwosComplement writes price as a plain varint. A price of 100 takes one byte after the
		/// tag, while a negative price such as -1 takes ten bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"price", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int price {
			get { return _price ?? default(int); }
			set { _price = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool priceSpecified {
			get { return _price != null; }
			set { if (value == (_price == null)) _price = value ? price : (int?)null; }
		}
		private bool ShouldSerializeprice()
		{ return priceSpecified; }
		/// <summary>
		/// A Reset method clears presence through the Specified setter. After Resetprice, price
		/// reads 0 and ShouldSerializeprice returns false.
		/// </summary>
		private void Resetprice()
		{ priceSpecified = false; }

		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"stock", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int stock {
			get { return _stock ?? default(int); }
			set { _stock = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool stockSpecified {
			get { return _stock != null; }
			set { if (value == (_stock == null)) _stock = value ? stock : (int?)null; }
		}
		private bool ShouldSerializestock()
		{ return stockSpecified; }
		private void Resetstock()
		{ stockSpecified = false; }

		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"priority", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int priority {
			get { return _priority ?? default(int); }
			set { _priority = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool prioritySpecified {
			get { return _priority != null; }
			set { if (value == (_priority == null)) _priority = value ? priority : (int?)null; }
		}
		private bool ShouldSerializepriority()
		{ return prioritySpecified; }
		private void Resetpriority()
		{ prioritySpecified = false; }

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

}
