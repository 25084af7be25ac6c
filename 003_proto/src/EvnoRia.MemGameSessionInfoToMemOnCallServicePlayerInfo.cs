/*
 * Serializes and deserializes the game's session, inventory, golf bag, mastery, mini-game and
 * on-call player records to and from the protobuf wire format, with hand-written Write and Read
 * pairs per type. Each Write first checks that the object's runtime type is exactly the declared
 * type, then emits fields in ascending field-number order and nests child messages through
 * StartSubItem/EndSubItem. Each Read loops over field headers, creates the target lazily on the
 * first field, and dispatches on the field number, so fields may arrive in any order. Unknown
 * fields are kept as extension data on read and re-emitted on write, so data survives a round
 * trip. The field numbers in a Write and its matching Read must stay identical, or values land in
 * the wrong members.
 */
using System;
using ProtoBuf.Meta;

public sealed partial class EvnoRia : TypeModel
{
	/// <summary>
	/// Fills obj from the reader, or builds a new MemGameSessionInfo when obj is null, so a caller
	/// can merge stream data into an existing instance. Fields 1 to 7 map to sessionId,
	/// sessionName, serverAddress, serverPort, maxPlayers, pid and provisionerURL, and each sets
	/// its matching Specified flag so the writer knows the value was present. If a field number
	/// appears twice, the later value overwrites the earlier one.
	/// </summary>
	private static net.velmevel.proto.MemGameSessionInfo Read(net.velmevel.proto.MemGameSessionInfo obj, ProtoBuf.ProtoReader reader)
	{
		int num;
		// ReadFieldHeader returns 0 at the end of the stream or of the enclosing sub-item, which
		// ends the loop; any positive number is a field to dispatch on.
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (num != 3)
					{
						if (num != 4)
						{
							if (num != 5)
							{
								if (num != 6)
								{
									if (num != 7)
									{
										// Any field number outside 1 to 7 is not dropped: it is
										// copied into the object's extension store, so a later
										// Write can put it back into the output.
										if (obj == null)
										{
											// The object is created only when the first field
											// arrives and is registered with the reader through
											// NoteObject; every branch repeats this because any
											// field may come first.
											obj = new net.velmevel.proto.MemGameSessionInfo();
											ProtoBuf.ProtoReader.NoteObject(obj, reader);
										}
										reader.AppendExtensionData(obj);
									}
									else
									{
										if (obj == null)
										{
											obj = new net.velmevel.proto.MemGameSessionInfo();
											ProtoBuf.ProtoReader.NoteObject(obj, reader);
										}
										string text = reader.ReadString();
										// A null string leaves the earlier sessionId-style value
										// in place, yet the Specified flag below is still set to
										// true.
										if (text != null)
										{
											obj.provisionerURL = text;
										}
										obj.provisionerURLSpecified = true;
									}
								}
								else
								{
									if (obj == null)
									{
										obj = new net.velmevel.proto.MemGameSessionInfo();
										ProtoBuf.ProtoReader.NoteObject(obj, reader);
									}
									// The int32 is read as a varint, matching the Variant wire
									// type used when such values are written.
									int num2 = reader.ReadInt32();
									obj.pid = num2;
									obj.pidSpecified = true;
								}
							}
							else
							{
								if (obj == null)
								{
									obj = new net.velmevel.proto.MemGameSessionInfo();
									ProtoBuf.ProtoReader.NoteObject(obj, reader);
								}
								int num2 = reader.ReadInt32();
								obj.maxPlayers = num2;
								obj.maxPlayersSpecified = true;
							}
						}
						else
						{
							if (obj == null)
							{
								obj = new net.velmevel.proto.MemGameSessionInfo();
								ProtoBuf.ProtoReader.NoteObject(obj, reader);
							}
							int num2 = reader.ReadInt32();
							obj.serverPort = num2;
							obj.serverPortSpecified = true;
						}
					}
					else
					{
						if (obj == null)
						{
							obj = new net.velmevel.proto.MemGameSessionInfo();
							ProtoBuf.ProtoReader.NoteObject(obj, reader);
						}
						string text = reader.ReadString();
						if (text != null)
						{
							obj.serverAddress = text;
						}
						obj.serverAddressSpecified = true;
					}
				}
				else
				{
					if (obj == null)
					{
						obj = new net.velmevel.proto.MemGameSessionInfo();
						ProtoBuf.ProtoReader.NoteObject(obj, reader);
					}
					string text = reader.ReadString();
					if (text != null)
					{
						obj.sessionName = text;
					}
					obj.sessionNameSpecified = true;
				}
			}
			else
			{
				if (obj == null)
				{
					obj = new net.velmevel.proto.MemGameSessionInfo();
					ProtoBuf.ProtoReader.NoteObject(obj, reader);
				}
				string text = reader.ReadString();
				if (text != null)
				{
					obj.sessionId = text;
				}
				obj.sessionIdSpecified = true;
			}
		}
		// With no fields at all, for example an empty sub-item, a default instance is still
		// created, so this method never returns null.
		if (obj == null)
		{
			obj = new net.velmevel.proto.MemGameSessionInfo();
			ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	/// <summary>
	/// Writes playerId as field 1 and creationTime as field 2. Neither has a Specified flag:
	/// playerId is skipped only when it is null, and creationTime is always written.
	/// </summary>
	private static void Write(net.velmevel.proto.MemGameSessionMatchInfo obj, ProtoBuf.ProtoWriter writer)
	{
		// The exact type check rejects subclasses, because this writer only knows the fields of
		// the declared type and would silently drop any extra ones.
		if (obj.GetType() != typeof(net.velmevel.proto.MemGameSessionMatchInfo))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(net.velmevel.proto.MemGameSessionMatchInfo), obj.GetType());
		}
		string text = obj.playerId;
		if (text != null)
		{
			// The tag for field 1 with the length-delimited wire type is (1 << 3) | 2 = 10,
			// followed by the UTF-8 byte length and the bytes.
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(text, writer);
		}
		// Because it is written even when it is 0, a zero creationTime still costs two bytes: tag
		// (2 << 3) | 0 = 16, then the varint 0.
		long num = obj.creationTime;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt64(num, writer);
		// Re-emits the unknown fields collected by the matching Read, so data written by a newer
		// schema is not lost when the object is saved again.
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Mirrors the writer, with field 1 as playerId and field 2 as creationTime. No Specified flags
	/// exist, so a missing creationTime simply keeps its current value.
	/// </summary>
	private static net.velmevel.proto.MemGameSessionMatchInfo Read(net.velmevel.proto.MemGameSessionMatchInfo obj, ProtoBuf.ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (obj == null)
					{
						obj = new net.velmevel.proto.MemGameSessionMatchInfo();
						ProtoBuf.ProtoReader.NoteObject(obj, reader);
					}
					reader.AppendExtensionData(obj);
				}
				else
				{
					if (obj == null)
					{
						obj = new net.velmevel.proto.MemGameSessionMatchInfo();
						ProtoBuf.ProtoReader.NoteObject(obj, reader);
					}
					long num2 = reader.ReadInt64();
					obj.creationTime = num2;
				}
			}
			else
			{
				if (obj == null)
				{
					obj = new net.velmevel.proto.MemGameSessionMatchInfo();
					ProtoBuf.ProtoReader.NoteObject(obj, reader);
				}
				string text = reader.ReadString();
				if (text != null)
				{
					obj.playerId = text;
				}
			}
		}
		if (obj == null)
		{
			obj = new net.velmevel.proto.MemGameSessionMatchInfo();
			ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	/// <summary>
	/// Writes each GameThingInfo as its own field-1 entry rather than as one packed block, so N
	/// items produce N tagged, length-prefixed sub-messages, and a null list writes nothing.
	/// </summary>
	private static void Write(net.velmevel.proto.MemGeneralInventory obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(net.velmevel.proto.MemGeneralInventory))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(net.velmevel.proto.MemGeneralInventory), obj.GetType());
		}
		System.Collections.Generic.List<net.velmevel.proto.GameThingInfo> list = obj.items;
		if (list != null)
		{
			System.Collections.Generic.List<net.velmevel.proto.GameThingInfo> list2 = list;
			for (int i = 0; i < list2.Count; i++)
			{
				net.velmevel.proto.GameThingInfo gameThingInfo = list2[i];
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
				// StartSubItem reserves the length prefix for the nested message and returns a
				// token. The nested Write then emits the item's fields, and EndSubItem with the
				// same token closes the length. Tokens must pair exactly in this order.
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(gameThingInfo, writer);
				EvnoRia.Write(gameThingInfo, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Rebuilds MemGeneralInventory by collecting every field-1 entry as a GameThingInfo and
	/// copying any other field into extension data.
	/// </summary>
	private static net.velmevel.proto.MemGeneralInventory Read(net.velmevel.proto.MemGeneralInventory obj, ProtoBuf.ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (obj == null)
				{
					obj = new net.velmevel.proto.MemGeneralInventory();
					ProtoBuf.ProtoReader.NoteObject(obj, reader);
				}
				System.Collections.Generic.List<net.velmevel.proto.GameThingInfo> list = obj.items;
				if (list == null)
				{
					list = new System.Collections.Generic.List<net.velmevel.proto.GameThingInfo>();
				}
				// The current field number is saved so the do/while below can keep consuming
				// entries as long as the next header repeats it. For example, three consecutive
				// field-1 entries are read in one pass of the outer loop.
				int fieldNumber = reader.FieldNumber;
				do
				{
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					// Passing null makes the nested Read build a fresh GameThingInfo for each
					// entry instead of merging into an earlier one.
					net.velmevel.proto.GameThingInfo item = EvnoRia.Read((net.velmevel.proto.GameThingInfo)null, reader);
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					list.Add(item);
				}
				while (reader.TryReadFieldHeader(fieldNumber));
			}
			else
			{
				if (obj == null)
				{
					obj = new net.velmevel.proto.MemGeneralInventory();
					ProtoBuf.ProtoReader.NoteObject(obj, reader);
				}
				reader.AppendExtensionData(obj);
			}
		}
		if (obj == null)
		{
			obj = new net.velmevel.proto.MemGeneralInventory();
			ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	/// <summary>
	/// Field layout is clubInfo as 1, boostInfo as 2, spellInfo as 3, boostSlots as 4, spellSlots
	/// as 5, equippedBoostList as 6 and equippedSpellList as 7. The lists write one tagged entry
	/// per element, and the slot counts are written only when their Specified flags are set.
	/// </summary>
	private static void Write(net.velmevel.proto.MemGolfBag obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(net.velmevel.proto.MemGolfBag))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(net.velmevel.proto.MemGolfBag), obj.GetType());
		}
		net.velmevel.proto.MemClubInfo memClubInfo = obj.clubInfo;
		if (memClubInfo != null)
		{
			// clubInfo is a single nested message, written only when it is not null.
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(memClubInfo, writer);
			EvnoRia.Write(memClubInfo, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		System.Collections.Generic.List<net.velmevel.proto.MemBoostInfo> list = obj.boostInfo;
		if (list != null)
		{
			System.Collections.Generic.List<net.velmevel.proto.MemBoostInfo> list2 = list;
			for (int i = 0; i < list2.Count; i++)
			{
				net.velmevel.proto.MemBoostInfo memBoostInfo = list2[i];
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(memBoostInfo, writer);
				EvnoRia.Write(memBoostInfo, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
		}
		System.Collections.Generic.List<net.velmevel.proto.MemSpellInfo> list3 = obj.spellInfo;
		if (list3 != null)
		{
			System.Collections.Generic.List<net.velmevel.proto.MemSpellInfo> list4 = list3;
			for (int i = 0; i < list4.Count; i++)
			{
				net.velmevel.proto.MemSpellInfo memSpellInfo = list4[i];
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(memSpellInfo, writer);
				EvnoRia.Write(memSpellInfo, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
		}
		// A slot count whose Specified flag is false is left out entirely, so a reader cannot tell
		// it apart from a value that was never set.
		if (obj.boostSlotsSpecified)
		{
			int num = obj.boostSlots;
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(num, writer);
		}
		if (obj.spellSlotsSpecified)
		{
			int num2 = obj.spellSlots;
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
		}
		// Each string gets its own field-6 header. For example, ["a", "b"] writes tag 50 with "a",
		// then tag 50 with "b", because (6 << 3) | 2 = 50.
		System.Collections.Generic.List<string> list5 = obj.equippedBoostList;
		if (list5 != null)
		{
			System.Collections.Generic.List<string> list6 = list5;
			for (int i = 0; i < list6.Count; i++)
			{
				string text = list6[i];
				ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(text, writer);
			}
		}
		System.Collections.Generic.List<string> list7 = obj.equippedSpellList;
		if (list7 != null)
		{
			System.Collections.Generic.List<string> list8 = list7;
			for (int i = 0; i < list8.Count; i++)
			{
				string text2 = list8[i];
				ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(text2, writer);
			}
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Rebuilds a golf bag from fields 1 to 7. Nested boost and spell records are read through
	/// their own Read methods, equipped ids are read as plain strings, and the slot counts set
	/// their Specified flags.
	/// </summary>
	private static net.velmevel.proto.MemGolfBag Read(net.velmevel.proto.MemGolfBag obj, ProtoBuf.ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (num != 3)
					{
						if (num != 4)
						{
							if (num != 5)
							{
								if (num != 6)
								{
									if (num != 7)
									{
										if (obj == null)
										{
											obj = new net.velmevel.proto.MemGolfBag();
											ProtoBuf.ProtoReader.NoteObject(obj, reader);
										}
										reader.AppendExtensionData(obj);
									}
									else
									{
										if (obj == null)
										{
											obj = new net.velmevel.proto.MemGolfBag();
											ProtoBuf.ProtoReader.NoteObject(obj, reader);
										}
										// Strings for field 7 are appended in stream order, so the
										// order of equipped spells written by the serializer is
										// kept.
										System.Collections.Generic.List<string> list = obj.equippedSpellList;
										if (list == null)
										{
											list = new System.Collections.Generic.List<string>();
										}
										// TryReadFieldHeader only advances when the next header
										// has this same field number. Otherwise the header is left
										// for the outer loop to dispatch.
										int fieldNumber = reader.FieldNumber;
										do
										{
											string item = reader.ReadString();
											list.Add(item);
										}
										while (reader.TryReadFieldHeader(fieldNumber));
									}
								}
								else
								{
									if (obj == null)
									{
										obj = new net.velmevel.proto.MemGolfBag();
										ProtoBuf.ProtoReader.NoteObject(obj, reader);
									}
									System.Collections.Generic.List<string> list2 = obj.equippedBoostList;
									if (list2 == null)
									{
										list2 = new System.Collections.Generic.List<string>();
									}
									int fieldNumber = reader.FieldNumber;
									do
									{
										string item = reader.ReadString();
										list2.Add(item);
									}
									while (reader.TryReadFieldHeader(fieldNumber));
								}
							}
							else
							{
								if (obj == null)
								{
									obj = new net.velmevel.proto.MemGolfBag();
									ProtoBuf.ProtoReader.NoteObject(obj, reader);
								}
								int num2 = reader.ReadInt32();
								obj.spellSlots = num2;
								obj.spellSlotsSpecified = true;
							}
						}
						else
						{
							if (obj == null)
							{
								obj = new net.velmevel.proto.MemGolfBag();
								ProtoBuf.ProtoReader.NoteObject(obj, reader);
							}
							int num2 = reader.ReadInt32();
							obj.boostSlots = num2;
							obj.boostSlotsSpecified = true;
						}
					}
					else
					{
						if (obj == null)
						{
							obj = new net.velmevel.proto.MemGolfBag();
							ProtoBuf.ProtoReader.NoteObject(obj, reader);
						}
						System.Collections.Generic.List<net.velmevel.proto.MemSpellInfo> list3 = obj.spellInfo;
						if (list3 == null)
						{
							list3 = new System.Collections.Generic.List<net.velmevel.proto.MemSpellInfo>();
						}
						int fieldNumber = reader.FieldNumber;
						do
						{
							ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
							// Each spell is read inside its own sub-item bounds, so its inner
							// ReadFieldHeader loop stops at the sub-item's end instead of running
							// into the next golf bag field.
							net.velmevel.proto.MemSpellInfo item2 = EvnoRia.Read((net.velmevel.proto.MemSpellInfo)null, reader);
							ProtoBuf.ProtoReader.EndSubItem(token, reader);
							list3.Add(item2);
						}
						while (reader.TryReadFieldHeader(fieldNumber));
					}
				}
				else
				{
					if (obj == null)
					{
						obj = new net.velmevel.proto.MemGolfBag();
						ProtoBuf.ProtoReader.NoteObject(obj, reader);
					}
					System.Collections.Generic.List<net.velmevel.proto.MemBoostInfo> list4 = obj.boostInfo;
					if (list4 == null)
					{
						list4 = new System.Collections.Generic.List<net.velmevel.proto.MemBoostInfo>();
					}
					int fieldNumber = reader.FieldNumber;
					do
					{
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
						net.velmevel.proto.MemBoostInfo item3 = EvnoRia.Read((net.velmevel.proto.MemBoostInfo)null, reader);
						ProtoBuf.ProtoReader.EndSubItem(token, reader);
						list4.Add(item3);
					}
					while (reader.TryReadFieldHeader(fieldNumber));
				}
			}
			else
			{
				if (obj == null)
				{
					obj = new net.velmevel.proto.MemGolfBag();
					ProtoBuf.ProtoReader.NoteObject(obj, reader);
				}
				// The existing clubInfo is passed in, so an incoming club message merges into it
				// field by field instead of replacing it.
				net.velmevel.proto.MemClubInfo existingClubInfo = obj.clubInfo;
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
				net.velmevel.proto.MemClubInfo memClubInfo = EvnoRia.Read(existingClubInfo, reader);
				ProtoBuf.ProtoReader.EndSubItem(token, reader);
				// The nested Read never returns null, so the assignment always runs; for a new
				// club object it stores the instance that Read created.
				if (memClubInfo != null)
				{
					obj.clubInfo = memClubInfo;
				}
			}
		}
		if (obj == null)
		{
			obj = new net.velmevel.proto.MemGolfBag();
			ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	/// <summary>
	/// Each of courseId, level and point is written only when its Specified flag is set. courseId
	/// also needs a non-null value, so a flagged but null courseId is still omitted.
	/// </summary>
	private static void Write(net.velmevel.proto.MemMastery obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(net.velmevel.proto.MemMastery))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(net.velmevel.proto.MemMastery), obj.GetType());
		}
		if (obj.courseIdSpecified)
		{
			string text = obj.courseId;
			if (text != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(text, writer);
			}
		}
		if (obj.levelSpecified)
		{
			int num = obj.level;
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(num, writer);
		}
		if (obj.pointSpecified)
		{
			int num2 = obj.point;
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Field 1 is courseId, field 2 is level and field 3 is point; each read sets its Specified
	/// flag, so a read and write round trip keeps which fields were present.
	/// </summary>
	private static net.velmevel.proto.MemMastery Read(net.velmevel.proto.MemMastery obj, ProtoBuf.ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (num != 3)
					{
						if (obj == null)
						{
							obj = new net.velmevel.proto.MemMastery();
							ProtoBuf.ProtoReader.NoteObject(obj, reader);
						}
						reader.AppendExtensionData(obj);
					}
					else
					{
						if (obj == null)
						{
							obj = new net.velmevel.proto.MemMastery();
							ProtoBuf.ProtoReader.NoteObject(obj, reader);
						}
						int num2 = reader.ReadInt32();
						obj.point = num2;
						obj.pointSpecified = true;
					}
				}
				else
				{
					if (obj == null)
					{
						obj = new net.velmevel.proto.MemMastery();
						ProtoBuf.ProtoReader.NoteObject(obj, reader);
					}
					int num2 = reader.ReadInt32();
					obj.level = num2;
					obj.levelSpecified = true;
				}
			}
			else
			{
				if (obj == null)
				{
					obj = new net.velmevel.proto.MemMastery();
					ProtoBuf.ProtoReader.NoteObject(obj, reader);
				}
				string text = reader.ReadString();
				if (text != null)
				{
					obj.courseId = text;
				}
				obj.courseIdSpecified = true;
			}
		}
		if (obj == null)
		{
			obj = new net.velmevel.proto.MemMastery();
			ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	/// <summary>
	/// Writes courseType as field 1, date as field 2, freePlayTimes as field 3 and extraPlayedTimes
	/// as field 4, each only when its Specified flag is set.
	/// </summary>
	private static void Write(net.velmevel.proto.MemMiniGamePlay obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(net.velmevel.proto.MemMiniGamePlay))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(net.velmevel.proto.MemMiniGamePlay), obj.GetType());
		}
		if (obj.courseTypeSpecified)
		{
			net.velmevel.proto.CourseType courseType = obj.courseType;
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			// Each CourseType member is mapped explicitly to its wire number, so the stored values
			// do not depend on the enum's numeric values. For example, Tour is written as 2 and
			// Global as 5.
			switch (courseType)
			{
			case net.velmevel.proto.CourseType.Beginner:
				ProtoBuf.ProtoWriter.WriteInt32(0, writer);
				break;
			case net.velmevel.proto.CourseType.General:
				ProtoBuf.ProtoWriter.WriteInt32(1, writer);
				break;
			case net.velmevel.proto.CourseType.Tour:
				ProtoBuf.ProtoWriter.WriteInt32(2, writer);
				break;
			case net.velmevel.proto.CourseType.LV2:
				ProtoBuf.ProtoWriter.WriteInt32(3, writer);
				break;
			case net.velmevel.proto.CourseType.Ranking:
				ProtoBuf.ProtoWriter.WriteInt32(4, writer);
				break;
			case net.velmevel.proto.CourseType.Global:
				ProtoBuf.ProtoWriter.WriteInt32(5, writer);
				break;
			case net.velmevel.proto.CourseType.COURSE_TYPE_MINIGAME_PARTY_CUP:
				ProtoBuf.ProtoWriter.WriteInt32(6, writer);
				break;
			case net.velmevel.proto.CourseType.CourseStandard:
				ProtoBuf.ProtoWriter.WriteInt32(7, writer);
				break;
			case net.velmevel.proto.CourseType.CourseVersus:
				ProtoBuf.ProtoWriter.WriteInt32(8, writer);
				break;
			case net.velmevel.proto.CourseType.MiddleECityZen:
				ProtoBuf.ProtoWriter.WriteInt32(9, writer);
				break;
			default:
				// A CourseType value outside the listed members cannot be encoded, so the
				// write fails here instead of emitting an unreadable number.
				ProtoBuf.ProtoWriter.ThrowEnumException(writer, courseType);
				break;
			}
		}
		if (obj.dateSpecified)
		{
			// date is written as a signed 64-bit varint, matching the ReadInt64 in the matching
			// Read.
			long num = obj.date;
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt64(num, writer);
		}
		if (obj.freePlayTimesSpecified)
		{
			int num2 = obj.freePlayTimes;
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
		}
		if (obj.extraPlayedTimesSpecified)
		{
			int num3 = obj.extraPlayedTimes;
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(num3, writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads a mini-game play record, turning the wire number of field 1 back into a CourseType and
	/// setting each field's Specified flag as it is read.
	/// </summary>
	private static net.velmevel.proto.MemMiniGamePlay Read(net.velmevel.proto.MemMiniGamePlay obj, ProtoBuf.ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (num != 3)
					{
						if (num != 4)
						{
							if (obj == null)
							{
								obj = new net.velmevel.proto.MemMiniGamePlay();
								ProtoBuf.ProtoReader.NoteObject(obj, reader);
							}
							reader.AppendExtensionData(obj);
						}
						else
						{
							if (obj == null)
							{
								obj = new net.velmevel.proto.MemMiniGamePlay();
								ProtoBuf.ProtoReader.NoteObject(obj, reader);
							}
							int num2 = reader.ReadInt32();
							obj.extraPlayedTimes = num2;
							obj.extraPlayedTimesSpecified = true;
						}
					}
					else
					{
						if (obj == null)
						{
							obj = new net.velmevel.proto.MemMiniGamePlay();
							ProtoBuf.ProtoReader.NoteObject(obj, reader);
						}
						int num2 = reader.ReadInt32();
						obj.freePlayTimes = num2;
						obj.freePlayTimesSpecified = true;
					}
				}
				else
				{
					if (obj == null)
					{
						obj = new net.velmevel.proto.MemMiniGamePlay();
						ProtoBuf.ProtoReader.NoteObject(obj, reader);
					}
					long num3 = reader.ReadInt64();
					obj.date = num3;
					obj.dateSpecified = true;
				}
			}
			else
			{
				if (obj == null)
				{
					obj = new net.velmevel.proto.MemMiniGamePlay();
					ProtoBuf.ProtoReader.NoteObject(obj, reader);
				}
				int num2 = reader.ReadInt32();
				// This switch is the reverse of the mapping in the writer. For example, wire value
				// 3 becomes CourseType.LV2 and 0 becomes Beginner.
				switch (num2)
				{
				case 0:
				{
					net.velmevel.proto.CourseType courseType = net.velmevel.proto.CourseType.Beginner;
					obj.courseType = courseType;
					break;
				}
				case 1:
				{
					net.velmevel.proto.CourseType courseType = net.velmevel.proto.CourseType.General;
					obj.courseType = courseType;
					break;
				}
				case 2:
				{
					net.velmevel.proto.CourseType courseType = net.velmevel.proto.CourseType.Tour;
					obj.courseType = courseType;
					break;
				}
				case 3:
				{
					net.velmevel.proto.CourseType courseType = net.velmevel.proto.CourseType.LV2;
					obj.courseType = courseType;
					break;
				}
				case 4:
				{
					net.velmevel.proto.CourseType courseType = net.velmevel.proto.CourseType.Ranking;
					obj.courseType = courseType;
					break;
				}
				case 5:
				{
					net.velmevel.proto.CourseType courseType = net.velmevel.proto.CourseType.Global;
					obj.courseType = courseType;
					break;
				}
				case 6:
				{
					net.velmevel.proto.CourseType courseType = net.velmevel.proto.CourseType.COURSE_TYPE_MINIGAME_PARTY_CUP;
					obj.courseType = courseType;
					break;
				}
				case 7:
				{
					net.velmevel.proto.CourseType courseType = net.velmevel.proto.CourseType.CourseStandard;
					obj.courseType = courseType;
					break;
				}
				case 8:
				{
					net.velmevel.proto.CourseType courseType = net.velmevel.proto.CourseType.CourseVersus;
					obj.courseType = courseType;
					break;
				}
				case 9:
				{
					net.velmevel.proto.CourseType courseType = net.velmevel.proto.CourseType.MiddleECityZen;
					obj.courseType = courseType;
					break;
				}
				default:
					// An unknown wire number throws here, so control never reaches the line that
					// sets courseTypeSpecified for that value.
					reader.ThrowEnumException(typeof(net.velmevel.proto.CourseType), num2);
					break;
				}
				// This is only reached after a recognised enum value has been assigned.
				obj.courseTypeSpecified = true;
			}
		}
		if (obj == null)
		{
			obj = new net.velmevel.proto.MemMiniGamePlay();
			ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	/// <summary>
	/// Writes lastCheckTime as field 1 and nextChangeTime as field 2, both as 64-bit varints, each
	/// only when its Specified flag is set.
	/// </summary>
	private static void Write(net.velmevel.proto.MemMiniGameStatus obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(net.velmevel.proto.MemMiniGameStatus))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(net.velmevel.proto.MemMiniGameStatus), obj.GetType());
		}
		if (obj.lastCheckTimeSpecified)
		{
			long num = obj.lastCheckTime;
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt64(num, writer);
		}
		if (obj.nextChangeTimeSpecified)
		{
			long num2 = obj.nextChangeTime;
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt64(num2, writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Field 1 fills lastCheckTime and field 2 fills nextChangeTime, and each marks its Specified
	/// flag; an empty message yields an instance with neither flag set.
	/// </summary>
	private static net.velmevel.proto.MemMiniGameStatus Read(net.velmevel.proto.MemMiniGameStatus obj, ProtoBuf.ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (obj == null)
					{
						obj = new net.velmevel.proto.MemMiniGameStatus();
						ProtoBuf.ProtoReader.NoteObject(obj, reader);
					}
					reader.AppendExtensionData(obj);
				}
				else
				{
					if (obj == null)
					{
						obj = new net.velmevel.proto.MemMiniGameStatus();
						ProtoBuf.ProtoReader.NoteObject(obj, reader);
					}
					long num2 = reader.ReadInt64();
					obj.nextChangeTime = num2;
					obj.nextChangeTimeSpecified = true;
				}
			}
			else
			{
				if (obj == null)
				{
					obj = new net.velmevel.proto.MemMiniGameStatus();
					ProtoBuf.ProtoReader.NoteObject(obj, reader);
				}
				long num2 = reader.ReadInt64();
				obj.lastCheckTime = num2;
				obj.lastCheckTimeSpecified = true;
			}
		}
		if (obj == null)
		{
			obj = new net.velmevel.proto.MemMiniGameStatus();
			ProtoBuf.ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}

	/// <summary>
	/// Writes an on-call player record as fields 1 to 7: playerId, courseId, isLive, waitSeconds,
	/// updateTimestamp, playerName and playerAvatar. Each field needs its Specified flag, and
	/// string fields must also be non-null.
	/// </summary>
	private static void Write(net.velmevel.proto.MemOnCallServicePlayerInfo obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(net.velmevel.proto.MemOnCallServicePlayerInfo))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(net.velmevel.proto.MemOnCallServicePlayerInfo), obj.GetType());
		}
		if (obj.playerIdSpecified)
		{
			string text = obj.playerId;
			if (text != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(text, writer);
			}
		}
		if (obj.courseIdSpecified)
		{
			string text2 = obj.courseId;
			if (text2 != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(text2, writer);
			}
		}
		if (obj.isLiveSpecified)
		{
			// The bool is written as a one-byte varint, 1 for true and 0 for false, after tag (3
			// << 3) | 0 = 24.
			bool flag = obj.isLive;
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteBoolean(flag, writer);
		}
		if (obj.waitSecondsSpecified)
		{
			float num = obj.waitSeconds;
			// waitSeconds uses the fixed 32-bit wire type: tag (4 << 3) | 5 = 37, followed by
			// exactly four little-endian bytes of the float, whatever its value.
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Fixed32, writer);
			ProtoBuf.ProtoWriter.WriteSingle(num, writer);
		}
		if (obj.updateTimestampSpecified)
		{
			long num2 = obj.updateTimestamp;
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt64(num2, writer);
		}
		if (obj.playerNameSpecified)
		{
			string text3 = obj.playerName;
			if (text3 != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(text3, writer);
			}
		}
		if (obj.playerAvatarSpecified)
		{
			string text4 = obj.playerAvatar;
			if (text4 != null)
			{
				// playerAvatar is field 7 with tag (7 << 3) | 2 = 58, and is written as a
				// length-prefixed UTF-8 string like the other text fields.
				ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(text4, writer);
			}
		}
		// Extension data is always appended last, after every known field, so unknown fields read
		// earlier for this record are written back out.
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
}
