public sealed partial class EvnoRia : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Serializes a MsgOneSignalTagNty in field order. Each tag is written as a length-prefixed
    /// field 1, the optional deleteTag as varint field 2, and any unknown fields kept from an
    /// earlier read come last.
    /// </summary>
    private static void Write(net.velmevel.proto.MsgOneSignalTagNty message, ProtoBuf.ProtoWriter writer) {
        // Only the exact type is accepted. An instance of a subclass throws here rather than being
        // written with only the base-class fields.
        if (message.GetType() != typeof(net.velmevel.proto.MsgOneSignalTagNty)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(net.velmevel.proto.MsgOneSignalTagNty), message.GetType());
        }
        // A null list writes nothing, and so does an empty list. The reader therefore sees no
        // field 1 in either case and cannot tell the two apart.
        System.Collections.Generic.List<net.velmevel.proto.OneSignalTag> tags = message.tags;
        if (tags != null) {
            foreach (net.velmevel.proto.OneSignalTag tag in tags) {
                // Every element gets its own header, so the repeated field is written unpacked.
                // For example, a list of three tags becomes three separate field-1 entries in list
                // order.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                // StartSubItem and EndSubItem bracket the nested write so the element's byte
                // length can be placed in front of its content. The token returned here must go
                // back to the matching EndSubItem before the next element starts.
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(tag, writer);
                // Overload resolution sends this call to the OneSignalTag writer in the same
                // partial class.
                Write(tag, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        // The Specified flag decides whether the field is present, not the value. A deleteTag of
        // false with the flag set still writes field 2 with the value 0, while an unset flag omits
        // the field entirely.
        if (message.deleteTagSpecified) {
            bool deleteTag = message.deleteTag;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteBoolean(deleteTag, writer);
        }
        // Unrecognized fields that AppendExtensionData stored on the message while it was read are
        // written back here. This lets data from senders with more fields survive a read-write
        // round trip.
        ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
    }

    /// <summary>
    /// Reads header after header and dispatches on the field number until ReadFieldHeader returns
    /// zero or less at the end of the message. The message argument may be an existing instance to
    /// merge into. When it is null, an instance is created lazily at the first field that needs
    /// one.
    /// </summary>
    private static net.velmevel.proto.MsgOneSignalTagNty Read(net.velmevel.proto.MsgOneSignalTagNty message, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (field == 1) {
                // The instance is created on first use and registered with the reader through
                // NoteObject right away, before any of its content is read.
                if (message == null) {
                    message = new net.velmevel.proto.MsgOneSignalTagNty();
                    ProtoBuf.ProtoReader.NoteObject(message, reader);
                }
                System.Collections.Generic.List<net.velmevel.proto.OneSignalTag> tags = message.tags;
                if (tags == null) {
                    tags = new System.Collections.Generic.List<net.velmevel.proto.OneSignalTag>();
                }
                // The field number is captured so that the do-while below can consume consecutive
                // field-1 entries in one pass. TryReadFieldHeader advances only when the next
                // header carries this same number; otherwise the outer loop reads that header.
                int fieldNumber = reader.FieldNumber;
                do {
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    // Passing null asks the OneSignalTag reader to build a new element for every
                    // entry instead of merging into an existing one.
                    net.velmevel.proto.OneSignalTag tag = Read((net.velmevel.proto.OneSignalTag)null, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    tags.Add(tag);
                } while (reader.TryReadFieldHeader(fieldNumber));
                continue;
            }
            if (field == 2) {
                if (message == null) {
                    message = new net.velmevel.proto.MsgOneSignalTagNty();
                    ProtoBuf.ProtoReader.NoteObject(message, reader);
                }
                // If field 2 appears more than once, the last value read wins, and the Specified
                // flag stays true.
                bool deleteTag = reader.ReadBoolean();
                message.deleteTag = deleteTag;
                message.deleteTagSpecified = true;
                continue;
            }
            // Any other field number, including numbers this type does not know, is stored as
            // extension data rather than rejected or dropped.
            if (message == null) {
                message = new net.velmevel.proto.MsgOneSignalTagNty();
                ProtoBuf.ProtoReader.NoteObject(message, reader);
            }
            reader.AppendExtensionData(message);
        }
        // An empty payload with no headers still returns a new, registered instance, so callers
        // get a message rather than null.
        if (message == null) {
            message = new net.velmevel.proto.MsgOneSignalTagNty();
            ProtoBuf.ProtoReader.NoteObject(message, reader);
        }
        return message;
    }

    /// <summary>
    /// MsgPlayerAvailableCoursesReq has no known fields. Writing emits only the retained extension
    /// data, so a freshly built request serializes to zero bytes.
    /// </summary>
    private static void Write(net.velmevel.proto.MsgPlayerAvailableCoursesReq message, ProtoBuf.ProtoWriter writer) {
        if (message.GetType() != typeof(net.velmevel.proto.MsgPlayerAvailableCoursesReq)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(net.velmevel.proto.MsgPlayerAvailableCoursesReq), message.GetType());
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
    }

    /// <summary>
    /// Every header in the payload is unknown to this type, so each one is kept as extension data.
    /// Empty input returns a new empty request.
    /// </summary>
    private static net.velmevel.proto.MsgPlayerAvailableCoursesReq Read(net.velmevel.proto.MsgPlayerAvailableCoursesReq message, ProtoBuf.ProtoReader reader) {
        while (reader.ReadFieldHeader() > 0) {
            if (message == null) {
                message = new net.velmevel.proto.MsgPlayerAvailableCoursesReq();
                ProtoBuf.ProtoReader.NoteObject(message, reader);
            }
            reader.AppendExtensionData(message);
        }
        if (message == null) {
            message = new net.velmevel.proto.MsgPlayerAvailableCoursesReq();
            ProtoBuf.ProtoReader.NoteObject(message, reader);
        }
        return message;
    }

    /// <summary>
    /// Writes the course list as repeated length-prefixed field 1, one entry per course in list
    /// order, followed by the extension data.
    /// </summary>
    private static void Write(net.velmevel.proto.MsgPlayerAvailableCoursesRsp message, ProtoBuf.ProtoWriter writer) {
        if (message.GetType() != typeof(net.velmevel.proto.MsgPlayerAvailableCoursesRsp)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(net.velmevel.proto.MsgPlayerAvailableCoursesRsp), message.GetType());
        }
        // A null or empty courses list produces no field 1 at all.
        System.Collections.Generic.List<net.velmevel.proto.MsgCourseInfo> courses = message.courses;
        if (courses != null) {
            foreach (net.velmevel.proto.MsgCourseInfo course in courses) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(course, writer);
                // This nested call resolves to the MsgCourseInfo writer overload.
                Write(course, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
    }

    /// <summary>
    /// The reader mirrors the writer above. Field 1 entries are read as nested MsgCourseInfo items,
    /// and every other field number goes to extension data.
    /// </summary>
    private static net.velmevel.proto.MsgPlayerAvailableCoursesRsp Read(net.velmevel.proto.MsgPlayerAvailableCoursesRsp message, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (field == 1) {
                if (message == null) {
                    message = new net.velmevel.proto.MsgPlayerAvailableCoursesRsp();
                    ProtoBuf.ProtoReader.NoteObject(message, reader);
                }
                System.Collections.Generic.List<net.velmevel.proto.MsgCourseInfo> courses = message.courses;
                if (courses == null) {
                    courses = new System.Collections.Generic.List<net.velmevel.proto.MsgCourseInfo>();
                }
                // Runs of consecutive field-1 headers are batched the same way as in the tag
                // reader: the inner loop keeps going while TryReadFieldHeader matches this number.
                int fieldNumber = reader.FieldNumber;
                do {
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    // Each entry is read with a null target, so every course is a newly created
                    // object.
                    net.velmevel.proto.MsgCourseInfo course = Read((net.velmevel.proto.MsgCourseInfo)null, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    courses.Add(course);
                } while (reader.TryReadFieldHeader(fieldNumber));
                continue;
            }
            if (message == null) {
                message = new net.velmevel.proto.MsgPlayerAvailableCoursesRsp();
                ProtoBuf.ProtoReader.NoteObject(message, reader);
            }
            reader.AppendExtensionData(message);
        }
        if (message == null) {
            message = new net.velmevel.proto.MsgPlayerAvailableCoursesRsp();
            ProtoBuf.ProtoReader.NoteObject(message, reader);
        }
        return message;
    }

    /// <summary>
    /// Writes a chest-open request. The slot goes out as varint field 1, the option enum as field 2
    /// and the gem flag as field 3, each only when its Specified flag is set.
    /// </summary>
    private static void Write(net.velmevel.proto.MsgPlayerChestOpenReq message, ProtoBuf.ProtoWriter writer) {
        if (message.GetType() != typeof(net.velmevel.proto.MsgPlayerChestOpenReq)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(net.velmevel.proto.MsgPlayerChestOpenReq), message.GetType());
        }
        if (message.chestSlotSpecified) {
            int chestSlot = message.chestSlot;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            // Int32 values are written as plain varints, so a negative slot takes the full
            // ten-byte encoding rather than zigzag.
            ProtoBuf.ProtoWriter.WriteInt32(chestSlot, writer);
        }
        if (message.optionSpecified) {
            net.velmevel.proto.ChestOptionType option = message.option;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            // The enum is written as its underlying integer, and only 0 through 2 are accepted. A
            // value such as (ChestOptionType)3 makes ThrowEnumException fail the write after the
            // field-2 header has already been emitted.
            int optionValue = (int)option;
            if (optionValue >= 0 && optionValue <= 2) {
                ProtoBuf.ProtoWriter.WriteInt32(optionValue, writer);
            } else {
                ProtoBuf.ProtoWriter.ThrowEnumException(writer, option);
            }
        }
        if (message.useGemSpecified) {
            bool useGem = message.useGem;
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteBoolean(useGem, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
    }

    /// <summary>
    /// The reader mirrors the writer. Each known field sets both its value and its Specified flag,
    /// so a field that is present round-trips even when its value is 0 or false.
    /// </summary>
    private static net.velmevel.proto.MsgPlayerChestOpenReq Read(net.velmevel.proto.MsgPlayerChestOpenReq message, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (field == 1) {
                if (message == null) {
                    message = new net.velmevel.proto.MsgPlayerChestOpenReq();
                    ProtoBuf.ProtoReader.NoteObject(message, reader);
                }
                int chestSlot = reader.ReadInt32();
                message.chestSlot = chestSlot;
                message.chestSlotSpecified = true;
                continue;
            }
            if (field == 2) {
                if (message == null) {
                    message = new net.velmevel.proto.MsgPlayerChestOpenReq();
                    ProtoBuf.ProtoReader.NoteObject(message, reader);
                }
                int optionValue = reader.ReadInt32();
                // A wire value outside 0 through 2 throws through ThrowEnumException rather than
                // being stored as an undefined enum value. A payload carrying a newer option
                // number therefore fails to read.
                if (optionValue < 0 || optionValue > 2) {
                    reader.ThrowEnumException(typeof(net.velmevel.proto.ChestOptionType), optionValue);
                }
                message.option = (net.velmevel.proto.ChestOptionType)optionValue;
                message.optionSpecified = true;
                continue;
            }
            if (field == 3) {
                if (message == null) {
                    message = new net.velmevel.proto.MsgPlayerChestOpenReq();
                    ProtoBuf.ProtoReader.NoteObject(message, reader);
                }
                // A field that repeats overwrites the earlier value; only the last occurrence of
                // field 3 is kept.
                bool useGem = reader.ReadBoolean();
                message.useGem = useGem;
                message.useGemSpecified = true;
                continue;
            }
            if (message == null) {
                message = new net.velmevel.proto.MsgPlayerChestOpenReq();
                ProtoBuf.ProtoReader.NoteObject(message, reader);
            }
            reader.AppendExtensionData(message);
        }
        if (message == null) {
            message = new net.velmevel.proto.MsgPlayerChestOpenReq();
            ProtoBuf.ProtoReader.NoteObject(message, reader);
        }
        return message;
    }

    /// <summary>
    /// Writes the chest-open response: slot (field 1), option (field 2), success flag (field 3),
    /// reward list (field 4) and open time (field 5), in that order, then the extension data.
    /// </summary>
    private static void Write(net.velmevel.proto.MsgPlayerChestOpenRsp message, ProtoBuf.ProtoWriter writer) {
        if (message.GetType() != typeof(net.velmevel.proto.MsgPlayerChestOpenRsp)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(net.velmevel.proto.MsgPlayerChestOpenRsp), message.GetType());
        }
        if (message.chestSlotSpecified) {
            int chestSlot = message.chestSlot;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(chestSlot, writer);
        }
        if (message.optionSpecified) {
            net.velmevel.proto.ChestOptionType option = message.option;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            int optionValue = (int)option;
            // Writing applies the same 0 through 2 range check for the option as the request
            // writer does.
            if (optionValue >= 0 && optionValue <= 2) {
                ProtoBuf.ProtoWriter.WriteInt32(optionValue, writer);
            } else {
                ProtoBuf.ProtoWriter.ThrowEnumException(writer, option);
            }
        }
        if (message.openSuccessSpecified) {
            bool openSuccess = message.openSuccess;
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteBoolean(openSuccess, writer);
        }
        // Rewards are written as repeated nested messages under field 4. A null or empty list
        // emits nothing.
        System.Collections.Generic.List<net.velmevel.proto.GameThingInfo> rewards = message.rewards;
        if (rewards != null) {
            foreach (net.velmevel.proto.GameThingInfo reward in rewards) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(reward, writer);
                Write(reward, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        if (message.chestOpenTimeSpecified) {
            // The open time is written as a signed 64-bit varint. Its unit is not set by this
            // code.
            long chestOpenTime = message.chestOpenTime;
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt64(chestOpenTime, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
    }

    /// <summary>
    /// Fields 1 to 5 are read back into the matching properties, with the same lazy creation and
    /// the same extension-data fallback as the other readers.
    /// </summary>
    private static net.velmevel.proto.MsgPlayerChestOpenRsp Read(net.velmevel.proto.MsgPlayerChestOpenRsp message, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (field == 1) {
                if (message == null) {
                    message = new net.velmevel.proto.MsgPlayerChestOpenRsp();
                    ProtoBuf.ProtoReader.NoteObject(message, reader);
                }
                int chestSlot = reader.ReadInt32();
                message.chestSlot = chestSlot;
                message.chestSlotSpecified = true;
                continue;
            }
            if (field == 2) {
                if (message == null) {
                    message = new net.velmevel.proto.MsgPlayerChestOpenRsp();
                    ProtoBuf.ProtoReader.NoteObject(message, reader);
                }
                int optionValue = reader.ReadInt32();
                if (optionValue < 0 || optionValue > 2) {
                    reader.ThrowEnumException(typeof(net.velmevel.proto.ChestOptionType), optionValue);
                }
                message.option = (net.velmevel.proto.ChestOptionType)optionValue;
                message.optionSpecified = true;
                continue;
            }
            if (field == 3) {
                if (message == null) {
                    message = new net.velmevel.proto.MsgPlayerChestOpenRsp();
                    ProtoBuf.ProtoReader.NoteObject(message, reader);
                }
                bool openSuccess = reader.ReadBoolean();
                message.openSuccess = openSuccess;
                message.openSuccessSpecified = true;
                continue;
            }
            if (field == 4) {
                if (message == null) {
                    message = new net.velmevel.proto.MsgPlayerChestOpenRsp();
                    ProtoBuf.ProtoReader.NoteObject(message, reader);
                }
                System.Collections.Generic.List<net.velmevel.proto.GameThingInfo> rewards = message.rewards;
                if (rewards == null) {
                    rewards = new System.Collections.Generic.List<net.velmevel.proto.GameThingInfo>();
                }
                // Consecutive field-4 headers are read in one pass. Each GameThingInfo is built
                // fresh through a null-target read.
                int fieldNumber = reader.FieldNumber;
                do {
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    net.velmevel.proto.GameThingInfo reward = Read((net.velmevel.proto.GameThingInfo)null, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    rewards.Add(reward);
                } while (reader.TryReadFieldHeader(fieldNumber));
                continue;
            }
            if (field == 5) {
                if (message == null) {
                    message = new net.velmevel.proto.MsgPlayerChestOpenRsp();
                    ProtoBuf.ProtoReader.NoteObject(message, reader);
                }
                // ReadInt64 matches the WriteInt64 used by the writer, so the full 64-bit range
                // survives the round trip.
                long chestOpenTime = reader.ReadInt64();
                message.chestOpenTime = chestOpenTime;
                message.chestOpenTimeSpecified = true;
                continue;
            }
            if (message == null) {
                message = new net.velmevel.proto.MsgPlayerChestOpenRsp();
                ProtoBuf.ProtoReader.NoteObject(message, reader);
            }
            reader.AppendExtensionData(message);
        }
        if (message == null) {
            message = new net.velmevel.proto.MsgPlayerChestOpenRsp();
            ProtoBuf.ProtoReader.NoteObject(message, reader);
        }
        return message;
    }

    /// <summary>
    /// Writes the player lookup request: userId as string field 1, then four boolean selectors,
    /// info, stats, golfBag and chests, as varint fields 2 to 5.
    /// </summary>
    private static void Write(net.velmevel.proto.MsgPlayerGetPlayerReq message, ProtoBuf.ProtoWriter writer) {
        if (message.GetType() != typeof(net.velmevel.proto.MsgPlayerGetPlayerReq)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(net.velmevel.proto.MsgPlayerGetPlayerReq), message.GetType());
        }
        if (message.userIdSpecified) {
            string userId = message.userId;
            // Two conditions apply: the Specified flag and a non-null string. With userIdSpecified
            // true but userId null, nothing is written, and the reader leaves userIdSpecified
            // false.
            if (userId != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(userId, writer);
            }
        }
        if (message.infoSpecified) {
            bool info = message.info;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteBoolean(info, writer);
        }
        if (message.statsSpecified) {
            bool stats = message.stats;
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteBoolean(stats, writer);
        }
        if (message.golfBagSpecified) {
            bool golfBag = message.golfBag;
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteBoolean(golfBag, writer);
        }
        if (message.chestsSpecified) {
            bool chests = message.chests;
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteBoolean(chests, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
    }

    /// <summary>
    /// The reader mirrors the request writer, with lazy creation and the extension-data fallback
    /// for unknown field numbers.
    /// </summary>
    private static net.velmevel.proto.MsgPlayerGetPlayerReq Read(net.velmevel.proto.MsgPlayerGetPlayerReq message, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (field == 1) {
                if (message == null) {
                    message = new net.velmevel.proto.MsgPlayerGetPlayerReq();
                    ProtoBuf.ProtoReader.NoteObject(message, reader);
                }
                // userIdSpecified is set even when the string is null; a null string only skips
                // the assignment, so any previous userId stays.
                string userId = reader.ReadString();
                if (userId != null) {
                    message.userId = userId;
                }
                message.userIdSpecified = true;
                continue;
            }
            // A single local is shared by the four boolean branches, since each branch assigns it
            // before using it.
            bool flag;
            if (field == 2) {
                if (message == null) {
                    message = new net.velmevel.proto.MsgPlayerGetPlayerReq();
                    ProtoBuf.ProtoReader.NoteObject(message, reader);
                }
                flag = reader.ReadBoolean();
                message.info = flag;
                message.infoSpecified = true;
                continue;
            }
            if (field == 3) {
                if (message == null) {
                    message = new net.velmevel.proto.MsgPlayerGetPlayerReq();
                    ProtoBuf.ProtoReader.NoteObject(message, reader);
                }
                flag = reader.ReadBoolean();
                message.stats = flag;
                message.statsSpecified = true;
                continue;
            }
            if (field == 4) {
                if (message == null) {
                    message = new net.velmevel.proto.MsgPlayerGetPlayerReq();
                    ProtoBuf.ProtoReader.NoteObject(message, reader);
                }
                flag = reader.ReadBoolean();
                message.golfBag = flag;
                message.golfBagSpecified = true;
                continue;
            }
            if (field == 5) {
                if (message == null) {
                    message = new net.velmevel.proto.MsgPlayerGetPlayerReq();
                    ProtoBuf.ProtoReader.NoteObject(message, reader);
                }
                flag = reader.ReadBoolean();
                message.chests = flag;
                message.chestsSpecified = true;
                continue;
            }
            if (message == null) {
                message = new net.velmevel.proto.MsgPlayerGetPlayerReq();
                ProtoBuf.ProtoReader.NoteObject(message, reader);
            }
            reader.AppendExtensionData(message);
        }
        if (message == null) {
            message = new net.velmevel.proto.MsgPlayerGetPlayerReq();
            ProtoBuf.ProtoReader.NoteObject(message, reader);
        }
        return message;
    }

    /// <summary>
    /// Writes the player lookup response: userId (field 1), three optional nested objects (fields 2
    /// to 4), a repeated chest list (field 5) and three integer counters (fields 6 to 8).
    /// </summary>
    private static void Write(net.velmevel.proto.MsgPlayerGetPlayerRsp message, ProtoBuf.ProtoWriter writer) {
        if (message.GetType() != typeof(net.velmevel.proto.MsgPlayerGetPlayerRsp)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(net.velmevel.proto.MsgPlayerGetPlayerRsp), message.GetType());
        }
        if (message.userIdSpecified) {
            string userId = message.userId;
            if (userId != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(userId, writer);
            }
        }
        // The nested objects have no Specified flag. A non-null reference alone decides whether
        // fields 2, 3 and 4 are written.
        net.velmevel.proto.MemPlayerInfo info = message.info;
        // One token variable serves every nested write. Each StartSubItem is closed by its
        // EndSubItem before the variable is reassigned, so the pairs never overlap.
        ProtoBuf.SubItemToken token;
        if (info != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
            token = ProtoBuf.ProtoWriter.StartSubItem(info, writer);
            // Overload resolution sends this call to the MemPlayerInfo writer; the stats and golf
            // bag calls below pick their own overloads the same way.
            Write(info, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        net.velmevel.proto.MemPlayerStats stats = message.stats;
        if (stats != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
            token = ProtoBuf.ProtoWriter.StartSubItem(stats, writer);
            Write(stats, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        net.velmevel.proto.MemGolfBag golfBag = message.golfBag;
        if (golfBag != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
            token = ProtoBuf.ProtoWriter.StartSubItem(golfBag, writer);
            Write(golfBag, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        // Chests are written as repeated field 5, one length-prefixed entry per ChestInfo in list
        // order. A null or empty list is omitted.
        System.Collections.Generic.List<net.velmevel.proto.ChestInfo> chestList = message.chestList;
        if (chestList != null) {
            foreach (net.velmevel.proto.ChestInfo chest in chestList) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
                token = ProtoBuf.ProtoWriter.StartSubItem(chest, writer);
                Write(chest, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        // Each of the three counters is written only when its Specified flag is set, as a plain
        // Int32 varint, so a zero value with its flag set still appears on the wire.
        if (message.followingQuantitySpecified) {
            int followingQuantity = message.followingQuantity;
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(followingQuantity, writer);
        }
        if (message.followMeQuantitySpecified) {
            int followMeQuantity = message.followMeQuantity;
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(followMeQuantity, writer);
        }
        if (message.worldRankSpecified) {
            int worldRank = message.worldRank;
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(worldRank, writer);
        }
        // The extension data retained from an earlier read is appended after all the known fields.
        ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
    }
}
