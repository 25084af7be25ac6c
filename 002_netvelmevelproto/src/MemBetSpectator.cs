/*
 * Defines a protobuf-net message describing one spectator's bet, numbered 1 to 7. It has two
 * optional strings (userId, selectId), two optional ints (amount, totalCurrency), two optional
 * bools (receivedReward, bAutoBet) and an optional float betBonusRate. Every field is backed by a
 * nullable, so getters return "", 0, false or 0f when unset. The Specified properties read and
 * toggle presence, and ShouldSerialize lets the serializer omit unset members. Unknown members are
 * kept in the extension object.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace net.velmevel.proto
{
	[global::ProtoBuf.ProtoContract(Name = @"MemBetSpectator")]
	[global::System.Serializable]
	public class MemBetSpectator : global::ProtoBuf.IExtensible
	{
		private string _userId;
		private string _selectId;
		private int? _amount;
		private bool? _receivedReward;
		private int? _totalCurrency;
		private bool? _bAutoBet;
		/// <summary>
		/// Stored as float?, so even NaN or 0f counts as present once assigned. Only null means
		/// absent.
		/// </summary>
		private float? _betBonusRate;

		private global::ProtoBuf.IExtension extensionObject;

		public MemBetSpectator()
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
			// Switching presence on for an unset userId stores "" through the getter, so an empty
			// userId is sent. Switching it off nulls the field, and requests matching the current
			// state do nothing.
			set { if (value == (_userId == null)) _userId = value ? userId : null; }
		}
		private bool ShouldSerializeuserId()
		{ return userIdSpecified; }
		private void ResetuserId()
		{ userIdSpecified = false; }

		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"selectId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string selectId {
			get { return _selectId ?? ""; }
			set { _selectId = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool selectIdSpecified {
			get { return _selectId != null; }
			set { if (value == (_selectId == null)) _selectId = value ? selectId : null; }
		}
		private bool ShouldSerializeselectId()
		{ return selectIdSpecified; }
		private void ResetselectId()
		{ selectIdSpecified = false; }

		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"amount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int amount {
			get { return _amount ?? default(int); }
			// Any assignment, even 0, marks amount present, and amountSpecified = false removes
			// it. Negative values are varint encoded in ten bytes.
			set { _amount = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool amountSpecified {
			get { return _amount != null; }
			set { if (value == (_amount == null)) _amount = value ? amount : (int?)null; }
		}
		private bool ShouldSerializeamount()
		{ return amountSpecified; }
		private void Resetamount()
		{ amountSpecified = false; }

		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"receivedReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool receivedReward {
			// Reads false when unset, so receivedReward alone can't show whether false was
			// actually sent. Check receivedRewardSpecified.
			get { return _receivedReward ?? default(bool); }
			set { _receivedReward = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool receivedRewardSpecified {
			get { return _receivedReward != null; }
			set { if (value == (_receivedReward == null)) _receivedReward = value ? receivedReward : (bool?)null; }
		}
		private bool ShouldSerializereceivedReward()
		{ return receivedRewardSpecified; }
		private void ResetreceivedReward()
		{ receivedRewardSpecified = false; }

		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"totalCurrency", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int totalCurrency {
			get { return _totalCurrency ?? default(int); }
			set { _totalCurrency = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool totalCurrencySpecified {
			get { return _totalCurrency != null; }
			set { if (value == (_totalCurrency == null)) _totalCurrency = value ? totalCurrency : (int?)null; }
		}
		private bool ShouldSerializetotalCurrency()
		{ return totalCurrencySpecified; }
		private void ResettotalCurrency()
		{ totalCurrencySpecified = false; }

		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"bAutoBet", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool bAutoBet {
			get { return _bAutoBet ?? default(bool); }
			set { _bAutoBet = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool bAutoBetSpecified {
			get { return _bAutoBet != null; }
			set { if (value == (_bAutoBet == null)) _bAutoBet = value ? bAutoBet : (bool?)null; }
		}
		private bool ShouldSerializebAutoBet()
		{ return bAutoBetSpecified; }
		private void ResetbAutoBet()
		{ bAutoBetSpecified = false; }

		/// <summary>
		/// FixedSize writes the float as four little-endian bytes rather than a varint, so every
		/// present betBonusRate costs the same on the wire.
		/// </summary>
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"betBonusRate", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float betBonusRate {
			get { return _betBonusRate ?? default(float); }
			set { _betBonusRate = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool betBonusRateSpecified {
			get { return _betBonusRate != null; }
			set { if (value == (_betBonusRate == null)) _betBonusRate = value ? betBonusRate : (float?)null; }
		}
		private bool ShouldSerializebetBonusRate()
		{ return betBonusRateSpecified; }
		private void ResetbetBonusRate()
		{ betBonusRateSpecified = false; }

		/// <summary>
		/// With createIfMissing false this may return null when no unknown fields were read.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

}
