/*
 * Converts the game's message classes and status enums to and from protobuf wire data, with one
 * static Write and one static Read per type on a TypeModel subclass. Each message Write emits
 * field headers and values through ProtoWriter in field-number order, then replays any
 * unrecognized fields kept from an earlier read. Each message Read loops over headers from
 * ProtoReader until the current message ends, creating the target lazily and registering it with
 * NoteObject. Enums travel as one varint in field 1 with fixed numbers counted from 0, and any
 * value outside the listed members throws on both sides. BiLog nests BiLogParameter, so its Write
 * and Read call the parameter's pair inside a length-delimited sub-item.
 */
using ProtoBuf.Meta;

public sealed partial class EvnoRia : TypeModel
{
	/// <summary>
	/// Static lookup shared by every instance of this model, keyed by System.Type with an int per
	/// entry; the readonly modifier fixes the dictionary reference once the class is initialized,
	/// though its contents can still change, and none of the Write or Read methods below consult
	/// it.
	/// </summary>
	private static readonly global::System.Collections.Generic.Dictionary<global::System.Type, int> knownTypes;

	/// <summary>
	/// Sends the status as field 1, wire type varint, mapping the eight members in the order they
	/// are checked to 0 through 7; for example ADD_FRIEND_REFUSE is written as 2, which on the wire
	/// is the tag byte 0x08 (field 1 shifted left three bits, wire type 0) followed by 0x02.
	/// </summary>
	private static void Write(global::net.velmevel.proto.AddFriendStatus value, global::ProtoBuf.ProtoWriter writer)
	{
		// The header is written before the value is checked, so an unmapped value throws after the
		// header has already gone into the writer's output.
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
		if (value != global::net.velmevel.proto.AddFriendStatus.ADD_FRIEND_IN)
		{
			if (value != global::net.velmevel.proto.AddFriendStatus.ADD_FRIEND_NEW)
			{
				if (value != global::net.velmevel.proto.AddFriendStatus.ADD_FRIEND_REFUSE)
				{
					if (value != global::net.velmevel.proto.AddFriendStatus.ADD_FRIEND_TOO_MUCH)
					{
						if (value != global::net.velmevel.proto.AddFriendStatus.ADD_FRIEND_NO_SELECT)
						{
							if (value != global::net.velmevel.proto.AddFriendStatus.ADD_FRIEND_SUCCESS)
							{
								if (value != global::net.velmevel.proto.AddFriendStatus.ADD_FRIEND_EXISTED)
								{
									if (value != global::net.velmevel.proto.AddFriendStatus.ADD_FRIEND_NO_EXISTED)
									{
										// Reached only when the value matches none of the eight
										// members, for instance an integer cast to
										// AddFriendStatus; it throws instead of writing a number.
										global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
									}
									else
									{
										global::ProtoBuf.ProtoWriter.WriteInt32(7, writer);
									}
								}
								else
								{
									global::ProtoBuf.ProtoWriter.WriteInt32(6, writer);
								}
							}
							else
							{
								global::ProtoBuf.ProtoWriter.WriteInt32(5, writer);
							}
						}
						else
						{
							global::ProtoBuf.ProtoWriter.WriteInt32(4, writer);
						}
					}
					else
					{
						global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
					}
				}
				else
				{
					global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
				}
			}
			else
			{
				global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
			}
		}
		else
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
		}
	}

	/// <summary>
	/// Reads a single varint and maps 0 through 7 back to the members in the same order the Write
	/// above uses; the value argument is ignored because an enum has no existing state to merge
	/// into, and the two tables must be changed together or a status would decode as a different
	/// member.
	/// </summary>
	private static global::net.velmevel.proto.AddFriendStatus Read(global::net.velmevel.proto.AddFriendStatus value, global::ProtoBuf.ProtoReader source)
	{
		int num = source.ReadInt32();
		switch (num)
		{
			case 0:
				return global::net.velmevel.proto.AddFriendStatus.ADD_FRIEND_IN;
			case 1:
				return global::net.velmevel.proto.AddFriendStatus.ADD_FRIEND_NEW;
			case 2:
				return global::net.velmevel.proto.AddFriendStatus.ADD_FRIEND_REFUSE;
			case 3:
				return global::net.velmevel.proto.AddFriendStatus.ADD_FRIEND_TOO_MUCH;
			case 4:
				return global::net.velmevel.proto.AddFriendStatus.ADD_FRIEND_NO_SELECT;
			case 5:
				return global::net.velmevel.proto.AddFriendStatus.ADD_FRIEND_SUCCESS;
			case 6:
				return global::net.velmevel.proto.AddFriendStatus.ADD_FRIEND_EXISTED;
			case 7:
				return global::net.velmevel.proto.AddFriendStatus.ADD_FRIEND_NO_EXISTED;
			default:
				// Any number outside 0 to 7, negative ones included, throws an enum exception; the
				// return after it only gives the compiler a value on every path.
				source.ThrowEnumException(typeof(global::net.velmevel.proto.AddFriendStatus), num);
				return default(global::net.velmevel.proto.AddFriendStatus);
		}
	}

	/// <summary>
	/// Two-member status: AUTO_BET_STATUS_SUCCESS goes out as 0 and AUTO_BET_STATUS_FAIL as 1, both
	/// as field 1 varint, and any other value throws after the header is written.
	/// </summary>
	private static void Write(global::net.velmevel.proto.AutoBetStatus value, global::ProtoBuf.ProtoWriter writer)
	{
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
		if (value != global::net.velmevel.proto.AutoBetStatus.AUTO_BET_STATUS_SUCCESS)
		{
			if (value != global::net.velmevel.proto.AutoBetStatus.AUTO_BET_STATUS_FAIL)
			{
				global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
			}
			else
			{
				global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
			}
		}
		else
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
		}
	}

	/// <summary>
	/// Accepts only 0 and 1; a peer sending 2 gets an enum exception rather than a silent fallback
	/// to the default member.
	/// </summary>
	private static global::net.velmevel.proto.AutoBetStatus Read(global::net.velmevel.proto.AutoBetStatus value, global::ProtoBuf.ProtoReader source)
	{
		int num = source.ReadInt32();
		switch (num)
		{
			case 0:
				return global::net.velmevel.proto.AutoBetStatus.AUTO_BET_STATUS_SUCCESS;
			case 1:
				return global::net.velmevel.proto.AutoBetStatus.AUTO_BET_STATUS_FAIL;
			default:
				source.ThrowEnumException(typeof(global::net.velmevel.proto.AutoBetStatus), num);
				return default(global::net.velmevel.proto.AutoBetStatus);
		}
	}

	/// <summary>
	/// Writes userId as length-delimited field 1 and amount as varint field 2, each only when its
	/// Specified flag is set, then the unknown fields. With userId "ab" and amount 300 the bytes
	/// are 0x0A 0x02 'a' 'b' 0x10 0xAC 0x02, where 300 splits into the 7-bit groups 44 and 2.
	/// </summary>
	private static void Write(global::net.velmevel.proto.BetAmount value, global::ProtoBuf.ProtoWriter writer)
	{
		// Only an object whose runtime type is exactly BetAmount is accepted; a subclass instance
		// throws, since this writer knows only BetAmount's own fields.
		global::System.Type type = value.GetType();
		if (type != typeof(global::net.velmevel.proto.BetAmount))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::net.velmevel.proto.BetAmount), type);
		}
		if (value.userIdSpecified)
		{
			string userId = value.userId;
			// A set flag with a null userId still writes nothing, so the flag alone does not force
			// the field onto the wire.
			if (userId != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
				global::ProtoBuf.ProtoWriter.WriteString(userId, writer);
			}
		}
		if (value.amountSpecified)
		{
			// The amount is encoded as a plain varint, not zigzag, so a negative amount takes the
			// full ten bytes while small positive ones take one or two.
			long amount = value.amount;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt64(amount, writer);
		}
		// Replays fields that were not recognized when this object was read, so a message decoded
		// and sent on keeps data this code has no member for.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
	}

	/// <summary>
	/// Reads field headers until ReadFieldHeader returns 0 at the end of the message or sub-item. A
	/// non-null value has its fields overwritten in place, so a caller can merge into an existing
	/// object; with null, an instance is created on the first field seen.
	/// </summary>
	private static global::net.velmevel.proto.BetAmount Read(global::net.velmevel.proto.BetAmount value, global::ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					// Any field number other than 1 or 2 is stored raw on the object instead of
					// being dropped, which is what AppendExtensionData on the write side later
					// replays.
					if (value == null)
					{
						global::net.velmevel.proto.BetAmount netVelmevelProtoBetAmount = new global::net.velmevel.proto.BetAmount();
						// The new instance is handed to NoteObject as soon as it exists and before
						// any field is set; every creation point in these Read methods repeats
						// this same step.
						global::ProtoBuf.ProtoReader.NoteObject(netVelmevelProtoBetAmount, source);
						value = netVelmevelProtoBetAmount;
					}
					source.AppendExtensionData(value);
				}
				else
				{
					if (value == null)
					{
						global::net.velmevel.proto.BetAmount netVelmevelProtoBetAmount2 = new global::net.velmevel.proto.BetAmount();
						global::ProtoBuf.ProtoReader.NoteObject(netVelmevelProtoBetAmount2, source);
						value = netVelmevelProtoBetAmount2;
					}
					long amount = source.ReadInt64();
					// Setting amountSpecified marks the field as received, so a later Write emits
					// it even when the decoded amount is 0.
					value.amount = amount;
					value.amountSpecified = true;
				}
			}
			else
			{
				if (value == null)
				{
					global::net.velmevel.proto.BetAmount netVelmevelProtoBetAmount3 = new global::net.velmevel.proto.BetAmount();
					global::ProtoBuf.ProtoReader.NoteObject(netVelmevelProtoBetAmount3, source);
					value = netVelmevelProtoBetAmount3;
				}
				string userId = source.ReadString();
				// A null result leaves any earlier userId in place, while userIdSpecified is still
				// set to true below.
				if (userId != null)
				{
					value.userId = userId;
				}
				value.userIdSpecified = true;
			}
		}
		// A message with no fields at all still yields a fresh BetAmount with both flags false, so
		// this method never returns null.
		if (value == null)
		{
			global::net.velmevel.proto.BetAmount netVelmevelProtoBetAmount4 = new global::net.velmevel.proto.BetAmount();
			global::ProtoBuf.ProtoReader.NoteObject(netVelmevelProtoBetAmount4, source);
			value = netVelmevelProtoBetAmount4;
		}
		return value;
	}

	/// <summary>
	/// BetDataBlob is an enum with two members here: BET_DATA_SUCCESS written as 0 and
	/// BET_DATA_FAIL as 1, in field 1; other values throw.
	/// </summary>
	private static void Write(global::net.velmevel.proto.BetDataBlob value, global::ProtoBuf.ProtoWriter writer)
	{
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
		if (value != global::net.velmevel.proto.BetDataBlob.BET_DATA_SUCCESS)
		{
			if (value != global::net.velmevel.proto.BetDataBlob.BET_DATA_FAIL)
			{
				global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
			}
			else
			{
				global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
			}
		}
		else
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
		}
	}

	/// <summary>
	/// Maps 0 and 1 back to the two members, and any other number throws.
	/// </summary>
	private static global::net.velmevel.proto.BetDataBlob Read(global::net.velmevel.proto.BetDataBlob value, global::ProtoBuf.ProtoReader source)
	{
		int num = source.ReadInt32();
		switch (num)
		{
			case 0:
				return global::net.velmevel.proto.BetDataBlob.BET_DATA_SUCCESS;
			case 1:
				return global::net.velmevel.proto.BetDataBlob.BET_DATA_FAIL;
			default:
				source.ThrowEnumException(typeof(global::net.velmevel.proto.BetDataBlob), num);
				return default(global::net.velmevel.proto.BetDataBlob);
		}
	}

	/// <summary>
	/// Six members map to 0 through 5 in the order checked; for example BET_STATUS_BANKER_EXIT is
	/// sent as 3, giving the bytes 0x08 0x03, and BET_STATUS_NOT_ALLOW as 5.
	/// </summary>
	private static void Write(global::net.velmevel.proto.BetStatus value, global::ProtoBuf.ProtoWriter writer)
	{
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
		if (value != global::net.velmevel.proto.BetStatus.BET_STATUS_SUCCESS)
		{
			if (value != global::net.velmevel.proto.BetStatus.BET_STATUS_PARAM_ERROR)
			{
				if (value != global::net.velmevel.proto.BetStatus.BET_STATUS_COINS_NO_EMNOUGH)
				{
					if (value != global::net.velmevel.proto.BetStatus.BET_STATUS_BANKER_EXIT)
					{
						if (value != global::net.velmevel.proto.BetStatus.BET_STATUS_INTERNAL_ERROR)
						{
							if (value != global::net.velmevel.proto.BetStatus.BET_STATUS_NOT_ALLOW)
							{
								// Reached only for a value outside the six members; the field
								// header written above stays in the output when this throws.
								global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
							}
							else
							{
								global::ProtoBuf.ProtoWriter.WriteInt32(5, writer);
							}
						}
						else
						{
							global::ProtoBuf.ProtoWriter.WriteInt32(4, writer);
						}
					}
					else
					{
						global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
					}
				}
				else
				{
					global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
				}
			}
			else
			{
				global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
			}
		}
		else
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
		}
	}

	/// <summary>
	/// Reverse of the table above: 0 is success, 2 decodes as BET_STATUS_COINS_NO_EMNOUGH, and
	/// anything outside 0 to 5 throws.
	/// </summary>
	private static global::net.velmevel.proto.BetStatus Read(global::net.velmevel.proto.BetStatus value, global::ProtoBuf.ProtoReader source)
	{
		int num = source.ReadInt32();
		switch (num)
		{
			case 0:
				return global::net.velmevel.proto.BetStatus.BET_STATUS_SUCCESS;
			case 1:
				return global::net.velmevel.proto.BetStatus.BET_STATUS_PARAM_ERROR;
			case 2:
				return global::net.velmevel.proto.BetStatus.BET_STATUS_COINS_NO_EMNOUGH;
			case 3:
				return global::net.velmevel.proto.BetStatus.BET_STATUS_BANKER_EXIT;
			case 4:
				return global::net.velmevel.proto.BetStatus.BET_STATUS_INTERNAL_ERROR;
			case 5:
				return global::net.velmevel.proto.BetStatus.BET_STATUS_NOT_ALLOW;
			default:
				source.ThrowEnumException(typeof(global::net.velmevel.proto.BetStatus), num);
				return default(global::net.velmevel.proto.BetStatus);
		}
	}

	/// <summary>
	/// Writes event as field 1 and properties as field 2, each skipped when null because BiLog
	/// carries no Specified flags, then every parameter as its own field 3 entry, then the unknown
	/// fields.
	/// </summary>
	private static void Write(global::net.velmevel.proto.BiLog value, global::ProtoBuf.ProtoWriter writer)
	{
		global::System.Type type = value.GetType();
		if (type != typeof(global::net.velmevel.proto.BiLog))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::net.velmevel.proto.BiLog), type);
		}
		string @event = value.@event;
		if (@event != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString(@event, writer);
		}
		string properties = value.properties;
		if (properties != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString(properties, writer);
		}
		global::System.Collections.Generic.List<global::net.velmevel.proto.BiLogParameter> parameters = value.parameters;
		if (parameters != null)
		{
			// Each parameter becomes a separate field 3 entry, so the list order is kept on the
			// wire; an empty or null list writes no field 3 at all.
			global::System.Collections.Generic.List<global::net.velmevel.proto.BiLogParameter>.Enumerator enumerator = parameters.GetEnumerator();
			while (enumerator.MoveNext())
			{
				global::net.velmevel.proto.BiLogParameter item = enumerator.Current;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
				// StartSubItem begins a length-delimited nested message and EndSubItem completes
				// its length once BiLogParameter's Write has finished; the two calls must stay
				// paired around the nested Write.
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
				Write(item, writer);
				global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
	}

	/// <summary>
	/// Same header loop as the other messages, with field 3 allowed to repeat; each repetition
	/// holds one nested BiLogParameter, and field 1 and 2 strings overwrite earlier values.
	/// </summary>
	private static global::net.velmevel.proto.BiLog Read(global::net.velmevel.proto.BiLog value, global::ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (num != 3)
					{
						if (value == null)
						{
							global::net.velmevel.proto.BiLog netVelmevelProtoBiLog = new global::net.velmevel.proto.BiLog();
							global::ProtoBuf.ProtoReader.NoteObject(netVelmevelProtoBiLog, source);
							value = netVelmevelProtoBiLog;
						}
						source.AppendExtensionData(value);
					}
					else
					{
						if (value == null)
						{
							global::net.velmevel.proto.BiLog netVelmevelProtoBiLog2 = new global::net.velmevel.proto.BiLog();
							global::ProtoBuf.ProtoReader.NoteObject(netVelmevelProtoBiLog2, source);
							value = netVelmevelProtoBiLog2;
						}
						global::System.Collections.Generic.List<global::net.velmevel.proto.BiLogParameter> list = value.parameters;
						if (list == null)
						{
							list = new global::System.Collections.Generic.List<global::net.velmevel.proto.BiLogParameter>();
						}
						// Keeps the current field number so the loop below can go on consuming
						// entries while the next header is again that same field.
						int fieldNumber = source.FieldNumber;
						// Each pass reads one element; TryReadFieldHeader moves on only when the
						// next header is again field 3, so a run of parameters is read in one go
						// and any other field hands control back to the outer loop.
						do
						{
							global::System.Collections.Generic.List<global::net.velmevel.proto.BiLogParameter> obj = list;
							// StartSubItem and EndSubItem bound the nested Read to this element's
							// bytes; passing null makes Read build a new BiLogParameter for every
							// element.
							global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
							global::net.velmevel.proto.BiLogParameter netVelmevelProtoBiLogParameter = Read((global::net.velmevel.proto.BiLogParameter)null, source);
							global::ProtoBuf.ProtoReader.EndSubItem(token, source);
							obj.Add(netVelmevelProtoBiLogParameter);
						}
						while (source.TryReadFieldHeader(fieldNumber));
					}
				}
				else
				{
					if (value == null)
					{
						global::net.velmevel.proto.BiLog netVelmevelProtoBiLog3 = new global::net.velmevel.proto.BiLog();
						global::ProtoBuf.ProtoReader.NoteObject(netVelmevelProtoBiLog3, source);
						value = netVelmevelProtoBiLog3;
					}
					// properties has no Specified flag, so a null read simply keeps whatever value
					// was already there.
					string properties = source.ReadString();
					if (properties != null)
					{
						value.properties = properties;
					}
				}
			}
			else
			{
				if (value == null)
				{
					global::net.velmevel.proto.BiLog netVelmevelProtoBiLog4 = new global::net.velmevel.proto.BiLog();
					global::ProtoBuf.ProtoReader.NoteObject(netVelmevelProtoBiLog4, source);
					value = netVelmevelProtoBiLog4;
				}
				string @event = source.ReadString();
				if (@event != null)
				{
					value.@event = @event;
				}
			}
		}
		if (value == null)
		{
			global::net.velmevel.proto.BiLog netVelmevelProtoBiLog5 = new global::net.velmevel.proto.BiLog();
			global::ProtoBuf.ProtoReader.NoteObject(netVelmevelProtoBiLog5, source);
			value = netVelmevelProtoBiLog5;
		}
		return value;
	}

	/// <summary>
	/// Writes a name/val pair of strings as fields 1 and 2, each only when non-null, then the
	/// unknown fields; the exact-type check rejects subclasses as in the other message writers.
	/// </summary>
	private static void Write(global::net.velmevel.proto.BiLogParameter value, global::ProtoBuf.ProtoWriter writer)
	{
		global::System.Type type = value.GetType();
		if (type != typeof(global::net.velmevel.proto.BiLogParameter))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::net.velmevel.proto.BiLogParameter), type);
		}
		string name = value.name;
		if (name != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString(name, writer);
		}
		string val = value.val;
		if (val != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString(val, writer);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
	}

	/// <summary>
	/// Reads name and val in whatever order they arrive; if a field appears twice the later
	/// occurrence overwrites the earlier one, and unrecognized fields are kept for replay.
	/// </summary>
	private static global::net.velmevel.proto.BiLogParameter Read(global::net.velmevel.proto.BiLogParameter value, global::ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (value == null)
					{
						global::net.velmevel.proto.BiLogParameter netVelmevelProtoBiLogParameter = new global::net.velmevel.proto.BiLogParameter();
						global::ProtoBuf.ProtoReader.NoteObject(netVelmevelProtoBiLogParameter, source);
						value = netVelmevelProtoBiLogParameter;
					}
					source.AppendExtensionData(value);
				}
				else
				{
					if (value == null)
					{
						global::net.velmevel.proto.BiLogParameter netVelmevelProtoBiLogParameter2 = new global::net.velmevel.proto.BiLogParameter();
						global::ProtoBuf.ProtoReader.NoteObject(netVelmevelProtoBiLogParameter2, source);
						value = netVelmevelProtoBiLogParameter2;
					}
					string val = source.ReadString();
					if (val != null)
					{
						value.val = val;
					}
				}
			}
			else
			{
				if (value == null)
				{
					global::net.velmevel.proto.BiLogParameter netVelmevelProtoBiLogParameter3 = new global::net.velmevel.proto.BiLogParameter();
					global::ProtoBuf.ProtoReader.NoteObject(netVelmevelProtoBiLogParameter3, source);
					value = netVelmevelProtoBiLogParameter3;
				}
				string name = source.ReadString();
				if (name != null)
				{
					value.name = name;
				}
			}
		}
		if (value == null)
		{
			global::net.velmevel.proto.BiLogParameter netVelmevelProtoBiLogParameter4 = new global::net.velmevel.proto.BiLogParameter();
			global::ProtoBuf.ProtoReader.NoteObject(netVelmevelProtoBiLogParameter4, source);
			value = netVelmevelProtoBiLogParameter4;
		}
		return value;
	}

	/// <summary>
	/// Writes puid, password and playerName as string fields 1 to 3 and playerLevel as varint field
	/// 4, each gated by its Specified flag, so an account bind message can carry any subset of the
	/// four.
	/// </summary>
	private static void Write(global::net.velmevel.proto.BindAccountInfo value, global::ProtoBuf.ProtoWriter writer)
	{
		global::System.Type type = value.GetType();
		if (type != typeof(global::net.velmevel.proto.BindAccountInfo))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::net.velmevel.proto.BindAccountInfo), type);
		}
		if (value.puidSpecified)
		{
			string puid = value.puid;
			if (puid != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
				global::ProtoBuf.ProtoWriter.WriteString(puid, writer);
			}
		}
		if (value.passwordSpecified)
		{
			string password = value.password;
			if (password != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
				global::ProtoBuf.ProtoWriter.WriteString(password, writer);
			}
		}
		if (value.playerNameSpecified)
		{
			string playerName = value.playerName;
			if (playerName != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
				global::ProtoBuf.ProtoWriter.WriteString(playerName, writer);
			}
		}
		if (value.playerLevelSpecified)
		{
			// The level is written whenever its flag is set, even when it is 0, which lets the
			// receiver tell a level of zero from a missing one.
			int playerLevel = value.playerLevel;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(playerLevel, writer);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
	}

	/// <summary>
	/// Matches fields 1 to 4 in any order and sets the matching Specified flag for each one
	/// present, so a read followed by a write emits the fields that were received; other field
	/// numbers go into the extension data.
	/// </summary>
	private static global::net.velmevel.proto.BindAccountInfo Read(global::net.velmevel.proto.BindAccountInfo value, global::ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (num != 3)
					{
						if (num != 4)
						{
							if (value == null)
							{
								global::net.velmevel.proto.BindAccountInfo netVelmevelProtoBindAccountInfo = new global::net.velmevel.proto.BindAccountInfo();
								global::ProtoBuf.ProtoReader.NoteObject(netVelmevelProtoBindAccountInfo, source);
								value = netVelmevelProtoBindAccountInfo;
							}
							source.AppendExtensionData(value);
						}
						else
						{
							if (value == null)
							{
								global::net.velmevel.proto.BindAccountInfo netVelmevelProtoBindAccountInfo2 = new global::net.velmevel.proto.BindAccountInfo();
								global::ProtoBuf.ProtoReader.NoteObject(netVelmevelProtoBindAccountInfo2, source);
								value = netVelmevelProtoBindAccountInfo2;
							}
							int playerLevel = source.ReadInt32();
							value.playerLevel = playerLevel;
							value.playerLevelSpecified = true;
						}
					}
					else
					{
						if (value == null)
						{
							global::net.velmevel.proto.BindAccountInfo netVelmevelProtoBindAccountInfo3 = new global::net.velmevel.proto.BindAccountInfo();
							global::ProtoBuf.ProtoReader.NoteObject(netVelmevelProtoBindAccountInfo3, source);
							value = netVelmevelProtoBindAccountInfo3;
						}
						string playerName = source.ReadString();
						if (playerName != null)
						{
							value.playerName = playerName;
						}
						value.playerNameSpecified = true;
					}
				}
				else
				{
					if (value == null)
					{
						global::net.velmevel.proto.BindAccountInfo netVelmevelProtoBindAccountInfo4 = new global::net.velmevel.proto.BindAccountInfo();
						global::ProtoBuf.ProtoReader.NoteObject(netVelmevelProtoBindAccountInfo4, source);
						value = netVelmevelProtoBindAccountInfo4;
					}
					string password = source.ReadString();
					if (password != null)
					{
						value.password = password;
					}
					value.passwordSpecified = true;
				}
			}
			else
			{
				if (value == null)
				{
					global::net.velmevel.proto.BindAccountInfo netVelmevelProtoBindAccountInfo5 = new global::net.velmevel.proto.BindAccountInfo();
					global::ProtoBuf.ProtoReader.NoteObject(netVelmevelProtoBindAccountInfo5, source);
					value = netVelmevelProtoBindAccountInfo5;
				}
				string puid = source.ReadString();
				if (puid != null)
				{
					value.puid = puid;
				}
				value.puidSpecified = true;
			}
		}
		if (value == null)
		{
			global::net.velmevel.proto.BindAccountInfo netVelmevelProtoBindAccountInfo6 = new global::net.velmevel.proto.BindAccountInfo();
			global::ProtoBuf.ProtoReader.NoteObject(netVelmevelProtoBindAccountInfo6, source);
			value = netVelmevelProtoBindAccountInfo6;
		}
		return value;
	}

	/// <summary>
	/// Four members map to 0 through 3: CHANNEL_STATUS_SUCCESS, CHANNEL_STATUS_PASSWD_ERROR,
	/// CHANNEL_STATUS_FULL and CHANNEL_STATUS_EXIT, so FULL, for example, is written as 2.
	/// </summary>
	private static void Write(global::net.velmevel.proto.ChannelStatus value, global::ProtoBuf.ProtoWriter writer)
	{
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
		if (value != global::net.velmevel.proto.ChannelStatus.CHANNEL_STATUS_SUCCESS)
		{
			if (value != global::net.velmevel.proto.ChannelStatus.CHANNEL_STATUS_PASSWD_ERROR)
			{
				if (value != global::net.velmevel.proto.ChannelStatus.CHANNEL_STATUS_FULL)
				{
					if (value != global::net.velmevel.proto.ChannelStatus.CHANNEL_STATUS_EXIT)
					{
						global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
					}
					else
					{
						global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
					}
				}
				else
				{
					global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
				}
			}
			else
			{
				global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
			}
		}
		else
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
		}
	}

	/// <summary>
	/// Mirror of the Write mapping; 4 or any negative number throws an enum exception.
	/// </summary>
	private static global::net.velmevel.proto.ChannelStatus Read(global::net.velmevel.proto.ChannelStatus value, global::ProtoBuf.ProtoReader source)
	{
		int num = source.ReadInt32();
		switch (num)
		{
			case 0:
				return global::net.velmevel.proto.ChannelStatus.CHANNEL_STATUS_SUCCESS;
			case 1:
				return global::net.velmevel.proto.ChannelStatus.CHANNEL_STATUS_PASSWD_ERROR;
			case 2:
				return global::net.velmevel.proto.ChannelStatus.CHANNEL_STATUS_FULL;
			case 3:
				return global::net.velmevel.proto.ChannelStatus.CHANNEL_STATUS_EXIT;
			default:
				source.ThrowEnumException(typeof(global::net.velmevel.proto.ChannelStatus), num);
				return default(global::net.velmevel.proto.ChannelStatus);
		}
	}

	/// <summary>
	/// Writes slot as varint field 1, canOpenTime as varint field 2 and chestId as string field 3;
	/// the two numbers are written whenever flagged, while chestId also has to be non-null.
	/// </summary>
	private static void Write(global::net.velmevel.proto.ChestInfo value, global::ProtoBuf.ProtoWriter writer)
	{
		global::System.Type type = value.GetType();
		if (type != typeof(global::net.velmevel.proto.ChestInfo))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::net.velmevel.proto.ChestInfo), type);
		}
		if (value.slotSpecified)
		{
			int slot = value.slot;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(slot, writer);
		}
		if (value.canOpenTimeSpecified)
		{
			// canOpenTime is passed through as a raw 64-bit number, with no conversion or unit
			// applied in this code.
			long canOpenTime = value.canOpenTime;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt64(canOpenTime, writer);
		}
		if (value.chestIdSpecified)
		{
			string chestId = value.chestId;
			if (chestId != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
				global::ProtoBuf.ProtoWriter.WriteString(chestId, writer);
			}
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
	}

	/// <summary>
	/// Fills slot, canOpenTime and chestId and sets each Specified flag as the field arrives;
	/// unknown fields are kept, and an empty message returns a ChestInfo with all three flags
	/// false.
	/// </summary>
	private static global::net.velmevel.proto.ChestInfo Read(global::net.velmevel.proto.ChestInfo value, global::ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (num != 3)
					{
						if (value == null)
						{
							global::net.velmevel.proto.ChestInfo netVelmevelProtoChestInfo = new global::net.velmevel.proto.ChestInfo();
							global::ProtoBuf.ProtoReader.NoteObject(netVelmevelProtoChestInfo, source);
							value = netVelmevelProtoChestInfo;
						}
						source.AppendExtensionData(value);
					}
					else
					{
						if (value == null)
						{
							global::net.velmevel.proto.ChestInfo netVelmevelProtoChestInfo2 = new global::net.velmevel.proto.ChestInfo();
							global::ProtoBuf.ProtoReader.NoteObject(netVelmevelProtoChestInfo2, source);
							value = netVelmevelProtoChestInfo2;
						}
						string chestId = source.ReadString();
						if (chestId != null)
						{
							value.chestId = chestId;
						}
						value.chestIdSpecified = true;
					}
				}
				else
				{
					if (value == null)
					{
						global::net.velmevel.proto.ChestInfo netVelmevelProtoChestInfo3 = new global::net.velmevel.proto.ChestInfo();
						global::ProtoBuf.ProtoReader.NoteObject(netVelmevelProtoChestInfo3, source);
						value = netVelmevelProtoChestInfo3;
					}
					long canOpenTime = source.ReadInt64();
					value.canOpenTime = canOpenTime;
					value.canOpenTimeSpecified = true;
				}
			}
			else
			{
				if (value == null)
				{
					global::net.velmevel.proto.ChestInfo netVelmevelProtoChestInfo4 = new global::net.velmevel.proto.ChestInfo();
					global::ProtoBuf.ProtoReader.NoteObject(netVelmevelProtoChestInfo4, source);
					value = netVelmevelProtoChestInfo4;
				}
				int slot = source.ReadInt32();
				value.slot = slot;
				value.slotSpecified = true;
			}
		}
		if (value == null)
		{
			global::net.velmevel.proto.ChestInfo netVelmevelProtoChestInfo5 = new global::net.velmevel.proto.ChestInfo();
			global::ProtoBuf.ProtoReader.NoteObject(netVelmevelProtoChestInfo5, source);
			value = netVelmevelProtoChestInfo5;
		}
		return value;
	}

	/// <summary>
	/// Three results map to 0, 1 and 2: CHEST_OPTION_TYPE_SUCCESS,
	/// CHEST_OPTION_TYPE_TIME_NOT_ARRIVED and CHEST_OPTION_TYPE_INVALIDATE_ID; anything else
	/// throws.
	/// </summary>
	private static void Write(global::net.velmevel.proto.ChestOptionType value, global::ProtoBuf.ProtoWriter writer)
	{
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
		if (value != global::net.velmevel.proto.ChestOptionType.CHEST_OPTION_TYPE_SUCCESS)
		{
			if (value != global::net.velmevel.proto.ChestOptionType.CHEST_OPTION_TYPE_TIME_NOT_ARRIVED)
			{
				if (value != global::net.velmevel.proto.ChestOptionType.CHEST_OPTION_TYPE_INVALIDATE_ID)
				{
					global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
				}
				else
				{
					global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
				}
			}
			else
			{
				global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
			}
		}
		else
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
		}
	}

	/// <summary>
	/// Reverse of the three-entry table; 3 or above, or any negative number, throws.
	/// </summary>
	private static global::net.velmevel.proto.ChestOptionType Read(global::net.velmevel.proto.ChestOptionType value, global::ProtoBuf.ProtoReader source)
	{
		int num = source.ReadInt32();
		switch (num)
		{
			case 0:
				return global::net.velmevel.proto.ChestOptionType.CHEST_OPTION_TYPE_SUCCESS;
			case 1:
				return global::net.velmevel.proto.ChestOptionType.CHEST_OPTION_TYPE_TIME_NOT_ARRIVED;
			case 2:
				return global::net.velmevel.proto.ChestOptionType.CHEST_OPTION_TYPE_INVALIDATE_ID;
			default:
				source.ThrowEnumException(typeof(global::net.velmevel.proto.ChestOptionType), num);
				return default(global::net.velmevel.proto.ChestOptionType);
		}
	}

	/// <summary>
	/// Seven members map to 0 through 6 in the order checked, from ERROR_LOGOUT at 0 to
	/// ERROR_INTERNAL_ERROR at 6; inserting a member in the middle would shift every later number,
	/// and the Read switch would have to match it.
	/// </summary>
	private static void Write(global::net.velmevel.proto.ClientErrorType value, global::ProtoBuf.ProtoWriter writer)
	{
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
		if (value != global::net.velmevel.proto.ClientErrorType.ERROR_LOGOUT)
		{
			if (value != global::net.velmevel.proto.ClientErrorType.ERROR_EXIT_GAME)
			{
				if (value != global::net.velmevel.proto.ClientErrorType.ERROR_RESTART_GAME)
				{
					if (value != global::net.velmevel.proto.ClientErrorType.ERROR_ANOTHER_LOGIN)
					{
						if (value != global::net.velmevel.proto.ClientErrorType.ERROR_MOMNEY_NOTENOUGH)
						{
							if (value != global::net.velmevel.proto.ClientErrorType.ERROR_ROOM_NOTEXIST)
							{
								if (value != global::net.velmevel.proto.ClientErrorType.ERROR_INTERNAL_ERROR)
								{
									global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
								}
								else
								{
									global::ProtoBuf.ProtoWriter.WriteInt32(6, writer);
								}
							}
							else
							{
								global::ProtoBuf.ProtoWriter.WriteInt32(5, writer);
							}
						}
						else
						{
							global::ProtoBuf.ProtoWriter.WriteInt32(4, writer);
						}
					}
					else
					{
						global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
					}
				}
				else
				{
					global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
				}
			}
			else
			{
				global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
			}
		}
		else
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
		}
	}

	/// <summary>
	/// Decodes the same 0 to 6 table, so a 3 comes back as ERROR_ANOTHER_LOGIN and a 7 throws.
	/// </summary>
	private static global::net.velmevel.proto.ClientErrorType Read(global::net.velmevel.proto.ClientErrorType value, global::ProtoBuf.ProtoReader source)
	{
		int num = source.ReadInt32();
		switch (num)
		{
			case 0:
				return global::net.velmevel.proto.ClientErrorType.ERROR_LOGOUT;
			case 1:
				return global::net.velmevel.proto.ClientErrorType.ERROR_EXIT_GAME;
			case 2:
				return global::net.velmevel.proto.ClientErrorType.ERROR_RESTART_GAME;
			case 3:
				return global::net.velmevel.proto.ClientErrorType.ERROR_ANOTHER_LOGIN;
			case 4:
				return global::net.velmevel.proto.ClientErrorType.ERROR_MOMNEY_NOTENOUGH;
			case 5:
				return global::net.velmevel.proto.ClientErrorType.ERROR_ROOM_NOTEXIST;
			case 6:
				return global::net.velmevel.proto.ClientErrorType.ERROR_INTERNAL_ERROR;
			default:
				source.ThrowEnumException(typeof(global::net.velmevel.proto.ClientErrorType), num);
				return default(global::net.velmevel.proto.ClientErrorType);
		}
	}

	/// <summary>
	/// Four outcomes, from 0 for COURSE_SELECT_ERROR_SUCCESS through 3 for
	/// COURSE_SELECT_ERROR_INTERNAL, written as field 1 varint.
	/// </summary>
	private static void Write(global::net.velmevel.proto.CourseSelectError value, global::ProtoBuf.ProtoWriter writer)
	{
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
		if (value != global::net.velmevel.proto.CourseSelectError.COURSE_SELECT_ERROR_SUCCESS)
		{
			if (value != global::net.velmevel.proto.CourseSelectError.COURSE_SELECT_ERROR_COINS_WORRY)
			{
				if (value != global::net.velmevel.proto.CourseSelectError.COURSE_SELECT_ERROR_ROOM_WORRY)
				{
					if (value != global::net.velmevel.proto.CourseSelectError.COURSE_SELECT_ERROR_INTERNAL)
					{
						global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
					}
					else
					{
						global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
					}
				}
				else
				{
					global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
				}
			}
			else
			{
				global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
			}
		}
		else
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
		}
	}

	/// <summary>
	/// Maps 0 to 3 back to the members and throws for any other number.
	/// </summary>
	private static global::net.velmevel.proto.CourseSelectError Read(global::net.velmevel.proto.CourseSelectError value, global::ProtoBuf.ProtoReader source)
	{
		int num = source.ReadInt32();
		switch (num)
		{
			case 0:
				return global::net.velmevel.proto.CourseSelectError.COURSE_SELECT_ERROR_SUCCESS;
			case 1:
				return global::net.velmevel.proto.CourseSelectError.COURSE_SELECT_ERROR_COINS_WORRY;
			case 2:
				return global::net.velmevel.proto.CourseSelectError.COURSE_SELECT_ERROR_ROOM_WORRY;
			case 3:
				return global::net.velmevel.proto.CourseSelectError.COURSE_SELECT_ERROR_INTERNAL;
			default:
				source.ThrowEnumException(typeof(global::net.velmevel.proto.CourseSelectError), num);
				return default(global::net.velmevel.proto.CourseSelectError);
		}
	}
}
