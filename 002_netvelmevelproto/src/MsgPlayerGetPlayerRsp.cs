/*
 * Response carrying a string id, three optional nested messages, a repeated ChestInfo list and
 * three optional int counters, as fields 1 to 8. Nested messages use plain references, where null
 * means absent. Scalar and string fields use nullable stores with Specified properties and
 * ShouldSerialize methods, so unset values are left off the wire. The chest list is read-only and
 * never null, and undeclared fields received from the peer are kept in the extension object.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace net.velmevel.proto
{
	[global::ProtoBuf.ProtoContract(Name = @"MsgPlayerGetPlayerRsp")]
	[global::System.Serializable]
	public class MsgPlayerGetPlayerRsp : global::ProtoBuf.IExtensible
	{
		private string _userId;
		/// <summary>
		/// Null means absent and is skipped on write; DefaultValue(null) matches that default for
		/// component-model tooling.
		/// </summary>
		private MemPlayerInfo _info = null;
		private MemPlayerStats _stats = null;
		private MemGolfBag _golfBag = null;
		/// <summary>
		/// Allocated up front and exposed without a setter; when data is merged into an existing
		/// instance, entries are appended to this list rather than replacing it.
		/// </summary>
		private readonly global::System.Collections.Generic.List<ChestInfo> _chestList = new global::System.Collections.Generic.List<ChestInfo>();
		private int? _followingQuantity;
		private int? _followMeQuantity;
		private int? _worldRank;

		private global::ProtoBuf.IExtension extensionObject;

		public MsgPlayerGetPlayerRsp()
		{
		}

		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"userId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string userId {
			// Null reads as an empty string; any non-null value, even an empty one, is treated as
			// present and written.
			get { return _userId ?? ""; }
			set { _userId = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool userIdSpecified {
			get { return _userId != null; }
			set { if (value == (_userId == null)) _userId = value ? userId : null; }
		}
		private bool ShouldSerializeuserId()
		{ return userIdSpecified; }
		private void ResetuserId()
		{ userIdSpecified = false; }

		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public MemPlayerInfo info {
			get { return _info; }
			set { _info = value; }
		}

		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"stats", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public MemPlayerStats stats {
			get { return _stats; }
			set { _stats = value; }
		}

		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"golfBag", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public MemGolfBag golfBag {
			get { return _golfBag; }
			set { _golfBag = value; }
		}

		[global::ProtoBuf.ProtoMember(5, Name = @"chestList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<ChestInfo> chestList {
			get { return _chestList; }
		}

		/// <summary>
		/// Field numbers, not property names, identify values on the wire; the TwosComplement
		/// format writes the int as a plain signed varint.
		/// </summary>
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"followingQuantity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int followingQuantity {
			// Returns 0 when absent; followingQuantitySpecified tells an unset count from a real
			// 0.
			get { return _followingQuantity ?? default(int); }
			set { _followingQuantity = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool followingQuantitySpecified {
			get { return _followingQuantity != null; }
			// Changes state only when presence flips: true on an absent field stores 0, and false
			// on a present one nulls it.
			set { if (value == (_followingQuantity == null)) _followingQuantity = value ? followingQuantity : (int?)null; }
		}
		private bool ShouldSerializefollowingQuantity()
		{ return followingQuantitySpecified; }
		private void ResetfollowingQuantity()
		{ followingQuantitySpecified = false; }

		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"followMeQuantity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int followMeQuantity {
			get { return _followMeQuantity ?? default(int); }
			set { _followMeQuantity = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool followMeQuantitySpecified {
			get { return _followMeQuantity != null; }
			set { if (value == (_followMeQuantity == null)) _followMeQuantity = value ? followMeQuantity : (int?)null; }
		}
		private bool ShouldSerializefollowMeQuantity()
		{ return followMeQuantitySpecified; }
		private void ResetfollowMeQuantity()
		{ followMeQuantitySpecified = false; }

		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"worldRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int worldRank {
			// worldRank follows the same nullable scheme, so a received rank of 0 and no rank at
			// all both read as 0 here.
			get { return _worldRank ?? default(int); }
			set { _worldRank = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool worldRankSpecified {
			get { return _worldRank != null; }
			set { if (value == (_worldRank == null)) _worldRank = value ? worldRank : (int?)null; }
		}
		private bool ShouldSerializeworldRank()
		{ return worldRankSpecified; }
		private void ResetworldRank()
		{ worldRankSpecified = false; }

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

}
