/*
 * Defines a protobuf-net message with a mastertyId, a masteryLevel and a repeated list of
 * GameThingInfo rewards. The id and level use nullable presence: they read "" and 0 when unset and
 * are written only when set. The rewards list is always present in memory and writes nothing when
 * empty. Unknown members go to the extension object.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace net.velmevel.proto
{
	[global::ProtoBuf.ProtoContract(Name = @"MasteryReward")]
	[global::System.Serializable]
	public class MasteryReward : global::ProtoBuf.IExtensible
	{
		private string _mastertyId;
		private int? _masteryLevel;
		/// <summary>
		/// Read-only and never null. Deserialization appends into it, so use a fresh instance to
		/// avoid mixing rewards from two messages.
		/// </summary>
		private readonly global::System.Collections.Generic.List<GameThingInfo> _rewards = new global::System.Collections.Generic.List<GameThingInfo>();

		private global::ProtoBuf.IExtension extensionObject;

		public MasteryReward()
		{
		}

		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"mastertyId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string mastertyId {
			get { return _mastertyId ?? ""; }
			set { _mastertyId = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool mastertyIdSpecified {
			get { return _mastertyId != null; }
			set { if (value == (_mastertyId == null)) _mastertyId = value ? mastertyId : null; }
		}
		private bool ShouldSerializemastertyId()
		{ return mastertyIdSpecified; }
		private void ResetmastertyId()
		{ mastertyIdSpecified = false; }

		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"masteryLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int masteryLevel {
			// An unset level reads as 0. masteryLevelSpecified tells that apart from a level sent
			// as 0.
			get { return _masteryLevel ?? default(int); }
			set { _masteryLevel = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool masteryLevelSpecified {
			get { return _masteryLevel != null; }
			set { if (value == (_masteryLevel == null)) _masteryLevel = value ? masteryLevel : (int?)null; }
		}
		private bool ShouldSerializemasteryLevel()
		{ return masteryLevelSpecified; }
		private void ResetmasteryLevel()
		{ masteryLevelSpecified = false; }

		[global::ProtoBuf.ProtoMember(3, Name = @"rewards", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<GameThingInfo> rewards {
			get { return _rewards; }
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

}
