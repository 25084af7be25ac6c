/*
 * Response message bundling thirteen protobuf fields: three repeated lists, one optional
 * ChestInfo, two optional bools, one optional string and six optional ints. Each scalar and string
 * sits in a nullable store so that presence is tracked apart from value. Its getter falls back to
 * false, 0 or an empty string, its Specified property reports or flips presence, and
 * ShouldSerialize lets protobuf-net skip unset fields on write. The lists are created with the
 * object, have no setters and are never null. Field numbers, not member names, bind each value to
 * the wire format, so renumbering breaks compatibility with existing peers.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace net.velmevel.proto
{
	[global::ProtoBuf.ProtoContract(Name = @"MsgPlayerGolfRewardsRsp")]
	[global::System.Serializable]
	public class MsgPlayerGolfRewardsRsp : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Nullable so that an explicit false can be told apart from an absent flag; win reads
		/// false in both cases.
		/// </summary>
		private bool? _win;
		/// <summary>
		/// Read-only list fixed at construction; protobuf-net adds decoded items to it, and callers
		/// fill it in place.
		/// </summary>
		private readonly global::System.Collections.Generic.List<GameThingInfo> _rewards = new global::System.Collections.Generic.List<GameThingInfo>();
		private bool? _pending;
		private string _courseId;
		private int? _ownerScore;
		private int? _opponentScore;
		private int? _playerXp;
		private ChestInfo _chest = null;
		private int? _baseRewardCoin;
		private readonly global::System.Collections.Generic.List<ExtraBonus> _extraBonus = new global::System.Collections.Generic.List<ExtraBonus>();
		private int? _socialPoint;
		private int? _rank;
		private readonly global::System.Collections.Generic.List<MasteryReward> _masteryRewards = new global::System.Collections.Generic.List<MasteryReward>();

		private global::ProtoBuf.IExtension extensionObject;

		public MsgPlayerGolfRewardsRsp()
		{
		}

		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"win", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool win {
			// Falls back to false when unset; winSpecified is the only way to see whether the flag
			// was sent.
			get { return _win ?? default(bool); }
			set { _win = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool winSpecified {
			get { return _win != null; }
			// Acts only on a change of presence: true while unset stores false, false while set
			// clears to null, and other calls do nothing.
			set { if (value == (_win == null)) _win = value ? win : (bool?)null; }
		}
		private bool ShouldSerializewin()
		{ return winSpecified; }
		private void Resetwin()
		{ winSpecified = false; }

		/// <summary>
		/// Field 2 has no IsRequired or Specified pair because a repeated field's presence is just
		/// whether the list has items.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, Name = @"rewards", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<GameThingInfo> rewards {
			get { return _rewards; }
		}

		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"pending", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool pending {
			// pending reads false when unset; pendingSpecified separates that case from an
			// explicit false.
			get { return _pending ?? default(bool); }
			set { _pending = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool pendingSpecified {
			get { return _pending != null; }
			set { if (value == (_pending == null)) _pending = value ? pending : (bool?)null; }
		}
		private bool ShouldSerializepending()
		{ return pendingSpecified; }
		private void Resetpending()
		{ pendingSpecified = false; }

		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"courseId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string courseId {
			// Null is absent and reads as an empty string; any non-null string, including an empty
			// one, counts as present.
			get { return _courseId ?? ""; }
			set { _courseId = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool courseIdSpecified {
			get { return _courseId != null; }
			// Setting true on an unset id stores the getter's fallback; setting false discards the
			// stored id.
			set { if (value == (_courseId == null)) _courseId = value ? courseId : null; }
		}
		private bool ShouldSerializecourseId()
		{ return courseIdSpecified; }
		private void ResetcourseId()
		{ courseIdSpecified = false; }

		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"ownerScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ownerScore {
			// The scores, experience, coin, social points and rank below all read 0 when unset;
			// check the matching Specified property before treating 0 as a real value.
			get { return _ownerScore ?? default(int); }
			set { _ownerScore = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool ownerScoreSpecified {
			get { return _ownerScore != null; }
			// Example: with _ownerScore null, ownerScoreSpecified = true stores 0, so field 5 is
			// written as 0; with _ownerScore 12, ownerScoreSpecified = false nulls it and field 5
			// is omitted.
			set { if (value == (_ownerScore == null)) _ownerScore = value ? ownerScore : (int?)null; }
		}
		private bool ShouldSerializeownerScore()
		{ return ownerScoreSpecified; }
		private void ResetownerScore()
		{ ownerScoreSpecified = false; }

		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"opponentScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int opponentScore {
			get { return _opponentScore ?? default(int); }
			set { _opponentScore = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool opponentScoreSpecified {
			get { return _opponentScore != null; }
			set { if (value == (_opponentScore == null)) _opponentScore = value ? opponentScore : (int?)null; }
		}
		private bool ShouldSerializeopponentScore()
		{ return opponentScoreSpecified; }
		private void ResetopponentScore()
		{ opponentScoreSpecified = false; }

		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"playerXp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int playerXp {
			get { return _playerXp ?? default(int); }
			set { _playerXp = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool playerXpSpecified {
			get { return _playerXp != null; }
			set { if (value == (_playerXp == null)) _playerXp = value ? playerXp : (int?)null; }
		}
		private bool ShouldSerializeplayerXp()
		{ return playerXpSpecified; }
		private void ResetplayerXp()
		{ playerXpSpecified = false; }

		/// <summary>
		/// A null chest is absent and skipped on write; there is no Specified property because the
		/// reference itself encodes presence.
		/// </summary>
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"chest", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public ChestInfo chest {
			get { return _chest; }
			set { _chest = value; }
		}

		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"baseRewardCoin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int baseRewardCoin {
			// TwosComplement writes the value as a standard signed varint, the encoding a proto
			// int32 field expects.
			get { return _baseRewardCoin ?? default(int); }
			set { _baseRewardCoin = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool baseRewardCoinSpecified {
			get { return _baseRewardCoin != null; }
			set { if (value == (_baseRewardCoin == null)) _baseRewardCoin = value ? baseRewardCoin : (int?)null; }
		}
		private bool ShouldSerializebaseRewardCoin()
		{ return baseRewardCoinSpecified; }
		private void ResetbaseRewardCoin()
		{ baseRewardCoinSpecified = false; }

		/// <summary>
		/// Like rewards, extraBonus is never null and is written only when it holds items.
		/// </summary>
		[global::ProtoBuf.ProtoMember(10, Name = @"extraBonus", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<ExtraBonus> extraBonus {
			get { return _extraBonus; }
		}

		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"socialPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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

		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int rank {
			get { return _rank ?? default(int); }
			set { _rank = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool rankSpecified {
			get { return _rank != null; }
			// Uses the same presence toggle as the other ints: it does nothing unless it flips
			// _rank between null and set.
			set { if (value == (_rank == null)) _rank = value ? rank : (int?)null; }
		}
		private bool ShouldSerializerank()
		{ return rankSpecified; }
		private void Resetrank()
		{ rankSpecified = false; }

		/// <summary>
		/// This is the last declared field; masteryRewards follows the same read-only list rule as
		/// fields 2 and 10.
		/// </summary>
		[global::ProtoBuf.ProtoMember(13, Name = @"masteryRewards", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<MasteryReward> masteryRewards {
			get { return _masteryRewards; }
		}

		/// <summary>
		/// Keeps undeclared fields from the peer; the store is created only when createIfMissing is
		/// true.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

}
