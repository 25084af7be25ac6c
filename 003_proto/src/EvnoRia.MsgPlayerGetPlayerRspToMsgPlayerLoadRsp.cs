/*
 * Reads and writes several player-related protocol buffer messages by hand through protobuf-net's
 * ProtoReader and ProtoWriter. It is one part of a TypeModel partial class whose other parts
 * supply the Read and Write overloads for the nested message types. Each Read loops over field
 * headers until the reader reports the end of the message, switching on the field number. It
 * creates the target object on first need and registers it with the reader before storing any
 * value. Each Write first rejects subtypes, then emits fields in ascending field-number order,
 * writing scalars only when their Specified flag is set and references only when they are
 * non-null. Fields with unknown numbers are kept as extension data when read and appended again at
 * the end of every Write, so they survive a read-write round trip.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class EvnoRia : TypeModel {
	/// <summary>
	/// Merges the fields found in the reader into instance, or into a new object when instance is
	/// null, and returns that object. Passing an existing object therefore updates it in place
	/// instead of replacing it.
	/// </summary>
	private static global::net.velmevel.proto.MsgPlayerGetPlayerRsp Read(global::net.velmevel.proto.MsgPlayerGetPlayerRsp instance, global::ProtoBuf.ProtoReader source)
	{
		int num;
		// ReadFieldHeader returns the next field number, and 0 once the current message or
		// length-limited sub-item is exhausted, which ends the loop. For example, a header byte of
		// 10 is (1 << 3) | 2, so num is 1 with a length-delimited wire type.
		while((num = source.ReadFieldHeader()) > 0)
		{
			switch(num)
			{
				case 1:
				{
					// The object is built only when a field actually arrives, and NoteObject
					// registers it with the reader right after construction. Every case repeats
					// this same pair so that whichever field comes first creates the object.
					if(instance == null)
					{
						instance = new global::net.velmevel.proto.MsgPlayerGetPlayerRsp();
						global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					string x0 = source.ReadString();
					// A null string leaves any earlier userId in place, but the Specified flag is
					// still set, so the field counts as present once its header has been seen.
					if (x0 != null) instance.userId = x0;
					instance.userIdSpecified = true;
					continue;
				}
				case 2:
				{
					if(instance == null)
					{
						instance = new global::net.velmevel.proto.MsgPlayerGetPlayerRsp();
						global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					// The current info value is handed to the nested Read, so a second field-2
					// occurrence merges into the object read earlier rather than replacing it.
					// When info is null, the nested Read builds a new one.
					global::net.velmevel.proto.MemPlayerInfo x1 = instance.info;
					// StartSubItem reads the length prefix and limits the reader to that many
					// bytes. EndSubItem with the same token must follow, so reading resumes just
					// after the nested message.
					global::ProtoBuf.SubItemToken x1_token = global::ProtoBuf.ProtoReader.StartSubItem(source);
					global::net.velmevel.proto.MemPlayerInfo x2 = global::EvnoRia.Read(x1, source);
					global::ProtoBuf.ProtoReader.EndSubItem(x1_token, source);
					global::net.velmevel.proto.MemPlayerInfo x0 = x2;
					// Only a non-null result from the nested Read overwrites the field.
					if (x0 != null) instance.info = x0;
					continue;
				}
				case 3:
				{
					if(instance == null)
					{
						instance = new global::net.velmevel.proto.MsgPlayerGetPlayerRsp();
						global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					// Same merge pattern as field 2: existing stats are updated, not discarded.
					global::net.velmevel.proto.MemPlayerStats x3 = instance.stats;
					global::ProtoBuf.SubItemToken x3_token = global::ProtoBuf.ProtoReader.StartSubItem(source);
					global::net.velmevel.proto.MemPlayerStats x4 = global::EvnoRia.Read(x3, source);
					global::ProtoBuf.ProtoReader.EndSubItem(x3_token, source);
					global::net.velmevel.proto.MemPlayerStats x0 = x4;
					if (x0 != null) instance.stats = x0;
					continue;
				}
				case 4:
				{
					if(instance == null)
					{
						instance = new global::net.velmevel.proto.MsgPlayerGetPlayerRsp();
						global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					// Same merge pattern again, for golfBag.
					global::net.velmevel.proto.MemGolfBag x5 = instance.golfBag;
					global::ProtoBuf.SubItemToken x5_token = global::ProtoBuf.ProtoReader.StartSubItem(source);
					global::net.velmevel.proto.MemGolfBag x6 = global::EvnoRia.Read(x5, source);
					global::ProtoBuf.ProtoReader.EndSubItem(x5_token, source);
					global::net.velmevel.proto.MemGolfBag x0 = x6;
					if (x0 != null) instance.golfBag = x0;
					continue;
				}
				case 5:
				{
					if(instance == null)
					{
						instance = new global::net.velmevel.proto.MsgPlayerGetPlayerRsp();
						global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					// Repeated ChestInfo entries are not packed. Each one arrives under its own
					// field-5 header with its own length prefix.
					System.Collections.Generic.List<global::net.velmevel.proto.ChestInfo> list = instance.chestList;
					if(list == null) list = new System.Collections.Generic.List<global::net.velmevel.proto.ChestInfo>();
					// The field number is captured before the loop because TryReadFieldHeader
					// needs it to recognise the next entry of the same field.
					int fieldNumber = source.FieldNumber;
					do { System.Collections.Generic.List<global::net.velmevel.proto.ChestInfo> x7 = list;
					global::ProtoBuf.SubItemToken x10_token = global::ProtoBuf.ProtoReader.StartSubItem(source);
					// Each element is read by passing null, so every entry becomes a separate new
					// object and entries never merge with one another.
					global::net.velmevel.proto.ChestInfo x11 = global::EvnoRia.Read((global::net.velmevel.proto.ChestInfo)null, source);
					global::ProtoBuf.ProtoReader.EndSubItem(x10_token, source);
					 // TryReadFieldHeader consumes the next header only if it carries the same
					 // field number. For example, headers 5, 5, 6 read two chests here and leave
					 // field 6 for the outer loop. Entries of field 5 that reappear after other
					 // fields re-enter this case later.
					 x7.Add(x11); } while (source.TryReadFieldHeader(fieldNumber));
					continue;
				}
				case 6:
				{
					if(instance == null)
					{
						instance = new global::net.velmevel.proto.MsgPlayerGetPlayerRsp();
						global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					// ReadInt32 decodes a varint. The value is stored and flagged even when it is
					// 0, so a zero that was sent stays distinct from an absent field.
					int x8 = source.ReadInt32();
					instance.followingQuantity = x8;
					instance.followingQuantitySpecified = true;
					continue;
				}
				case 7:
				{
					if(instance == null)
					{
						instance = new global::net.velmevel.proto.MsgPlayerGetPlayerRsp();
						global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					int x9 = source.ReadInt32();
					instance.followMeQuantity = x9;
					instance.followMeQuantitySpecified = true;
					continue;
				}
				case 8:
				{
					if(instance == null)
					{
						instance = new global::net.velmevel.proto.MsgPlayerGetPlayerRsp();
						global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					// worldRank follows the same flagged-scalar pattern as fields 6 and 7.
					int x12 = source.ReadInt32();
					instance.worldRank = x12;
					instance.worldRankSpecified = true;
					continue;
				}
				default:
				{
					if(instance == null)
					{
						instance = new global::net.velmevel.proto.MsgPlayerGetPlayerRsp();
						global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					// Unknown field numbers are not dropped: AppendExtensionData keeps the raw
					// field on the instance, and the matching call at the end of each Write emits
					// it again.
					source.AppendExtensionData(instance);
					continue;
				}
			}
		}
		// Reached when the message contained no fields at all, such as a zero-length sub-item. The
		// caller still receives a non-null, empty object.
		if(instance == null)
		{
			instance = new global::net.velmevel.proto.MsgPlayerGetPlayerRsp();
			global::ProtoBuf.ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// The message declares no fields, so writing it emits only extension data kept from an earlier
	/// read. An instance without such data writes zero bytes.
	/// </summary>
	private static void Write(global::net.velmevel.proto.MsgPlayerGolfRewardsReq instance, global::ProtoBuf.ProtoWriter dest)
	{
		global::System.Type type = instance.GetType();
		// Only the exact type is accepted. ThrowUnexpectedSubtype throws for any derived type,
		// because only the members declared here would be written.
		if(type != typeof(global::net.velmevel.proto.MsgPlayerGolfRewardsReq))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::net.velmevel.proto.MsgPlayerGolfRewardsReq), type);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// With no known field numbers, every header falls to the default case, so the whole payload is
	/// kept as extension data. An empty payload yields a new empty object.
	/// </summary>
	private static global::net.velmevel.proto.MsgPlayerGolfRewardsReq Read(global::net.velmevel.proto.MsgPlayerGolfRewardsReq instance, global::ProtoBuf.ProtoReader source)
	{
		int num;
		while((num = source.ReadFieldHeader()) > 0)
		{
			switch(num)
			{
				default:
				{
					if(instance == null)
					{
						instance = new global::net.velmevel.proto.MsgPlayerGolfRewardsReq();
						global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					source.AppendExtensionData(instance);
					continue;
				}
			}
		}
		if(instance == null)
		{
			instance = new global::net.velmevel.proto.MsgPlayerGolfRewardsReq();
			global::ProtoBuf.ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// Emits fields 1 through 13 in ascending order, followed by any retained extension data.
	/// </summary>
	private static void Write(global::net.velmevel.proto.MsgPlayerGolfRewardsRsp instance, global::ProtoBuf.ProtoWriter dest)
	{
		global::System.Type type = instance.GetType();
		if(type != typeof(global::net.velmevel.proto.MsgPlayerGolfRewardsRsp))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::net.velmevel.proto.MsgPlayerGolfRewardsRsp), type);
		}
		// Scalars are written only when their Specified flag is set. A flagged false or zero is
		// still sent, and an unflagged value is omitted entirely.
		if(instance.winSpecified)
		{
			// A boolean goes out as a varint: header byte (1 << 3) | 0 = 8, followed by 0 or 1.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteBoolean(instance.win, dest);
		}
		if(instance.rewards != null)
		{
			// Each reward is written as its own field-2 entry rather than packed. A null or empty
			// list writes nothing for this field.
			foreach(global::net.velmevel.proto.GameThingInfo subItem in instance.rewards)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
				// StartSubItem reserves room for the length prefix and EndSubItem fills it in. The
				// nested Write must run between them, using the same token.
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(subItem, dest);
				global::EvnoRia.Write(subItem, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
		}
		if(instance.pendingSpecified)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteBoolean(instance.pending, dest);
		}
		// Strings need both the flag and a non-null value, so a flagged null courseId is skipped.
		if(instance.courseIdSpecified)
		{
			string x0 = instance.courseId;
			if(x0 != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.ProtoWriter.WriteString(x0, dest);
			}
		}
		if(instance.ownerScoreSpecified)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
			// WriteInt32 writes a plain varint rather than a zigzag one, so a negative score takes
			// ten bytes on the wire while small positive ones take one.
			global::ProtoBuf.ProtoWriter.WriteInt32(instance.ownerScore, dest);
		}
		if(instance.opponentScoreSpecified)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(instance.opponentScore, dest);
		}
		if(instance.playerXpSpecified)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(instance.playerXp, dest);
		}
		// For a single nested message, presence is decided by null alone; there is no Specified
		// flag for it.
		if(instance.chest != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(instance.chest, dest);
			global::EvnoRia.Write(instance.chest, dest);
			global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
		}
		if(instance.baseRewardCoinSpecified)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(instance.baseRewardCoin, dest);
		}
		// Repeated ExtraBonus entries use the same one-header-per-item layout as rewards.
		if(instance.extraBonus != null)
		{
			foreach(global::net.velmevel.proto.ExtraBonus subItem in instance.extraBonus)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(subItem, dest);
				global::EvnoRia.Write(subItem, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
		}
		if(instance.socialPointSpecified)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(instance.socialPoint, dest);
		}
		if(instance.rankSpecified)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(instance.rank, dest);
		}
		if(instance.masteryRewards != null)
		{
			foreach(global::net.velmevel.proto.MasteryReward subItem in instance.masteryRewards)
			{
				// Each mastery reward gets header byte (13 << 3) | 2 = 106, then its own length
				// prefix.
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(subItem, dest);
				global::EvnoRia.Write(subItem, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
		}
		// Extension data is appended after all known fields, whatever its original position in the
		// input was.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Mirrors the Write above field by field. Unknown numbers go to extension data, and an empty
	/// payload yields an empty object.
	/// </summary>
	private static global::net.velmevel.proto.MsgPlayerGolfRewardsRsp Read(global::net.velmevel.proto.MsgPlayerGolfRewardsRsp instance, global::ProtoBuf.ProtoReader source)
	{
		int num;
		while((num = source.ReadFieldHeader()) > 0)
		{
			switch(num)
			{
				case 1:
				{
					if(instance == null)
					{
						instance = new global::net.velmevel.proto.MsgPlayerGolfRewardsRsp();
						global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					bool x0 = source.ReadBoolean();
					// The value and winSpecified are both set, so a later Write sends the field
					// back even when it is false.
					instance.win = (bool)x0;
					instance.winSpecified = true;
					continue;
				}
				case 2:
				{
					if(instance == null)
					{
						instance = new global::net.velmevel.proto.MsgPlayerGolfRewardsRsp();
						global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					System.Collections.Generic.List<global::net.velmevel.proto.GameThingInfo> list = instance.rewards;
					if(list == null) list = new System.Collections.Generic.List<global::net.velmevel.proto.GameThingInfo>();
					// Same capture-then-repeat pattern as chestList above: consecutive field-2
					// headers are read in one pass.
					int fieldNumber = source.FieldNumber;
					do { System.Collections.Generic.List<global::net.velmevel.proto.GameThingInfo> x1 = list;
					global::ProtoBuf.SubItemToken x4_token = global::ProtoBuf.ProtoReader.StartSubItem(source);
					// A null seed makes each reward a separate new object.
					global::net.velmevel.proto.GameThingInfo x5 = global::EvnoRia.Read((global::net.velmevel.proto.GameThingInfo)null, source);
					global::ProtoBuf.ProtoReader.EndSubItem(x4_token, source);
					 x1.Add(x5); } while (source.TryReadFieldHeader(fieldNumber));
					continue;
				}
				case 3:
				{
					if(instance == null)
					{
						instance = new global::net.velmevel.proto.MsgPlayerGolfRewardsRsp();
						global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					bool x2 = source.ReadBoolean();
					instance.pending = (bool)x2;
					instance.pendingSpecified = true;
					continue;
				}
				case 4:
				{
					if(instance == null)
					{
						instance = new global::net.velmevel.proto.MsgPlayerGolfRewardsRsp();
						global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					string x3 = source.ReadString();
					// A null string keeps the earlier courseId, yet the flag is still set.
					if (x3 != null) instance.courseId = x3;
					instance.courseIdSpecified = true;
					continue;
				}
				case 5:
				{
					if(instance == null)
					{
						instance = new global::net.velmevel.proto.MsgPlayerGolfRewardsRsp();
						global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					// Scores, XP, coins, social points and rank all use the same flagged-varint
					// pattern.
					int x10 = source.ReadInt32();
					instance.ownerScore = x10;
					instance.ownerScoreSpecified = true;
					continue;
				}
				case 6:
				{
					if(instance == null)
					{
						instance = new global::net.velmevel.proto.MsgPlayerGolfRewardsRsp();
						global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					int x11 = source.ReadInt32();
					instance.opponentScore = x11;
					instance.opponentScoreSpecified = true;
					continue;
				}
				case 7:
				{
					if(instance == null)
					{
						instance = new global::net.velmevel.proto.MsgPlayerGolfRewardsRsp();
						global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					int x12 = source.ReadInt32();
					instance.playerXp = x12;
					instance.playerXpSpecified = true;
					continue;
				}
				case 8:
				{
					if(instance == null)
					{
						instance = new global::net.velmevel.proto.MsgPlayerGolfRewardsRsp();
						global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					global::net.velmevel.proto.ChestInfo x13 = instance.chest;
					global::ProtoBuf.SubItemToken x13_token = global::ProtoBuf.ProtoReader.StartSubItem(source);
					// The existing chest is passed in, so a second field-8 occurrence merges into
					// the chest read earlier.
					global::net.velmevel.proto.ChestInfo x14 = global::EvnoRia.Read(x13, source);
					global::ProtoBuf.ProtoReader.EndSubItem(x13_token, source);
					global::net.velmevel.proto.ChestInfo x6 = x14;
					if (x6 != null) instance.chest = x6;
					continue;
				}
				case 9:
				{
					if(instance == null)
					{
						instance = new global::net.velmevel.proto.MsgPlayerGolfRewardsRsp();
						global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					int x15 = source.ReadInt32();
					instance.baseRewardCoin = x15;
					instance.baseRewardCoinSpecified = true;
					continue;
				}
				case 10:
				{
					if(instance == null)
					{
						instance = new global::net.velmevel.proto.MsgPlayerGolfRewardsRsp();
						global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					System.Collections.Generic.List<global::net.velmevel.proto.ExtraBonus> list = instance.extraBonus;
					if(list == null) list = new System.Collections.Generic.List<global::net.velmevel.proto.ExtraBonus>();
					int fieldNumber = source.FieldNumber;
					do { System.Collections.Generic.List<global::net.velmevel.proto.ExtraBonus> x16 = list;
					global::ProtoBuf.SubItemToken x19_token = global::ProtoBuf.ProtoReader.StartSubItem(source);
					// Each ExtraBonus is read fresh from a null seed, then added in wire order.
					global::net.velmevel.proto.ExtraBonus x20 = global::EvnoRia.Read((global::net.velmevel.proto.ExtraBonus)null, source);
					global::ProtoBuf.ProtoReader.EndSubItem(x19_token, source);
					 x16.Add(x20); } while (source.TryReadFieldHeader(fieldNumber));
					continue;
				}
				case 11:
				{
					if(instance == null)
					{
						instance = new global::net.velmevel.proto.MsgPlayerGolfRewardsRsp();
						global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					int x17 = source.ReadInt32();
					instance.socialPoint = x17;
					instance.socialPointSpecified = true;
					continue;
				}
				case 12:
				{
					if(instance == null)
					{
						instance = new global::net.velmevel.proto.MsgPlayerGolfRewardsRsp();
						global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					int x18 = source.ReadInt32();
					instance.rank = x18;
					instance.rankSpecified = true;
					continue;
				}
				case 13:
				{
					if(instance == null)
					{
						instance = new global::net.velmevel.proto.MsgPlayerGolfRewardsRsp();
						global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					System.Collections.Generic.List<global::net.velmevel.proto.MasteryReward> list = instance.masteryRewards;
					if(list == null) list = new System.Collections.Generic.List<global::net.velmevel.proto.MasteryReward>();
					int fieldNumber = source.FieldNumber;
					do { System.Collections.Generic.List<global::net.velmevel.proto.MasteryReward> x21 = list;
					global::ProtoBuf.SubItemToken x24_token = global::ProtoBuf.ProtoReader.StartSubItem(source);
					global::net.velmevel.proto.MasteryReward x25 = global::EvnoRia.Read((global::net.velmevel.proto.MasteryReward)null, source);
					global::ProtoBuf.ProtoReader.EndSubItem(x24_token, source);
					 // Consecutive field-13 headers are consumed here, and any other number
					 // returns control to the outer switch.
					 x21.Add(x25); } while (source.TryReadFieldHeader(fieldNumber));
					continue;
				}
				default:
				{
					if(instance == null)
					{
						instance = new global::net.velmevel.proto.MsgPlayerGolfRewardsRsp();
						global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					source.AppendExtensionData(instance);
					continue;
				}
			}
		}
		if(instance == null)
		{
			instance = new global::net.velmevel.proto.MsgPlayerGolfRewardsRsp();
			global::ProtoBuf.ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// Same shape as the other field-less request: only a type check and retained extension data.
	/// </summary>
	private static void Write(global::net.velmevel.proto.MsgPlayerLoadReq instance, global::ProtoBuf.ProtoWriter dest)
	{
		global::System.Type type = instance.GetType();
		if(type != typeof(global::net.velmevel.proto.MsgPlayerLoadReq))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::net.velmevel.proto.MsgPlayerLoadReq), type);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Every field arrives as extension data, and the result is never null.
	/// </summary>
	private static global::net.velmevel.proto.MsgPlayerLoadReq Read(global::net.velmevel.proto.MsgPlayerLoadReq instance, global::ProtoBuf.ProtoReader source)
	{
		int num;
		while((num = source.ReadFieldHeader()) > 0)
		{
			switch(num)
			{
				default:
				{
					if(instance == null)
					{
						instance = new global::net.velmevel.proto.MsgPlayerLoadReq();
						global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					source.AppendExtensionData(instance);
					continue;
				}
			}
		}
		if(instance == null)
		{
			instance = new global::net.velmevel.proto.MsgPlayerLoadReq();
			global::ProtoBuf.ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// Writes up to 23 known fields in ascending order, mixing single nested messages, repeated
	/// strings, repeated nested messages and flagged scalars, then appends extension data.
	/// </summary>
	private static void Write(global::net.velmevel.proto.MsgPlayerLoadRsp instance, global::ProtoBuf.ProtoWriter dest)
	{
		global::System.Type type = instance.GetType();
		if(type != typeof(global::net.velmevel.proto.MsgPlayerLoadRsp))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::net.velmevel.proto.MsgPlayerLoadRsp), type);
		}
		// userId needs both its flag and a non-null value before anything is written.
		if(instance.userIdSpecified)
		{
			string x0 = instance.userId;
			if(x0 != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.ProtoWriter.WriteString(x0, dest);
			}
		}
		// Single nested messages such as info, currency, stats, golfbag and clubInventory are each
		// written only when non-null, each wrapped in its own length-prefixed sub-item.
		if(instance.info != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(instance.info, dest);
			global::EvnoRia.Write(instance.info, dest);
			global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
		}
		if(instance.currency != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(instance.currency, dest);
			global::EvnoRia.Write(instance.currency, dest);
			global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
		}
		if(instance.stats != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(instance.stats, dest);
			global::EvnoRia.Write(instance.stats, dest);
			global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
		}
		if(instance.golfbag != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(instance.golfbag, dest);
			global::EvnoRia.Write(instance.golfbag, dest);
			global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
		}
		if(instance.clubInventory != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(instance.clubInventory, dest);
			global::EvnoRia.Write(instance.clubInventory, dest);
			global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
		}
		if(instance.characters != null)
		{
			// Repeated strings are written with one header per item, in list order. A null list
			// writes nothing.
			foreach(string item in instance.characters)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.ProtoWriter.WriteString(item, dest);
			}
		}
		if(instance.chestList != null)
		{
			// ChestInfo entries go out unpacked under field 8 here, while the read side above
			// takes them from field 5 of its own message.
			foreach(global::net.velmevel.proto.ChestInfo subItem in instance.chestList)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(subItem, dest);
				global::EvnoRia.Write(subItem, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
		}
		if(instance.masteries != null)
		{
			foreach(global::net.velmevel.proto.MemMastery subItem in instance.masteries)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(subItem, dest);
				global::EvnoRia.Write(subItem, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
		}
		if(instance.serverTimeSpecified)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
			// serverTime is a 64-bit varint. A value such as 1,000,000,000,000 needs 40 bits and
			// so takes six bytes after the header byte (10 << 3) | 0 = 80.
			global::ProtoBuf.ProtoWriter.WriteInt64(instance.serverTime, dest);
		}
		if(instance.timeZoneOffsetSpecified)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(instance.timeZoneOffset, dest);
		}
		if(instance.timeZoneClientTOServerSpecified)
		{
			// Header byte for field 12 is (12 << 3) | 0 = 96.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(instance.timeZoneClientTOServer, dest);
		}
		if(instance.gmPassTimeSpecified)
		{
			// gmPassTime uses the same 64-bit varint encoding as serverTime.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt64(instance.gmPassTime, dest);
		}
		if(instance.followingQuantitySpecified)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(instance.followingQuantity, dest);
		}
		if(instance.followMeQuantitySpecified)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(instance.followMeQuantity, dest);
		}
		if(instance.reactionChatInventory != null)
		{
			// Reaction chat entries follow the same one-header-per-string layout as characters.
			foreach(string item in instance.reactionChatInventory)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.ProtoWriter.WriteString(item, dest);
			}
		}
		if(instance.skillInvenotry != null)
		{
			// Each MemSkill from skillInvenotry becomes its own field-17 sub-item.
			foreach(global::net.velmevel.proto.MemSkill subItem in instance.skillInvenotry)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(subItem, dest);
				global::EvnoRia.Write(subItem, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
		}
		if(instance.worldRankSpecified)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(instance.worldRank, dest);
		}
		if(instance.tutorialProgressSpecified)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(19, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(instance.tutorialProgress, dest);
		}
		if(instance.generalInventory != null)
		{
			// generalInventory is a single nested message, so it is written only when non-null.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(20, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(instance.generalInventory, dest);
			global::EvnoRia.Write(instance.generalInventory, dest);
			global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
		}
		if(instance.miniGamePlays != null)
		{
			// Mini-game plays are repeated sub-items under field 21.
			foreach(global::net.velmevel.proto.MemMiniGamePlay subItem in instance.miniGamePlays)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(21, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(subItem, dest);
				global::EvnoRia.Write(subItem, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
		}
		// chatToken follows the same flag-and-non-null rule as userId.
		if(instance.chatTokenSpecified)
		{
			string x22 = instance.chatToken;
			if(x22 != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(22, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.ProtoWriter.WriteString(x22, dest);
			}
		}
		if(instance.miniGameNextChangeTimeSpecified)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(23, global::ProtoBuf.WireType.Variant, dest);
			// miniGameNextChangeTime is the last known field before extension data is appended.
			global::ProtoBuf.ProtoWriter.WriteInt64(instance.miniGameNextChangeTime, dest);
		}
		// Fields kept from an earlier read are re-emitted after all 23 known fields, which lets
		// unknown data pass through unchanged.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}
}
