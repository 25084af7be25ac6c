public sealed partial class EvnoRia : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Writes a CourseType as protobuf field 1 with varint wire type and accepts only the ten
    /// declared members. Each case writes the named constant, so a value cast from an undeclared
    /// integer never reaches the wire; it goes to ThrowEnumException instead. Example:
    /// COURSE_BATTLE gives the header byte 0x08, which is (1 &lt;&lt; 3) | 0, followed by 0x02.
    /// </summary>
    private static void Write(net.velmevel.proto.CourseType obj, global::ProtoBuf.ProtoWriter dest)
    {
        // The header goes out before the value is checked, so when the default branch throws, dest
        // already holds this header with no value after it.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        // Switching on the int sends undeclared values such as (CourseType)9 past every case to
        // default.
        switch ((int)obj)
        {
            case (int)net.velmevel.proto.CourseType.COURSE_NONE:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)net.velmevel.proto.CourseType.COURSE_NONE, dest);
                break;
            case (int)net.velmevel.proto.CourseType.COURSE_NORMAL:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)net.velmevel.proto.CourseType.COURSE_NORMAL, dest);
                break;
            case (int)net.velmevel.proto.CourseType.COURSE_BATTLE:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)net.velmevel.proto.CourseType.COURSE_BATTLE, dest);
                break;
            case (int)net.velmevel.proto.CourseType.COURSE_RECRUIT:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)net.velmevel.proto.CourseType.COURSE_RECRUIT, dest);
                break;
            case (int)net.velmevel.proto.CourseType.COURSE_CLUB_INTERACT:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)net.velmevel.proto.CourseType.COURSE_CLUB_INTERACT, dest);
                break;
            case (int)net.velmevel.proto.CourseType.COURSE_ADMIN:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)net.velmevel.proto.CourseType.COURSE_ADMIN, dest);
                break;
            case (int)net.velmevel.proto.CourseType.COURSE_TYPE_MINIGAME_PARTY_CUP:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)net.velmevel.proto.CourseType.COURSE_TYPE_MINIGAME_PARTY_CUP, dest);
                break;
            case (int)net.velmevel.proto.CourseType.CourseStandard:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)net.velmevel.proto.CourseType.CourseStandard, dest);
                break;
            case (int)net.velmevel.proto.CourseType.CourseVersus:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)net.velmevel.proto.CourseType.CourseVersus, dest);
                break;
            case (int)net.velmevel.proto.CourseType.MiddleECityZen:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)net.velmevel.proto.CourseType.MiddleECityZen, dest);
                break;
            // Any number other than 0 to 9 ends here. A member added to CourseType without a case
            // here makes writing it throw.
            default:
                global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, obj);
                break;
        }
    }

    /// <summary>
    /// Decodes one varint into a CourseType and returns it. It reads no field header, so the caller
    /// must already have consumed that header, unlike Write, which emits its own.
    /// </summary>
    private static net.velmevel.proto.CourseType Read(net.velmevel.proto.CourseType obj, global::ProtoBuf.ProtoReader source)
    {
        // The result starts as COURSE_NONE (0), the enum default, and each accepted case
        // overwrites it.
        net.velmevel.proto.CourseType result = default(net.velmevel.proto.CourseType);
        // ReadInt32 decodes the varint. For example, the byte 0x04 yields 4, which maps to
        // COURSE_CLUB_INTERACT.
        int value = source.ReadInt32();
        switch (value)
        {
            case (int)net.velmevel.proto.CourseType.COURSE_NONE:
                result = (net.velmevel.proto.CourseType)net.velmevel.proto.CourseType.COURSE_NONE;
                break;
            case (int)net.velmevel.proto.CourseType.COURSE_NORMAL:
                result = (net.velmevel.proto.CourseType)net.velmevel.proto.CourseType.COURSE_NORMAL;
                break;
            case (int)net.velmevel.proto.CourseType.COURSE_BATTLE:
                result = (net.velmevel.proto.CourseType)net.velmevel.proto.CourseType.COURSE_BATTLE;
                break;
            case (int)net.velmevel.proto.CourseType.COURSE_RECRUIT:
                result = (net.velmevel.proto.CourseType)net.velmevel.proto.CourseType.COURSE_RECRUIT;
                break;
            case (int)net.velmevel.proto.CourseType.COURSE_CLUB_INTERACT:
                result = (net.velmevel.proto.CourseType)net.velmevel.proto.CourseType.COURSE_CLUB_INTERACT;
                break;
            case (int)net.velmevel.proto.CourseType.COURSE_ADMIN:
                result = (net.velmevel.proto.CourseType)net.velmevel.proto.CourseType.COURSE_ADMIN;
                break;
            case (int)net.velmevel.proto.CourseType.COURSE_TYPE_MINIGAME_PARTY_CUP:
                result = (net.velmevel.proto.CourseType)net.velmevel.proto.CourseType.COURSE_TYPE_MINIGAME_PARTY_CUP;
                break;
            case (int)net.velmevel.proto.CourseType.CourseStandard:
                result = (net.velmevel.proto.CourseType)net.velmevel.proto.CourseType.CourseStandard;
                break;
            case (int)net.velmevel.proto.CourseType.CourseVersus:
                result = (net.velmevel.proto.CourseType)net.velmevel.proto.CourseType.CourseVersus;
                break;
            case (int)net.velmevel.proto.CourseType.MiddleECityZen:
                result = (net.velmevel.proto.CourseType)net.velmevel.proto.CourseType.MiddleECityZen;
                break;
            // A number with no matching member, such as 10 or -1, goes to ThrowEnumException along
            // with the enum type and the raw number, rather than being cast through.
            default:
                source.ThrowEnumException(typeof(net.velmevel.proto.CourseType), value);
                break;
        }
        return result;
    }

    /// <summary>
    /// Follows the same scheme as the CourseType writer over the four CurrencyType members 0 to 3:
    /// field 1, varint, header first, then the value, or ThrowEnumException for anything else.
    /// Example: DIAMOND writes 08 01.
    /// </summary>
    private static void Write(net.velmevel.proto.CurrencyType obj, global::ProtoBuf.ProtoWriter dest)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        switch ((int)obj)
        {
            case (int)net.velmevel.proto.CurrencyType.INVALID_CURRENCY:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)net.velmevel.proto.CurrencyType.INVALID_CURRENCY, dest);
                break;
            case (int)net.velmevel.proto.CurrencyType.DIAMOND:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)net.velmevel.proto.CurrencyType.DIAMOND, dest);
                break;
            case (int)net.velmevel.proto.CurrencyType.GOLD:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)net.velmevel.proto.CurrencyType.GOLD, dest);
                break;
            case (int)net.velmevel.proto.CurrencyType.COURAGE_POINT:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)net.velmevel.proto.CurrencyType.COURAGE_POINT, dest);
                break;
            // Numbers above 3 or below 0 land here.
            default:
                global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, obj);
                break;
        }
    }

    /// <summary>
    /// Reads the bare varint after a header the caller has already consumed and maps it to a
    /// CurrencyType member; only 0 to 3 are accepted.
    /// </summary>
    private static net.velmevel.proto.CurrencyType Read(net.velmevel.proto.CurrencyType obj, global::ProtoBuf.ProtoReader source)
    {
        // The result starts as INVALID_CURRENCY, the zero default, until a case assigns it.
        net.velmevel.proto.CurrencyType result = default(net.velmevel.proto.CurrencyType);
        int value = source.ReadInt32();
        switch (value)
        {
            case (int)net.velmevel.proto.CurrencyType.INVALID_CURRENCY:
                result = (net.velmevel.proto.CurrencyType)net.velmevel.proto.CurrencyType.INVALID_CURRENCY;
                break;
            case (int)net.velmevel.proto.CurrencyType.DIAMOND:
                result = (net.velmevel.proto.CurrencyType)net.velmevel.proto.CurrencyType.DIAMOND;
                break;
            case (int)net.velmevel.proto.CurrencyType.GOLD:
                result = (net.velmevel.proto.CurrencyType)net.velmevel.proto.CurrencyType.GOLD;
                break;
            case (int)net.velmevel.proto.CurrencyType.COURAGE_POINT:
                result = (net.velmevel.proto.CurrencyType)net.velmevel.proto.CurrencyType.COURAGE_POINT;
                break;
            // An undeclared number is reported with the enum type and the raw value that was read.
            default:
                source.ThrowEnumException(typeof(net.velmevel.proto.CurrencyType), value);
                break;
        }
        return result;
    }

    /// <summary>
    /// Writes a DataHeader's body: each heading as its own field 1 string, followed by any
    /// preserved unknown fields. It writes no outer tag or length; when the header is nested, the
    /// spreadsheet writer wraps this call in StartSubItem and EndSubItem. Example: the headings
    /// ["a", "bc"] produce 0A 01 61 0A 02 62 63, where the tag 0x0A is (1 &lt;&lt; 3) | 2.
    /// </summary>
    private static void Write(net.velmevel.proto.DataHeader obj, ProtoBuf.ProtoWriter dest)
    {
        // Only the exact DataHeader type is accepted. An instance of a derived class throws
        // through ThrowUnexpectedSubtype instead of being written with this layout.
        if (obj.GetType() != typeof(net.velmevel.proto.DataHeader)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(net.velmevel.proto.DataHeader), obj.GetType());
        // A null list writes nothing for field 1, and an empty list does the same, so the two
        // cannot be told apart after reading.
        if (obj.headings != null)
        {
            // Each heading gets its own tag, so the field is repeated rather than packed, and the
            // list order is kept on the wire.
            foreach (string heading in obj.headings)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(heading, dest);
            }
        }
        // Extension data goes last, after the known fields, so unrecognised fields captured while
        // reading are emitted again on write.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Fills a DataHeader from the current message or sub-item until the reader reports no more
    /// fields. When obj is passed in, new headings are appended to its existing list instead of
    /// replacing it. When obj is null, an object is created on the first field or at the end.
    /// </summary>
    private static net.velmevel.proto.DataHeader Read(net.velmevel.proto.DataHeader obj, ProtoBuf.ProtoReader source)
    {
        int num;
        // ReadFieldHeader returns 0 at the end of the stream or of the enclosing sub-item, which
        // ends the loop.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
                case 1:
                    // The object is created lazily and registered with the reader through
                    // NoteObject as soon as it exists, before any of its fields are filled.
                    if (obj == null) { obj = new net.velmevel.proto.DataHeader(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    global::System.Collections.Generic.List<string> headings = obj.headings;
                    if (headings == null) headings = new global::System.Collections.Generic.List<string>();
                    // The field number just read (1) is kept so the inner loop can keep consuming
                    // headings while the next tag is the same field.
                    int read = source.FieldNumber;
                    // Adjacent field 1 entries are read in one pass. For 0A 01 61 0A 02 62 63, the
                    // do-while runs twice and adds "a" and then "bc". A field 1 entry that appears
                    // after some other field comes back through the outer loop and is appended the
                    // same way.
                    do
                    {
                        headings.Add(source.ReadString());
                    } while (source.TryReadFieldHeader(read));
                    break;
                // Unknown field numbers are not dropped. AppendExtensionData stores the raw field
                // on obj so that Write can emit it again.
                default:
                    if (obj == null) { obj = new net.velmevel.proto.DataHeader(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        // An empty body, such as a zero-length sub-item, still yields a new DataHeader rather than
        // null.
        if (obj == null) { obj = new net.velmevel.proto.DataHeader(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
        return obj;
    }

    /// <summary>
    /// Writes a DataRow's body: the category as field 1 when it is not null, then each row entry as
    /// field 2, then preserved unknown fields. Example: category "x" with entries ["1"] gives 0A 01
    /// 78 12 01 31, where the length-delimited field 2 has the tag 0x12.
    /// </summary>
    private static void Write(net.velmevel.proto.DataRow obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(net.velmevel.proto.DataRow)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(net.velmevel.proto.DataRow), obj.GetType());
        // Only null skips the category. A category of "" is still written, as 0A 00.
        if (obj.category != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(obj.category, dest);
        }
        if (obj.rowEntries != null)
        {
            // Entries keep their order, with one tag per entry; a null or empty list writes no
            // field 2 at all.
            foreach (string entry in obj.rowEntries)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(entry, dest);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Fills a DataRow field by field and merges into obj when one is passed. Field 1 sets the
    /// category, field 2 appends entries, and anything else is kept as extension data.
    /// </summary>
    private static net.velmevel.proto.DataRow Read(net.velmevel.proto.DataRow obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
                case 1:
                    if (obj == null) { obj = new net.velmevel.proto.DataRow(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    // When field 1 appears more than once, each later value overwrites the
                    // category, so the last one wins.
                    string category = source.ReadString();
                    if (category != null) obj.category = category;
                    break;
                case 2:
                    if (obj == null) { obj = new net.velmevel.proto.DataRow(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    global::System.Collections.Generic.List<string> rowEntries = obj.rowEntries;
                    if (rowEntries == null) rowEntries = new global::System.Collections.Generic.List<string>();
                    // Uses the same batching as the headings: consecutive field 2 tags are drained
                    // in the inner loop, and any that appear later, separated by other fields,
                    // rejoin through the outer loop.
                    int read = source.FieldNumber;
                    do
                    {
                        rowEntries.Add(source.ReadString());
                    } while (source.TryReadFieldHeader(read));
                    break;
                default:
                    if (obj == null) { obj = new net.velmevel.proto.DataRow(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        // A row with no fields comes back as an empty DataRow, never null, so the spreadsheet
        // reader never adds a null row.
        if (obj == null) { obj = new net.velmevel.proto.DataRow(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
        return obj;
    }

    /// <summary>
    /// Writes a spreadsheet's body: the header as nested message field 1, each row as nested
    /// message field 2, then preserved unknown fields. Nested messages use wire type String, which
    /// is length-delimited. StartSubItem opens a length-prefixed region, the inner Write fills it,
    /// and EndSubItem closes it with the token it was given, so each Start must be matched in order
    /// by its own End.
    /// </summary>
    private static void Write(net.velmevel.proto.DataSpreadsheet obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(net.velmevel.proto.DataSpreadsheet)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(net.velmevel.proto.DataSpreadsheet), obj.GetType());
        // A null header writes no field 1 at all. A non-null header with no headings and no
        // extension data writes 0A 00, an empty nested message.
        if (obj.header != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken subItemToken = ProtoBuf.ProtoWriter.StartSubItem(obj.header, dest);
            // This call resolves to the DataHeader overload, which writes only the body; the
            // length prefix comes from the surrounding sub-item.
            Write(obj.header, dest);
            ProtoBuf.ProtoWriter.EndSubItem(subItemToken, dest);
        }
        // Every element must be non-null, because each one goes to Write(DataRow), whose first
        // step calls GetType() on it.
        if (obj.rows != null)
        {
            // Rows keep list order on the wire, each wrapped in its own sub-item. Example: one row
            // with category "x" and no entries gives 12 03 0A 01 78.
            foreach (net.velmevel.proto.DataRow row in obj.rows)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken subItemToken = ProtoBuf.ProtoWriter.StartSubItem(row, dest);
                Write(row, dest);
                ProtoBuf.ProtoWriter.EndSubItem(subItemToken, dest);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Fills a DataSpreadsheet from the stream and creates it on the first field, or at the end,
    /// when obj is null. Field 1 merges into any existing header, field 2 always adds fresh rows,
    /// and other fields are kept as extension data.
    /// </summary>
    private static net.velmevel.proto.DataSpreadsheet Read(net.velmevel.proto.DataSpreadsheet obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            // The token is declared once above the switch so both nested-message cases can use it.
            ProtoBuf.SubItemToken subItemToken;
            switch(num)
            {
                case 1:
                    if (obj == null) { obj = new net.velmevel.proto.DataSpreadsheet(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    // The current header, which may be null, is passed into Read, so a second
                    // field 1 in the same stream adds its headings to the first header instead of
                    // replacing it.
                    net.velmevel.proto.DataHeader existingHeader = obj.header;
                    // StartSubItem reads the length prefix and limits the reader to that many
                    // bytes, so the inner Read's loop stops at the end of the nested header;
                    // EndSubItem then hands control back to the outer message.
                    subItemToken = ProtoBuf.ProtoReader.StartSubItem(source);
                    net.velmevel.proto.DataHeader header = Read(existingHeader, source);
                    ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
                    // Read(DataHeader) always returns an object, so this assignment always
                    // happens; an empty nested header turns a null header into an empty one.
                    if (header != null) obj.header = header;
                    break;
                case 2:
                    if (obj == null) { obj = new net.velmevel.proto.DataSpreadsheet(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    global::System.Collections.Generic.List<net.velmevel.proto.DataRow> rows = obj.rows;
                    if (rows == null) rows = new global::System.Collections.Generic.List<net.velmevel.proto.DataRow>();
                    // The field number is kept so the do-while below continues while the next tag
                    // is another row.
                    int read = source.FieldNumber;
                    do
                    {
                        subItemToken = ProtoBuf.ProtoReader.StartSubItem(source);
                        // Passing null makes every row a new DataRow, so rows are never merged
                        // with each other or with rows already in the list.
                        net.velmevel.proto.DataRow row = Read((net.velmevel.proto.DataRow)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
                        // Rows are appended in stream order after any that are already present, so
                        // reading into an existing spreadsheet extends its rows.
                        rows.Add(row);
                    } while (source.TryReadFieldHeader(read));
                    break;
                // Unknown fields are stored on the spreadsheet so they can be written back.
                default:
                    if (obj == null) { obj = new net.velmevel.proto.DataSpreadsheet(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        // An empty stream yields an empty spreadsheet rather than null.
        if (obj == null) { obj = new net.velmevel.proto.DataSpreadsheet(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
        return obj;
    }

    /// <summary>
    /// Writes a DebugGolferInfo and sends each field only when its Specified flag is true, which
    /// keeps a field set to "" or 0 distinct from one that was never set. Example: score 5 flagged
    /// and id not flagged gives 10 05, where 0x10 is (2 &lt;&lt; 3) | 0.
    /// </summary>
    private static void Write(net.velmevel.proto.DebugGolferInfo obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(net.velmevel.proto.DebugGolferInfo)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(net.velmevel.proto.DebugGolferInfo), obj.GetType());
        if (obj.idSpecified)
        {
            string id = obj.id;
            // Even when the id is flagged, a null id writes nothing for field 1.
            if (id != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(id, dest);
            }
        }
        if (obj.scoreSpecified)
        {
            int score = obj.score;
            // The score is a plain int32 varint. A score of 5 takes one byte, while a negative
            // score such as -1 is sign-extended to 64 bits and takes ten bytes.
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(score, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads a DebugGolferInfo and sets each Specified flag when its field appears, so after a
    /// round trip the fields that were on the wire are flagged.
    /// </summary>
    private static net.velmevel.proto.DebugGolferInfo Read(net.velmevel.proto.DebugGolferInfo obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
                case 1:
                    if (obj == null) { obj = new net.velmevel.proto.DebugGolferInfo(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    string id = source.ReadString();
                    // The flag is set even when the string is empty, so an id of "" that was sent
                    // on the wire still counts as present.
                    if (id != null) obj.id = id;
                    obj.idSpecified = true;
                    break;
                case 2:
                    if (obj == null) { obj = new net.velmevel.proto.DebugGolferInfo(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    int score = source.ReadInt32();
                    // A repeated field 2 overwrites the score, so the last value wins.
                    obj.score = score;
                    obj.scoreSpecified = true;
                    break;
                default:
                    if (obj == null) { obj = new net.velmevel.proto.DebugGolferInfo(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        // When there are no fields at all, the result is a new object on which this method has set
        // neither flag.
        if (obj == null) { obj = new net.velmevel.proto.DebugGolferInfo(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
        return obj;
    }

    /// <summary>
    /// Writes an ErrorCode as field 1 with varint wire type, using one case per declared member.
    /// Every case writes back the same number it matched, and anything else throws. Example:
    /// CARD_NOT_OWNED gives 08 34, since 52 is 0x34.
    /// </summary>
    private static void Write(net.velmevel.proto.ErrorCode obj, global::ProtoBuf.ProtoWriter dest)
    {
        // As with the other enum writers, the header is already in dest when an undeclared value
        // reaches the throw.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        // A switch over the int handles the non-contiguous values directly; a value inside a gap,
        // such as 11 or 300, matches no case.
        switch ((int)obj)
        {
            case (int)net.velmevel.proto.ErrorCode.NONE:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)net.velmevel.proto.ErrorCode.NONE, dest);
                break;
            case (int)net.velmevel.proto.ErrorCode.UNKNOWN:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)net.velmevel.proto.ErrorCode.UNKNOWN, dest);
                break;
            case (int)net.velmevel.proto.ErrorCode.DATABASE:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)net.velmevel.proto.ErrorCode.DATABASE, dest);
                break;
            case (int)net.velmevel.proto.ErrorCode.INVALID_DATA:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)net.velmevel.proto.ErrorCode.INVALID_DATA, dest);
                break;
            case (int)net.velmevel.proto.ErrorCode.INVALID_CSRF:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)net.velmevel.proto.ErrorCode.INVALID_CSRF, dest);
                break;
            case (int)net.velmevel.proto.ErrorCode.INVALID_GAME_VERSION:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)net.velmevel.proto.ErrorCode.INVALID_GAME_VERSION, dest);
                break;
            case (int)net.velmevel.proto.ErrorCode.INVALID_IP:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)net.velmevel.proto.ErrorCode.INVALID_IP, dest);
                break;
            case (int)net.velmevel.proto.ErrorCode.INVALID_MESSAGE:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)net.velmevel.proto.ErrorCode.INVALID_MESSAGE, dest);
                break;
            case (int)net.velmevel.proto.ErrorCode.ENDPOINT_NOT_FOUND:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)net.velmevel.proto.ErrorCode.ENDPOINT_NOT_FOUND, dest);
                break;
            case (int)net.velmevel.proto.ErrorCode.INVALID_AUTH:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)net.velmevel.proto.ErrorCode.INVALID_AUTH, dest);
                break;
            case (int)net.velmevel.proto.ErrorCode.INVALID_SECURE_TOKEN:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)net.velmevel.proto.ErrorCode.INVALID_SECURE_TOKEN, dest);
                break;
            // The cases jump from 10 to 52 here, following the enum.
            case (int)net.velmevel.proto.ErrorCode.CARD_NOT_OWNED:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)net.velmevel.proto.ErrorCode.CARD_NOT_OWNED, dest);
                break;
            case (int)net.velmevel.proto.ErrorCode.CURRENCY_INSUFFICIENT:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)net.velmevel.proto.ErrorCode.CURRENCY_INSUFFICIENT, dest);
                break;
            case (int)net.velmevel.proto.ErrorCode.VIP_REQUIRED:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)net.velmevel.proto.ErrorCode.VIP_REQUIRED, dest);
                break;
            case (int)net.velmevel.proto.ErrorCode.ALREADY_EXISTED:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)net.velmevel.proto.ErrorCode.ALREADY_EXISTED, dest);
                break;
            // Up to 105 the values still fit in one varint byte; 100 is sent as 0x64.
            case (int)net.velmevel.proto.ErrorCode.CONFLICT_ACCOUNT:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)net.velmevel.proto.ErrorCode.CONFLICT_ACCOUNT, dest);
                break;
            case (int)net.velmevel.proto.ErrorCode.CONFLICT_REGION:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)net.velmevel.proto.ErrorCode.CONFLICT_REGION, dest);
                break;
            case (int)net.velmevel.proto.ErrorCode.CONFLICT_SERVER:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)net.velmevel.proto.ErrorCode.CONFLICT_SERVER, dest);
                break;
            case (int)net.velmevel.proto.ErrorCode.INVALID_NAME:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)net.velmevel.proto.ErrorCode.INVALID_NAME, dest);
                break;
            case (int)net.velmevel.proto.ErrorCode.REGION_PRESENT:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)net.velmevel.proto.ErrorCode.REGION_PRESENT, dest);
                break;
            case (int)net.velmevel.proto.ErrorCode.OUTDATED_DATA:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)net.velmevel.proto.ErrorCode.OUTDATED_DATA, dest);
                break;
            // This is the first case above 127. DEPRECATED (200) takes two varint bytes, C8 01, so
            // this and every later code adds one byte to the message.
            case (int)net.velmevel.proto.ErrorCode.DEPRECATED:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)net.velmevel.proto.ErrorCode.DEPRECATED, dest);
                break;
            case (int)net.velmevel.proto.ErrorCode.QUERY_QUEUED:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)net.velmevel.proto.ErrorCode.QUERY_QUEUED, dest);
                break;
            case (int)net.velmevel.proto.ErrorCode.CHALLENGE_ID_ZERO:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)net.velmevel.proto.ErrorCode.CHALLENGE_ID_ZERO, dest);
                break;
            case (int)net.velmevel.proto.ErrorCode.CHALLENGE_ID_FROM_SERVER:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)net.velmevel.proto.ErrorCode.CHALLENGE_ID_FROM_SERVER, dest);
                break;
            case (int)net.velmevel.proto.ErrorCode.CHALLENGE_SEED_ZERO:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)net.velmevel.proto.ErrorCode.CHALLENGE_SEED_ZERO, dest);
                break;
            case (int)net.velmevel.proto.ErrorCode.CHALLENGE_SEED_FROM_SERVER:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)net.velmevel.proto.ErrorCode.CHALLENGE_SEED_FROM_SERVER, dest);
                break;
            // The values 311 to 314 follow; 206 to 310 have no case.
            case (int)net.velmevel.proto.ErrorCode.NEW_ACCOUNT_FORBIDDEN:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)net.velmevel.proto.ErrorCode.NEW_ACCOUNT_FORBIDDEN, dest);
                break;
            case (int)net.velmevel.proto.ErrorCode.IP_BANNED:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)net.velmevel.proto.ErrorCode.IP_BANNED, dest);
                break;
            case (int)net.velmevel.proto.ErrorCode.ACCOUNT_BANNED:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)net.velmevel.proto.ErrorCode.ACCOUNT_BANNED, dest);
                break;
            case (int)net.velmevel.proto.ErrorCode.LOGOUT:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)net.velmevel.proto.ErrorCode.LOGOUT, dest);
                break;
            // The values 400 to 405 follow; 315 to 399 have no case.
            case (int)net.velmevel.proto.ErrorCode.NEW_FORMATION_FORBIDDEN:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)net.velmevel.proto.ErrorCode.NEW_FORMATION_FORBIDDEN, dest);
                break;
            case (int)net.velmevel.proto.ErrorCode.CREW_NOT_FOUND:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)net.velmevel.proto.ErrorCode.CREW_NOT_FOUND, dest);
                break;
            case (int)net.velmevel.proto.ErrorCode.NO_CREW_PERMISSION:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)net.velmevel.proto.ErrorCode.NO_CREW_PERMISSION, dest);
                break;
            case (int)net.velmevel.proto.ErrorCode.NO_PROFILE_PERMISSION:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)net.velmevel.proto.ErrorCode.NO_PROFILE_PERMISSION, dest);
                break;
            case (int)net.velmevel.proto.ErrorCode.CREW_HAS_LEADER:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)net.velmevel.proto.ErrorCode.CREW_HAS_LEADER, dest);
                break;
            case (int)net.velmevel.proto.ErrorCode.CREW_QUIT_FORBIDDEN:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)net.velmevel.proto.ErrorCode.CREW_QUIT_FORBIDDEN, dest);
                break;
            // The cases cover 500 to 502 and then 521 to 526; 503 to 520 fall through to default.
            case (int)net.velmevel.proto.ErrorCode.CARD_FIXED:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)net.velmevel.proto.ErrorCode.CARD_FIXED, dest);
                break;
            case (int)net.velmevel.proto.ErrorCode.CARD_MEMORIAL:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)net.velmevel.proto.ErrorCode.CARD_MEMORIAL, dest);
                break;
            case (int)net.velmevel.proto.ErrorCode.CARD_IN_QUEST:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)net.velmevel.proto.ErrorCode.CARD_IN_QUEST, dest);
                break;
            case (int)net.velmevel.proto.ErrorCode.CARD_GAINED_VARIED:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)net.velmevel.proto.ErrorCode.CARD_GAINED_VARIED, dest);
                break;
            case (int)net.velmevel.proto.ErrorCode.CURRENCY_GAINED_VARIED:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)net.velmevel.proto.ErrorCode.CURRENCY_GAINED_VARIED, dest);
                break;
            case (int)net.velmevel.proto.ErrorCode.NO_QUEST_PERMISSION:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)net.velmevel.proto.ErrorCode.NO_QUEST_PERMISSION, dest);
                break;
            case (int)net.velmevel.proto.ErrorCode.CARD_LIMITED:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)net.velmevel.proto.ErrorCode.CARD_LIMITED, dest);
                break;
            case (int)net.velmevel.proto.ErrorCode.CARD_METAL:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)net.velmevel.proto.ErrorCode.CARD_METAL, dest);
                break;
            case (int)net.velmevel.proto.ErrorCode.UPGRADE_LIMIT_GRADE:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)net.velmevel.proto.ErrorCode.UPGRADE_LIMIT_GRADE, dest);
                break;
            // The values 601 to 603 follow; 527 to 600 have no case.
            case (int)net.velmevel.proto.ErrorCode.INVALID_MATINEE:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)net.velmevel.proto.ErrorCode.INVALID_MATINEE, dest);
                break;
            case (int)net.velmevel.proto.ErrorCode.INVALID_QUEST_STEP:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)net.velmevel.proto.ErrorCode.INVALID_QUEST_STEP, dest);
                break;
            case (int)net.velmevel.proto.ErrorCode.QUEST_NOT_AVAILABLE:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)net.velmevel.proto.ErrorCode.QUEST_NOT_AVAILABLE, dest);
                break;
            // The values 661 to 668 follow; 604 to 660 have no case.
            case (int)net.velmevel.proto.ErrorCode.GIFT_RECEIVE_TOO_MANY:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)net.velmevel.proto.ErrorCode.GIFT_RECEIVE_TOO_MANY, dest);
                break;
            case (int)net.velmevel.proto.ErrorCode.CARD_BAG_FULL:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)net.velmevel.proto.ErrorCode.CARD_BAG_FULL, dest);
                break;
            case (int)net.velmevel.proto.ErrorCode.INVALID_PROFILE_AMOUNT:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)net.velmevel.proto.ErrorCode.INVALID_PROFILE_AMOUNT, dest);
                break;
            case (int)net.velmevel.proto.ErrorCode.INVALID_VIP_LEVEL:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)net.velmevel.proto.ErrorCode.INVALID_VIP_LEVEL, dest);
                break;
            case (int)net.velmevel.proto.ErrorCode.INVALID_GUILD_ID:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)net.velmevel.proto.ErrorCode.INVALID_GUILD_ID, dest);
                break;
            case (int)net.velmevel.proto.ErrorCode.INVALID_GUILD_LEVEL:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)net.velmevel.proto.ErrorCode.INVALID_GUILD_LEVEL, dest);
                break;
            case (int)net.velmevel.proto.ErrorCode.ARENA_RANK_TOO_LOW:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)net.velmevel.proto.ErrorCode.ARENA_RANK_TOO_LOW, dest);
                break;
            case (int)net.velmevel.proto.ErrorCode.GUILD_BOSS_ID_INCORRECT:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)net.velmevel.proto.ErrorCode.GUILD_BOSS_ID_INCORRECT, dest);
                break;
            // The values 701 to 707 follow; 669 to 700 have no case.
            case (int)net.velmevel.proto.ErrorCode.INVALID_QUEST_STAGE:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)net.velmevel.proto.ErrorCode.INVALID_QUEST_STAGE, dest);
                break;
            case (int)net.velmevel.proto.ErrorCode.INVALID_QUEST_CHAPTER:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)net.velmevel.proto.ErrorCode.INVALID_QUEST_CHAPTER, dest);
                break;
            case (int)net.velmevel.proto.ErrorCode.INVALID_QUEST_DROP_ID:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)net.velmevel.proto.ErrorCode.INVALID_QUEST_DROP_ID, dest);
                break;
            case (int)net.velmevel.proto.ErrorCode.INVALID_QUEST_CURRENT_CHAPTER:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)net.velmevel.proto.ErrorCode.INVALID_QUEST_CURRENT_CHAPTER, dest);
                break;
            case (int)net.velmevel.proto.ErrorCode.INVALID_CONTINUE_BATTLE_TIMES:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)net.velmevel.proto.ErrorCode.INVALID_CONTINUE_BATTLE_TIMES, dest);
                break;
            case (int)net.velmevel.proto.ErrorCode.DROP_CARD_NOT_FOUND:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)net.velmevel.proto.ErrorCode.DROP_CARD_NOT_FOUND, dest);
                break;
            case (int)net.velmevel.proto.ErrorCode.QUEST_SCORE_NOT_ENOUGH:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)net.velmevel.proto.ErrorCode.QUEST_SCORE_NOT_ENOUGH, dest);
                break;
            // The cases cover 801 to 804 and then 810; 805 to 809 fall through to default.
            case (int)net.velmevel.proto.ErrorCode.INVALID_TOWER_ID:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)net.velmevel.proto.ErrorCode.INVALID_TOWER_ID, dest);
                break;
            case (int)net.velmevel.proto.ErrorCode.INVALID_TOWER_COUNT:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)net.velmevel.proto.ErrorCode.INVALID_TOWER_COUNT, dest);
                break;
            case (int)net.velmevel.proto.ErrorCode.INVALID_TOWER_REWARD:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)net.velmevel.proto.ErrorCode.INVALID_TOWER_REWARD, dest);
                break;
            case (int)net.velmevel.proto.ErrorCode.INVALID_TOWER_CHALLENGE:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)net.velmevel.proto.ErrorCode.INVALID_TOWER_CHALLENGE, dest);
                break;
            case (int)net.velmevel.proto.ErrorCode.TOWER_CHALLENGE_LIMIT:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)net.velmevel.proto.ErrorCode.TOWER_CHALLENGE_LIMIT, dest);
                break;
            // Only 901 and 902 are accepted in this block.
            case (int)net.velmevel.proto.ErrorCode.NOT_METAL_EXCHANGE:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)net.velmevel.proto.ErrorCode.NOT_METAL_EXCHANGE, dest);
                break;
            case (int)net.velmevel.proto.ErrorCode.NOT_METAL_FUSE:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)net.velmevel.proto.ErrorCode.NOT_METAL_FUSE, dest);
                break;
            // This is the highest block, 2150 to 2160. INVALID_MERGE_FIND_INDEX is written as E6
            // 10, and MERGE_POINT_OTHER_ENOUGH (2160) as F0 10.
            case (int)net.velmevel.proto.ErrorCode.INVALID_MERGE_FIND_INDEX:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)net.velmevel.proto.ErrorCode.INVALID_MERGE_FIND_INDEX, dest);
                break;
            case (int)net.velmevel.proto.ErrorCode.INVALID_MERGE_OPERATE_INDEX:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)net.velmevel.proto.ErrorCode.INVALID_MERGE_OPERATE_INDEX, dest);
                break;
            case (int)net.velmevel.proto.ErrorCode.INVALID_MERGE_LABEL_REWARD_STATUS:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)net.velmevel.proto.ErrorCode.INVALID_MERGE_LABEL_REWARD_STATUS, dest);
                break;
            case (int)net.velmevel.proto.ErrorCode.INVALID_MERGE_SELF_COMPLETE_STATUS:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)net.velmevel.proto.ErrorCode.INVALID_MERGE_SELF_COMPLETE_STATUS, dest);
                break;
            case (int)net.velmevel.proto.ErrorCode.INVALID_MERGE_CROSS_COMPLETE_STATUS:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)net.velmevel.proto.ErrorCode.INVALID_MERGE_CROSS_COMPLETE_STATUS, dest);
                break;
            case (int)net.velmevel.proto.ErrorCode.MERGE_POINT_NOT_ENOUGH:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)net.velmevel.proto.ErrorCode.MERGE_POINT_NOT_ENOUGH, dest);
                break;
            case (int)net.velmevel.proto.ErrorCode.MERGE_ROUND_PASSED:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)net.velmevel.proto.ErrorCode.MERGE_ROUND_PASSED, dest);
                break;
            case (int)net.velmevel.proto.ErrorCode.MERGE_POINT_LIMIT:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)net.velmevel.proto.ErrorCode.MERGE_POINT_LIMIT, dest);
                break;
            case (int)net.velmevel.proto.ErrorCode.MERGE_REWARD_NO_FOUND:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)net.velmevel.proto.ErrorCode.MERGE_REWARD_NO_FOUND, dest);
                break;
            case (int)net.velmevel.proto.ErrorCode.MERGE_CROSS_INVALID:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)net.velmevel.proto.ErrorCode.MERGE_CROSS_INVALID, dest);
                break;
            case (int)net.velmevel.proto.ErrorCode.MERGE_POINT_OTHER_ENOUGH:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)net.velmevel.proto.ErrorCode.MERGE_POINT_OTHER_ENOUGH, dest);
                break;
            // Any number not declared in ErrorCode reaches this branch. A member added to the enum
            // needs its own case above, or writing it throws here.
            default:
                global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, obj);
                break;
        }
    }
}
