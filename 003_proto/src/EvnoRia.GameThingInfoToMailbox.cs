/// <summary>
/// Converts five record types, plus one enum written and read as a standalone value, to and from
/// the protobuf wire format through paired Write and Read methods built on protobuf-net's
/// ProtoWriter and ProtoReader. Write emits each field as a numbered header followed by its value,
/// in ascending field order, and appends any unknown fields kept from an earlier read. Read loops
/// over field headers until the reader returns 0, fills a lazily created instance, and keeps any
/// field number it does not know as extension data. Nested records are framed with StartSubItem and
/// EndSubItem, so a Mailbox holds Mails, which hold GameThingInfo attachments, and
/// IronSourceRewarded holds GameThingInfo items and a MemCurrency. Values outside a known enum set
/// throw instead of being stored.
/// </summary>
public sealed partial class EvnoRia : ProtoBuf.Meta.TypeModel {
	/// <summary>
	/// Builds or updates a GameThingInfo from the current message: field 1 is the enum, field 2 the
	/// count and field 3 the key, and anything else goes to extension data. A null instance means a
	/// new object is created only when the first field arrives, or at the end if none does.
	/// </summary>
	private static net.velmevel.proto.GameThingInfo Read(net.velmevel.proto.GameThingInfo instance, ProtoBuf.ProtoReader source) {
		// Holds the decoded enum until it is checked against the known set; the default is used
		// only if the value is rejected, and in that case the reader throws first.
		net.velmevel.proto.GameThing thing = default(net.velmevel.proto.GameThing);
		int fieldNumber;
		// ReadFieldHeader returns 0 at the end of the message or of the enclosing sub-item, which
		// ends the loop; fields may arrive in any order, and a repeated scalar field overwrites
		// the earlier value.
		while ((fieldNumber = source.ReadFieldHeader()) > 0) switch (fieldNumber) {
			case 1:
				if (instance == null) {
					instance = new net.velmevel.proto.GameThingInfo();
					// Registers the new object with the reader before any field is assigned, so
					// the reader's object tracking knows it while the rest of the message is read.
					ProtoBuf.ProtoReader.NoteObject(instance, source);
				}

				// The enum travels as a plain varint Int32, so a value of 3 arrives as the byte
				// 0x03 after the header byte 0x08, which is field 1 with wire type 0.
				int thingValue = source.ReadInt32();
				switch (thingValue) {
					case 0:
						thing = (net.velmevel.proto.GameThing)(0);
						break;
					case 1:
						thing = (net.velmevel.proto.GameThing)(1);
						break;
					case 2:
						thing = (net.velmevel.proto.GameThing)(2);
						break;
					case 3:
						thing = (net.velmevel.proto.GameThing)(3);
						break;
					case 4:
						thing = (net.velmevel.proto.GameThing)(4);
						break;
					case 5:
						thing = (net.velmevel.proto.GameThing)(5);
						break;
					case 6:
						thing = (net.velmevel.proto.GameThing)(6);
						break;
					case 7:
						thing = (net.velmevel.proto.GameThing)(7);
						break;
					case 8:
						thing = (net.velmevel.proto.GameThing)(8);
						break;
					case 9:
						thing = (net.velmevel.proto.GameThing)(9);
						break;
					default:
						// Only the ten values 0 to 9 are accepted; any other value, such as 10 or
						// -1, makes the reader throw, so the record is never left with an unlisted
						// enum.
						source.ThrowEnumException(typeof(net.velmevel.proto.GameThing), thingValue);
						break;
				}

				net.velmevel.proto.GameThing tmp_1 = default(net.velmevel.proto.GameThing);
				tmp_1 = thing;
				instance.thing = tmp_1;
				// Marks the field as present, so that a later write emits it even when the value
				// is the enum's default 0.
				instance.thingSpecified = true;
				break;
			case 2:
				if (instance == null) {
					instance = new net.velmevel.proto.GameThingInfo();
					ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				int tmp_2 = default(int);
				tmp_2 = source.ReadInt32();
				instance.count = tmp_2;
				instance.countSpecified = true;
				break;
			case 3:
				if (instance == null) {
					instance = new net.velmevel.proto.GameThingInfo();
					ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				string tmp_3 = default(string);
				tmp_3 = source.ReadString();
				// A null string leaves any key already on a reused instance in place, but the
				// presence flag below is set either way.
				if (tmp_3 != null) {
					instance.key = tmp_3;
				}

				instance.keySpecified = true;
				break;
			default:
				if (instance == null) {
					instance = new net.velmevel.proto.GameThingInfo();
					ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				// Unknown field numbers are copied into the instance's extension store, so a later
				// Write can emit them again unchanged.
				source.AppendExtensionData(instance);
				break;
		}

		// An empty message, with no field headers at all, still yields a new, empty object rather
		// than null.
		if (instance == null) {
			instance = new net.velmevel.proto.GameThingInfo();
			ProtoBuf.ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}
	/// <summary>
	/// Writes an IronSourceRewarded as up to five fields: one length-delimited entry per item,
	/// three optional strings and a nested MemCurrency, followed by any kept unknown fields.
	/// </summary>
	private static void Write(net.velmevel.proto.IronSourceRewarded instance, ProtoBuf.ProtoWriter dest) {
		// Only the exact declared type is accepted; a derived type throws, because its extra
		// members would have no field numbers here and would be lost.
		if (instance.GetType() != typeof(net.velmevel.proto.IronSourceRewarded)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(net.velmevel.proto.IronSourceRewarded), instance.GetType());
		System.Collections.Generic.List<net.velmevel.proto.GameThingInfo> tmp_1 = default(System.Collections.Generic.List<net.velmevel.proto.GameThingInfo>);
		tmp_1 = instance.things;
		if (tmp_1 != null) {
			System.Collections.Generic.List<net.velmevel.proto.GameThingInfo>.Enumerator enumerator = tmp_1.GetEnumerator();
			while (enumerator.MoveNext()) {
				net.velmevel.proto.GameThingInfo item2 = enumerator.Current;
				// Each list item is written as its own field 1 entry with wire type 2, header byte
				// 0x0A, so three items give three separate length-prefixed entries rather than one
				// packed block.
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
				ProtoBuf.SubItemToken token_1 = default(ProtoBuf.SubItemToken);
				// StartSubItem opens a length-prefixed frame and EndSubItem closes it with the
				// finished length, so the nested item's bytes must be written strictly between the
				// two calls.
				token_1 = ProtoBuf.ProtoWriter.StartSubItem(item2, dest);
				Write(item2, dest);
				ProtoBuf.ProtoWriter.EndSubItem(token_1, dest);
			}
		}

		string tmp_2 = default(string);
		tmp_2 = instance.titleLocKey;
		// A string field is emitted only when its flag is set and its value is not null; a set
		// flag with a null value writes nothing, and an empty string with the flag set still
		// writes a header and a zero length.
		if (instance.titleLocKeySpecified && (tmp_2 != null)) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
			ProtoBuf.ProtoWriter.WriteString(tmp_2, dest);
		}

		string tmp_3 = default(string);
		tmp_3 = instance.descLocKey;
		if (instance.descLocKeySpecified && (tmp_3 != null)) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
			ProtoBuf.ProtoWriter.WriteString(tmp_3, dest);
		}

		net.velmevel.proto.MemCurrency tmp_4 = default(net.velmevel.proto.MemCurrency);
		tmp_4 = instance.currency;
		// The nested currency has no presence flag; a non-null object is always written as field
		// 4, even when all of its own fields are empty.
		if (tmp_4 != null) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
			ProtoBuf.SubItemToken token_2 = default(ProtoBuf.SubItemToken);
			token_2 = ProtoBuf.ProtoWriter.StartSubItem(tmp_4, dest);
			Write(tmp_4, dest);
			ProtoBuf.ProtoWriter.EndSubItem(token_2, dest);
		}

		string tmp_5 = default(string);
		tmp_5 = instance.buttonLocKey;
		if (instance.buttonLocKeySpecified && (tmp_5 != null)) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
			ProtoBuf.ProtoWriter.WriteString(tmp_5, dest);
		}

		// Extension data goes last, after all known fields, so kept unknown fields are written
		// back in the same record they were read from.
		ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}
	/// <summary>
	/// Reads an IronSourceRewarded from the current message, handling the item list, three
	/// localization strings and the nested currency, and keeping any other field as extension data.
	/// </summary>
	private static net.velmevel.proto.IronSourceRewarded Read(net.velmevel.proto.IronSourceRewarded instance, ProtoBuf.ProtoReader source) {
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0) switch (fieldNumber) {
			case 1:
				if (instance == null) {
					instance = new net.velmevel.proto.IronSourceRewarded();
					ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				System.Collections.Generic.List<net.velmevel.proto.GameThingInfo> tmp_1 = default(System.Collections.Generic.List<net.velmevel.proto.GameThingInfo>);
				tmp_1 = instance.things;
				if (tmp_1 == null) {
					tmp_1 = new System.Collections.Generic.List<net.velmevel.proto.GameThingInfo>();
				}

				int tmp_2 = default(int);
				// Remembers which field number started the run, so the loop below takes only
				// directly following entries with that same number.
				tmp_2 = source.FieldNumber;
				// Reads one length-prefixed item per pass; TryReadFieldHeader consumes the next
				// header only when it repeats the same field number, and otherwise leaves it for
				// the outer loop to dispatch.
				do {
					System.Collections.Generic.List<net.velmevel.proto.GameThingInfo> tmp_3 = default(System.Collections.Generic.List<net.velmevel.proto.GameThingInfo>);
					tmp_3 = tmp_1;
					ProtoBuf.SubItemToken token_1 = default(ProtoBuf.SubItemToken);
					token_1 = ProtoBuf.ProtoReader.StartSubItem(source);
					net.velmevel.proto.GameThingInfo tmp_4 = default(net.velmevel.proto.GameThingInfo);
					// Passing null makes every item a new object; items are not merged with
					// existing list entries.
					tmp_4 = Read((net.velmevel.proto.GameThingInfo)null, source);
					ProtoBuf.ProtoReader.EndSubItem(token_1, source);
					tmp_3.Add(tmp_4);
				} while (source.TryReadFieldHeader(tmp_2));

				break;
			case 2:
				if (instance == null) {
					instance = new net.velmevel.proto.IronSourceRewarded();
					ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				string tmp_5 = default(string);
				tmp_5 = source.ReadString();
				if (tmp_5 != null) {
					instance.titleLocKey = tmp_5;
				}

				instance.titleLocKeySpecified = true;
				break;
			case 3:
				if (instance == null) {
					instance = new net.velmevel.proto.IronSourceRewarded();
					ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				string tmp_6 = default(string);
				tmp_6 = source.ReadString();
				if (tmp_6 != null) {
					instance.descLocKey = tmp_6;
				}

				instance.descLocKeySpecified = true;
				break;
			case 4:
				if (instance == null) {
					instance = new net.velmevel.proto.IronSourceRewarded();
					ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				net.velmevel.proto.MemCurrency tmp_7 = default(net.velmevel.proto.MemCurrency);
				tmp_7 = instance.currency;
				ProtoBuf.SubItemToken token_2 = default(ProtoBuf.SubItemToken);
				token_2 = ProtoBuf.ProtoReader.StartSubItem(source);
				net.velmevel.proto.MemCurrency tmp_8 = default(net.velmevel.proto.MemCurrency);
				// The current currency object is passed in, so a second field 4, or a read into an
				// existing instance, merges into it instead of replacing it.
				tmp_8 = Read(tmp_7, source);
				ProtoBuf.ProtoReader.EndSubItem(token_2, source);
				net.velmevel.proto.MemCurrency tmp_9 = default(net.velmevel.proto.MemCurrency);
				tmp_9 = tmp_8;
				// Assigns the result only when it is not null, so an existing currency is never
				// cleared by this read.
				if (tmp_9 != null) {
					instance.currency = tmp_9;
				}
				break;
			case 5:
				if (instance == null) {
					instance = new net.velmevel.proto.IronSourceRewarded();
					ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				string tmp_10 = default(string);
				tmp_10 = source.ReadString();
				if (tmp_10 != null) {
					instance.buttonLocKey = tmp_10;
				}

				instance.buttonLocKeySpecified = true;
				break;
			default:
				if (instance == null) {
					instance = new net.velmevel.proto.IronSourceRewarded();
					ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				source.AppendExtensionData(instance);
				break;
		}

		if (instance == null) {
			instance = new net.velmevel.proto.IronSourceRewarded();
			ProtoBuf.ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}
	/// <summary>
	/// Writes a LeaderBoardEntry as five optional fields, two integers and three strings, each
	/// gated by its own presence flag.
	/// </summary>
	private static void Write(net.velmevel.proto.LeaderBoardEntry instance, ProtoBuf.ProtoWriter dest) {
		if (instance.GetType() != typeof(net.velmevel.proto.LeaderBoardEntry)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(net.velmevel.proto.LeaderBoardEntry), instance.GetType());
		int tmp_1 = default(int);
		tmp_1 = instance.rank;
		// Rank is gated only by its flag, so a rank of 0 is still written when the flag is set:
		// header 0x08 followed by 0x00.
		if (instance.rankSpecified) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(tmp_1, dest);
		}

		string tmp_2 = default(string);
		tmp_2 = instance.name;
		if (instance.nameSpecified && (tmp_2 != null)) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
			ProtoBuf.ProtoWriter.WriteString(tmp_2, dest);
		}

		int tmp_3 = default(int);
		tmp_3 = instance.point;
		if (instance.pointSpecified) {
			// Point uses field 3 as a varint, header byte 0x18; a negative value takes ten bytes,
			// because Int32 is sign-extended to 64 bits on the wire.
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(tmp_3, dest);
		}

		string tmp_4 = default(string);
		tmp_4 = instance.userid;
		if (instance.useridSpecified && (tmp_4 != null)) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
			ProtoBuf.ProtoWriter.WriteString(tmp_4, dest);
		}

		string tmp_5 = default(string);
		tmp_5 = instance.icon;
		if (instance.iconSpecified && (tmp_5 != null)) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
			ProtoBuf.ProtoWriter.WriteString(tmp_5, dest);
		}

		ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}
	/// <summary>
	/// Reads a LeaderBoardEntry; each known field sets its value and its presence flag, so a record
	/// read and then written again emits the same set of fields.
	/// </summary>
	private static net.velmevel.proto.LeaderBoardEntry Read(net.velmevel.proto.LeaderBoardEntry instance, ProtoBuf.ProtoReader source) {
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0) switch (fieldNumber) {
			case 1:
				if (instance == null) {
					instance = new net.velmevel.proto.LeaderBoardEntry();
					ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				int tmp_1 = default(int);
				// Reads the varint as an Int32; as in the write path, a negative rank arrives
				// sign-extended to ten bytes.
				tmp_1 = source.ReadInt32();
				instance.rank = tmp_1;
				instance.rankSpecified = true;
				break;
			case 2:
				if (instance == null) {
					instance = new net.velmevel.proto.LeaderBoardEntry();
					ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				string tmp_2 = default(string);
				tmp_2 = source.ReadString();
				if (tmp_2 != null) {
					instance.name = tmp_2;
				}

				instance.nameSpecified = true;
				break;
			case 3:
				if (instance == null) {
					instance = new net.velmevel.proto.LeaderBoardEntry();
					ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				int tmp_3 = default(int);
				tmp_3 = source.ReadInt32();
				instance.point = tmp_3;
				instance.pointSpecified = true;
				break;
			case 4:
				if (instance == null) {
					instance = new net.velmevel.proto.LeaderBoardEntry();
					ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				string tmp_4 = default(string);
				tmp_4 = source.ReadString();
				if (tmp_4 != null) {
					instance.userid = tmp_4;
				}

				instance.useridSpecified = true;
				break;
			case 5:
				if (instance == null) {
					instance = new net.velmevel.proto.LeaderBoardEntry();
					ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				string tmp_5 = default(string);
				tmp_5 = source.ReadString();
				if (tmp_5 != null) {
					instance.icon = tmp_5;
				}

				instance.iconSpecified = true;
				break;
			default:
				if (instance == null) {
					instance = new net.velmevel.proto.LeaderBoardEntry();
					ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				source.AppendExtensionData(instance);
				break;
		}

		if (instance == null) {
			instance = new net.velmevel.proto.LeaderBoardEntry();
			ProtoBuf.ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}
	/// <summary>
	/// Writes a Limitations value as field 1 with wire type 0, so the header is written even though
	/// the value is not wrapped in a record.
	/// </summary>
	private static void Write(net.velmevel.proto.Limitations value, ProtoBuf.ProtoWriter dest) {
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		// Only seven values are allowed: 0, 4, 15, 50, 99, 100 and 256. Any other value, including
		// a combination such as 4 with 15, throws.
		switch (value) {
			case (net.velmevel.proto.Limitations)(0):
				ProtoBuf.ProtoWriter.WriteInt32(0, dest);
				break;
			case (net.velmevel.proto.Limitations)(256):
				ProtoBuf.ProtoWriter.WriteInt32(256, dest);
				break;
			case (net.velmevel.proto.Limitations)(50):
				ProtoBuf.ProtoWriter.WriteInt32(50, dest);
				break;
			case (net.velmevel.proto.Limitations)(15):
				ProtoBuf.ProtoWriter.WriteInt32(15, dest);
				break;
			case (net.velmevel.proto.Limitations)(4):
				ProtoBuf.ProtoWriter.WriteInt32(4, dest);
				break;
			case (net.velmevel.proto.Limitations)(99):
				ProtoBuf.ProtoWriter.WriteInt32(99, dest);
				break;
			case (net.velmevel.proto.Limitations)(100):
				ProtoBuf.ProtoWriter.WriteInt32(100, dest);
				break;
			default:
				// The header has already gone out at this point, so the throw leaves a header with
				// no value in the writer's output.
				ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
				break;
		}

	}
	/// <summary>
	/// Decodes one varint and accepts only the same seven values that Write allows; 256 takes two
	/// bytes on the wire, 0x80 0x02.
	/// </summary>
	private static net.velmevel.proto.Limitations Read(net.velmevel.proto.Limitations value, ProtoBuf.ProtoReader source) {
		net.velmevel.proto.Limitations tmp_1 = default(net.velmevel.proto.Limitations);
		int readValue = source.ReadInt32();
		switch (readValue) {
			case 0:
				tmp_1 = (net.velmevel.proto.Limitations)(0);
				break;
			case 256:
				tmp_1 = (net.velmevel.proto.Limitations)(256);
				break;
			case 50:
				tmp_1 = (net.velmevel.proto.Limitations)(50);
				break;
			case 15:
				tmp_1 = (net.velmevel.proto.Limitations)(15);
				break;
			case 4:
				tmp_1 = (net.velmevel.proto.Limitations)(4);
				break;
			case 99:
				tmp_1 = (net.velmevel.proto.Limitations)(99);
				break;
			case 100:
				tmp_1 = (net.velmevel.proto.Limitations)(100);
				break;
			default:
				source.ThrowEnumException(typeof(net.velmevel.proto.Limitations), readValue);
				break;
		}

		// Returns the checked value; for an unlisted input the reader has already thrown, so the
		// default is never returned.
		return tmp_1;
	}
	/// <summary>
	/// Writes a Mail: ids, sender, texts, times, flags, the attachment list, a battle id and then
	/// kept unknown fields, in field order 1 to 15.
	/// </summary>
	private static void Write(net.velmevel.proto.Mail instance, ProtoBuf.ProtoWriter dest) {
		if (instance.GetType() != typeof(net.velmevel.proto.Mail)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(net.velmevel.proto.Mail), instance.GetType());
		int tmp_1 = default(int);
		tmp_1 = instance.mailId;
		// The mail id has no presence flag and is always written, even when 0, as header 0x08
		// followed by the value.
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(tmp_1, dest);
		string tmp_2 = default(string);
		tmp_2 = instance.senderId;
		// Sender id, icon and title have no flag; they are written whenever they are not null and
		// skipped when null.
		if (tmp_2 != null) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
			ProtoBuf.ProtoWriter.WriteString(tmp_2, dest);
		}

		string tmp_3 = default(string);
		tmp_3 = instance.sender;
		if (instance.senderSpecified && (tmp_3 != null)) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
			ProtoBuf.ProtoWriter.WriteString(tmp_3, dest);
		}

		string tmp_4 = default(string);
		tmp_4 = instance.icon;
		if (tmp_4 != null) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
			ProtoBuf.ProtoWriter.WriteString(tmp_4, dest);
		}

		string tmp_5 = default(string);
		tmp_5 = instance.title;
		if (tmp_5 != null) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
			ProtoBuf.ProtoWriter.WriteString(tmp_5, dest);
		}

		long tmp_6 = default(long);
		tmp_6 = instance.sendTime;
		// The send time is always written as an Int64 varint under header 0x30; a value of 0 costs
		// two bytes.
		ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt64(tmp_6, dest);
		long tmp_7 = default(long);
		tmp_7 = instance.expireTime;
		if (instance.expireTimeSpecified) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt64(tmp_7, dest);
		}

		bool tmp_8 = default(bool);
		tmp_8 = instance.readed;
		// The bool is written as a varint 0 or 1 only when its flag is set, so a false with the
		// flag set still appears on the wire.
		if (instance.readedSpecified) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteBoolean(tmp_8, dest);
		}

		string tmp_9 = default(string);
		tmp_9 = instance.text;
		if (instance.textSpecified && (tmp_9 != null)) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.String, dest);
			ProtoBuf.ProtoWriter.WriteString(tmp_9, dest);
		}

		System.Collections.Generic.List<net.velmevel.proto.GameThingInfo> tmp_10 = default(System.Collections.Generic.List<net.velmevel.proto.GameThingInfo>);
		tmp_10 = instance.attachments;
		if (tmp_10 != null) {
			System.Collections.Generic.List<net.velmevel.proto.GameThingInfo>.Enumerator enumerator = tmp_10.GetEnumerator();
			while (enumerator.MoveNext()) {
				net.velmevel.proto.GameThingInfo item2 = enumerator.Current;
				// Each attachment is a separate field 10 entry; its header is (10 << 3) | 2 = 82,
				// the byte 0x52, followed by the item's length and bytes.
				ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.String, dest);
				ProtoBuf.SubItemToken token_1 = default(ProtoBuf.SubItemToken);
				token_1 = ProtoBuf.ProtoWriter.StartSubItem(item2, dest);
				Write(item2, dest);
				ProtoBuf.ProtoWriter.EndSubItem(token_1, dest);
			}
		}

		string tmp_11 = default(string);
		tmp_11 = instance.link;
		if (instance.linkSpecified && (tmp_11 != null)) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.String, dest);
			ProtoBuf.ProtoWriter.WriteString(tmp_11, dest);
		}

		string tmp_12 = default(string);
		tmp_12 = instance.subject;
		if (instance.subjectSpecified && (tmp_12 != null)) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.String, dest);
			ProtoBuf.ProtoWriter.WriteString(tmp_12, dest);
		}

		string tmp_13 = default(string);
		tmp_13 = instance.content;
		if (instance.contentSpecified && (tmp_13 != null)) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.String, dest);
			ProtoBuf.ProtoWriter.WriteString(tmp_13, dest);
		}

		string tmp_14 = default(string);
		tmp_14 = instance.frameIcon;
		if (instance.frameIconSpecified && (tmp_14 != null)) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.String, dest);
			ProtoBuf.ProtoWriter.WriteString(tmp_14, dest);
		}

		long tmp_15 = default(long);
		tmp_15 = instance.replayBattleId;
		// Field 15 gives the header (15 << 3) | 0 = 120, which still fits in one byte; field
		// numbers from 16 up need two header bytes.
		if (instance.replayBattleIdSpecified) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt64(tmp_15, dest);
		}

		ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}
	/// <summary>
	/// Reads a Mail field by field; mailId, senderId, icon, title and sendTime set no presence
	/// flag, while every other known field sets its flag.
	/// </summary>
	private static net.velmevel.proto.Mail Read(net.velmevel.proto.Mail instance, ProtoBuf.ProtoReader source) {
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0) switch (fieldNumber) {
			case 1:
				if (instance == null) {
					instance = new net.velmevel.proto.Mail();
					ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				int tmp_1 = default(int);
				tmp_1 = source.ReadInt32();
				// No presence flag exists for the mail id, so the object cannot record whether
				// field 1 was present or was simply 0.
				instance.mailId = tmp_1;
				break;
			case 2:
				if (instance == null) {
					instance = new net.velmevel.proto.Mail();
					ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				string tmp_2 = default(string);
				tmp_2 = source.ReadString();
				if (tmp_2 != null) {
					instance.senderId = tmp_2;
				}

				break;
			case 3:
				if (instance == null) {
					instance = new net.velmevel.proto.Mail();
					ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				string tmp_3 = default(string);
				tmp_3 = source.ReadString();
				if (tmp_3 != null) {
					instance.sender = tmp_3;
				}

				instance.senderSpecified = true;
				break;
			case 4:
				if (instance == null) {
					instance = new net.velmevel.proto.Mail();
					ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				string tmp_4 = default(string);
				tmp_4 = source.ReadString();
				if (tmp_4 != null) {
					instance.icon = tmp_4;
				}

				break;
			case 5:
				if (instance == null) {
					instance = new net.velmevel.proto.Mail();
					ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				string tmp_5 = default(string);
				tmp_5 = source.ReadString();
				if (tmp_5 != null) {
					instance.title = tmp_5;
				}

				break;
			case 6:
				if (instance == null) {
					instance = new net.velmevel.proto.Mail();
					ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				long tmp_6 = default(long);
				// Reads the send time as a 64-bit varint; in this type only the two time fields
				// and the battle id use Int64.
				tmp_6 = source.ReadInt64();
				instance.sendTime = tmp_6;
				break;
			case 7:
				if (instance == null) {
					instance = new net.velmevel.proto.Mail();
					ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				long tmp_7 = default(long);
				tmp_7 = source.ReadInt64();
				instance.expireTime = tmp_7;
				instance.expireTimeSpecified = true;
				break;
			case 8:
				if (instance == null) {
					instance = new net.velmevel.proto.Mail();
					ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				bool tmp_8 = default(bool);
				// ReadBoolean reads a varint; the wire value 0 becomes false and 1 becomes true.
				tmp_8 = source.ReadBoolean();
				instance.readed = tmp_8;
				instance.readedSpecified = true;
				break;
			case 9:
				if (instance == null) {
					instance = new net.velmevel.proto.Mail();
					ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				string tmp_9 = default(string);
				tmp_9 = source.ReadString();
				if (tmp_9 != null) {
					instance.text = tmp_9;
				}

				instance.textSpecified = true;
				break;
			case 10:
				if (instance == null) {
					instance = new net.velmevel.proto.Mail();
					ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				System.Collections.Generic.List<net.velmevel.proto.GameThingInfo> tmp_10 = default(System.Collections.Generic.List<net.velmevel.proto.GameThingInfo>);
				tmp_10 = instance.attachments;
				if (tmp_10 == null) {
					tmp_10 = new System.Collections.Generic.List<net.velmevel.proto.GameThingInfo>();
				}

				int tmp_11 = default(int);
				tmp_11 = source.FieldNumber;
				// Repeats once per directly following field 10 entry; each attachment is read into
				// a fresh GameThingInfo inside its own length frame.
				do {
					System.Collections.Generic.List<net.velmevel.proto.GameThingInfo> tmp_12 = default(System.Collections.Generic.List<net.velmevel.proto.GameThingInfo>);
					tmp_12 = tmp_10;
					ProtoBuf.SubItemToken token_1 = default(ProtoBuf.SubItemToken);
					token_1 = ProtoBuf.ProtoReader.StartSubItem(source);
					net.velmevel.proto.GameThingInfo tmp_13 = default(net.velmevel.proto.GameThingInfo);
					tmp_13 = Read((net.velmevel.proto.GameThingInfo)null, source);
					ProtoBuf.ProtoReader.EndSubItem(token_1, source);
					tmp_12.Add(tmp_13);
				} while (source.TryReadFieldHeader(tmp_11));

				break;
			case 11:
				if (instance == null) {
					instance = new net.velmevel.proto.Mail();
					ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				string tmp_14 = default(string);
				tmp_14 = source.ReadString();
				if (tmp_14 != null) {
					instance.link = tmp_14;
				}

				instance.linkSpecified = true;
				break;
			case 12:
				if (instance == null) {
					instance = new net.velmevel.proto.Mail();
					ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				string tmp_15 = default(string);
				tmp_15 = source.ReadString();
				if (tmp_15 != null) {
					instance.subject = tmp_15;
				}

				instance.subjectSpecified = true;
				break;
			case 13:
				if (instance == null) {
					instance = new net.velmevel.proto.Mail();
					ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				string tmp_16 = default(string);
				tmp_16 = source.ReadString();
				if (tmp_16 != null) {
					instance.content = tmp_16;
				}

				instance.contentSpecified = true;
				break;
			case 14:
				if (instance == null) {
					instance = new net.velmevel.proto.Mail();
					ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				string tmp_17 = default(string);
				tmp_17 = source.ReadString();
				if (tmp_17 != null) {
					instance.frameIcon = tmp_17;
				}

				instance.frameIconSpecified = true;
				break;
			case 15:
				if (instance == null) {
					instance = new net.velmevel.proto.Mail();
					ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				long tmp_18 = default(long);
				tmp_18 = source.ReadInt64();
				instance.replayBattleId = tmp_18;
				instance.replayBattleIdSpecified = true;
				break;
			default:
				if (instance == null) {
					instance = new net.velmevel.proto.Mail();
					ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				// Field numbers above 15, and any other unknown number, are kept in the Mail's
				// extension store instead of failing the read.
				source.AppendExtensionData(instance);
				break;
		}

		if (instance == null) {
			instance = new net.velmevel.proto.Mail();
			ProtoBuf.ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}
	/// <summary>
	/// Writes a Mailbox: an always-present id, an optional unread count and the mail list, each
	/// mail written as a nested sub-item.
	/// </summary>
	private static void Write(net.velmevel.proto.Mailbox instance, ProtoBuf.ProtoWriter dest) {
		if (instance.GetType() != typeof(net.velmevel.proto.Mailbox)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(net.velmevel.proto.Mailbox), instance.GetType());
		int tmp_1 = default(int);
		tmp_1 = instance.availableMailId;
		// Field 1 is written without a flag check, so 0 is sent as the two bytes 0x08 0x00.
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(tmp_1, dest);
		int tmp_2 = default(int);
		tmp_2 = instance.unreadMailNum;
		if (instance.unreadMailNumSpecified) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(tmp_2, dest);
		}

		System.Collections.Generic.List<net.velmevel.proto.Mail> tmp_3 = default(System.Collections.Generic.List<net.velmevel.proto.Mail>);
		tmp_3 = instance.mails;
		if (tmp_3 != null) {
			System.Collections.Generic.List<net.velmevel.proto.Mail>.Enumerator enumerator = tmp_3.GetEnumerator();
			while (enumerator.MoveNext()) {
				net.velmevel.proto.Mail item2 = enumerator.Current;
				// Each mail is its own field 3 entry, header byte 0x1A; its attachments are nested
				// another level inside the mail's frame.
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
				ProtoBuf.SubItemToken token_1 = default(ProtoBuf.SubItemToken);
				token_1 = ProtoBuf.ProtoWriter.StartSubItem(item2, dest);
				Write(item2, dest);
				ProtoBuf.ProtoWriter.EndSubItem(token_1, dest);
			}
		}

		ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}
	/// <summary>
	/// Reads a Mailbox: the id, the unread count with its flag, and the mail list, with other
	/// fields kept as extension data.
	/// </summary>
	private static net.velmevel.proto.Mailbox Read(net.velmevel.proto.Mailbox instance, ProtoBuf.ProtoReader source) {
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0) switch (fieldNumber) {
			case 1:
				if (instance == null) {
					instance = new net.velmevel.proto.Mailbox();
					ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				int tmp_1 = default(int);
				tmp_1 = source.ReadInt32();
				instance.availableMailId = tmp_1;
				break;
			case 2:
				if (instance == null) {
					instance = new net.velmevel.proto.Mailbox();
					ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				int tmp_2 = default(int);
				tmp_2 = source.ReadInt32();
				instance.unreadMailNum = tmp_2;
				instance.unreadMailNumSpecified = true;
				break;
			case 3:
				if (instance == null) {
					instance = new net.velmevel.proto.Mailbox();
					ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				System.Collections.Generic.List<net.velmevel.proto.Mail> tmp_3 = default(System.Collections.Generic.List<net.velmevel.proto.Mail>);
				tmp_3 = instance.mails;
				if (tmp_3 == null) {
					tmp_3 = new System.Collections.Generic.List<net.velmevel.proto.Mail>();
				}

				int tmp_4 = default(int);
				tmp_4 = source.FieldNumber;
				do {
					System.Collections.Generic.List<net.velmevel.proto.Mail> tmp_5 = default(System.Collections.Generic.List<net.velmevel.proto.Mail>);
					tmp_5 = tmp_3;
					ProtoBuf.SubItemToken token_1 = default(ProtoBuf.SubItemToken);
					token_1 = ProtoBuf.ProtoReader.StartSubItem(source);
					net.velmevel.proto.Mail tmp_6 = default(net.velmevel.proto.Mail);
					// Each mail is read by the Mail reader inside its own length frame, which in
					// turn reads that mail's attachments.
					tmp_6 = Read((net.velmevel.proto.Mail)null, source);
					ProtoBuf.ProtoReader.EndSubItem(token_1, source);
					tmp_5.Add(tmp_6);
				} while (source.TryReadFieldHeader(tmp_4));

				break;
			default:
				if (instance == null) {
					instance = new net.velmevel.proto.Mailbox();
					ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				source.AppendExtensionData(instance);
				break;
		}

		// A zero-length message gives an empty Mailbox with no unread count flag set.
		if (instance == null) {
			instance = new net.velmevel.proto.Mailbox();
			ProtoBuf.ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}
}
