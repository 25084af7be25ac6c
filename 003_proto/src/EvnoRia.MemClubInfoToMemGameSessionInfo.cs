/*
 * Converts club entries, club inventories, currency lists, follow settings, game sessions and
 * session server info to and from the Protocol Buffers wire format, using protobuf-net's reader
 * and writer. Each Read overload loops over field headers until the reader reports the end of the
 * current message. It creates the target object when the first field arrives and stores unknown
 * fields as extension data. Each Write overload emits only fields whose Specified flag is set and
 * then appends that saved extension data, so unknown fields survive a read-write round trip.
 * Nested messages go through the matching overload between StartSubItem and EndSubItem, which
 * frame the child as a length-prefixed block. Enum fields accept and emit only their listed
 * numeric values and raise an enum exception for anything else.
 */
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;

/// <summary>
/// Auto-generated serializers and deserializers.
/// </summary>
public sealed partial class EvnoRia : TypeModel
{

    /// <summary>
    /// Builds or fills a MemClubInfo from the reader's current message. A caller may pass an
    /// existing instance to merge into, or null. With null, the object is created when the first
    /// field arrives, or at the end for an empty message, so the result is never null. When a field
    /// number repeats, the later value overwrites the earlier one: field 2 sent as 3 and then 5
    /// leaves level at 5.
    /// </summary>
    private static net.velmevel.proto.MemClubInfo Read(net.velmevel.proto.MemClubInfo instance, ProtoBuf.ProtoReader source)
    {
        // Holds the decoded rarity between the switch and the assignment. It starts at the enum's
        // zero value and is overwritten on every valid field 3.
        net.velmevel.proto.Rarity rarity = default(net.velmevel.proto.Rarity);
        int fieldNumber;
        // ReadFieldHeader returns zero at the end of the message or sub-item being read, which
        // ends the loop. Any positive number selects one of the branches below.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            if (fieldNumber == 1)
            {
                // Every branch repeats this creation step, so whichever field arrives first
                // creates the object. NoteObject registers the new object with the reader right
                // after it is constructed.
                if (object.ReferenceEquals(instance, null))
                {
                    instance = new net.velmevel.proto.MemClubInfo();
                    ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                // A null string leaves clubId unchanged, but clubIdSpecified is still set, marking
                // the field as present on the wire.
                string tmp = source.ReadString();
                if (tmp != null)
                {
                    instance.clubId = tmp;
                }
                // The flag is what separates a received value, even an empty one, from a field
                // that never appeared.
                instance.clubIdSpecified = true;
            }
            else if (fieldNumber == 2)
            {
                if (object.ReferenceEquals(instance, null))
                {
                    instance = new net.velmevel.proto.MemClubInfo();
                    ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                // Read as a plain int32 varint. The gameWon and gameLost branches below use the
                // same shape.
                int tmp = source.ReadInt32();
                instance.level = tmp;
                instance.levelSpecified = true;
            }
            else if (fieldNumber == 3)
            {
                if (object.ReferenceEquals(instance, null))
                {
                    instance = new net.velmevel.proto.MemClubInfo();
                    ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                int tmp = source.ReadInt32();
                // Only the listed values are accepted: 0 through 5 and 10. A wire value such as 7
                // reaches the default branch, which throws through the reader instead of casting
                // an undefined number into the enum. In that case neither rarity nor
                // raritySpecified on the instance changes.
                switch (tmp)
                {
                    case 0:
                        rarity = (net.velmevel.proto.Rarity)0;
                        break;
                    case 1:
                        rarity = (net.velmevel.proto.Rarity)1;
                        break;
                    case 2:
                        rarity = (net.velmevel.proto.Rarity)2;
                        break;
                    case 3:
                        rarity = (net.velmevel.proto.Rarity)3;
                        break;
                    case 4:
                        rarity = (net.velmevel.proto.Rarity)4;
                        break;
                    case 5:
                        rarity = (net.velmevel.proto.Rarity)5;
                        break;
                    case 10:
                        rarity = (net.velmevel.proto.Rarity)10;
                        break;
                    default:
                        source.ThrowEnumException(typeof(net.velmevel.proto.Rarity), tmp);
                        break;
                }
                instance.rarity = rarity;
                instance.raritySpecified = true;
            }
            else if (fieldNumber == 4)
            {
                if (object.ReferenceEquals(instance, null))
                {
                    instance = new net.velmevel.proto.MemClubInfo();
                    ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                int tmp = source.ReadInt32();
                instance.gameWon = tmp;
                instance.gameWonSpecified = true;
            }
            else if (fieldNumber == 5)
            {
                if (object.ReferenceEquals(instance, null))
                {
                    instance = new net.velmevel.proto.MemClubInfo();
                    ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                int tmp = source.ReadInt32();
                instance.gameLost = tmp;
                instance.gameLostSpecified = true;
            }
            else
            {
                // Any field number other than 1 to 5 lands here. AppendExtensionData copies the
                // raw field into the instance's extension storage instead of skipping it, so it
                // can be written back out later.
                if (object.ReferenceEquals(instance, null))
                {
                    instance = new net.velmevel.proto.MemClubInfo();
                    ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                source.AppendExtensionData(instance);
            }
        }
        // Reached when the message had no fields at all, such as a zero-length sub-item. Callers
        // therefore always receive a fresh default object rather than null.
        if (object.ReferenceEquals(instance, null))
        {
            instance = new net.velmevel.proto.MemClubInfo();
            ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a MemClubInventory as one length-delimited field 1 per club, in list order.
    /// </summary>
    private static void Write(net.velmevel.proto.MemClubInventory instance, ProtoBuf.ProtoWriter dest)
    {
        // Rejects subclasses: the runtime type must match exactly, because the field layout below
        // covers only this class. A null instance already fails at the GetType call.
        if (((object)instance).GetType() != typeof(net.velmevel.proto.MemClubInventory)) { TypeModel.ThrowUnexpectedSubtype(typeof(net.velmevel.proto.MemClubInventory), ((object)instance).GetType()); }
        // A null list and an empty list both write nothing for field 1, so the two cannot be told
        // apart after a round trip.
        List<net.velmevel.proto.MemClubInfo> tmp = instance.clubs;
        if (tmp != null)
        {
            // Elements are written in list order, which is the order a reader appends them back.
            List<net.velmevel.proto.MemClubInfo>.Enumerator en = tmp.GetEnumerator();
            while (en.MoveNext())
            {
                var tmpelem = en.Current;
                // The header must come before StartSubItem, and each token must be closed by
                // EndSubItem. EndSubItem completes the length-prefixed block that holds the bytes
                // written by the MemClubInfo overload of Write.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(tmpelem, dest);
                Write(tmpelem, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        // Extension data is appended after the known fields, so preserved unknown fields always
        // come last in the output.
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads a MemClubInventory, turning each occurrence of field 1 into a new MemClubInfo. Every
    /// other field number is kept as extension data.
    /// </summary>
    private static net.velmevel.proto.MemClubInventory Read(net.velmevel.proto.MemClubInventory instance, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            if (fieldNumber == 1)
            {
                if (object.ReferenceEquals(instance, null))
                {
                    instance = new net.velmevel.proto.MemClubInventory();
                    ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                // An existing list on the instance is appended to, so elements spread across
                // several runs of field 1 accumulate in wire order.
                List<net.velmevel.proto.MemClubInfo> tmp = instance.clubs;
                if (tmp == null)
                {
                    tmp = new List<net.velmevel.proto.MemClubInfo>();
                }
                // Remembers the current field number, which is 1, so TryReadFieldHeader consumes
                // the next header only when it is another field 1 and leaves any other header for
                // the outer loop. For example, headers 1, 1, 1, 5 read three clubs here and hand
                // field 5 to the else branch.
                int num = source.FieldNumber;
                do
                {
                    List<net.velmevel.proto.MemClubInfo> tmpfield2 = tmp;
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                    // Passing null forces a new MemClubInfo for each element instead of a merge
                    // into an earlier one. The sub-item token limits the nested call to the
                    // element's own bytes, so its field loop stops at the element's end.
                    net.velmevel.proto.MemClubInfo tmpelem = Read((net.velmevel.proto.MemClubInfo)null, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    tmpfield2.Add(tmpelem);

                } while (source.TryReadFieldHeader(num));
            }
            else
            {
                if (object.ReferenceEquals(instance, null))
                {
                    instance = new net.velmevel.proto.MemClubInventory();
                    ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                source.AppendExtensionData(instance);
            }
        }
        if (object.ReferenceEquals(instance, null))
        {
            instance = new net.velmevel.proto.MemClubInventory();
            ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes each currency as its own field 3 varint, in unpacked form and in list order. For
    /// example, values 4 and 9 produce two separate headers, each followed by one varint.
    /// </summary>
    private static void Write(net.velmevel.proto.MemCurrency instance, ProtoBuf.ProtoWriter dest)
    {
        if (((object)instance).GetType() != typeof(net.velmevel.proto.MemCurrency)) { TypeModel.ThrowUnexpectedSubtype(typeof(net.velmevel.proto.MemCurrency), ((object)instance).GetType()); }
        // A null or empty list writes no field 3. Negative values are sign-extended as standard
        // int32 varints and take ten bytes each.
        List<int> tmp = instance.currencies;
        if (tmp != null)
        {
            List<int>.Enumerator en = tmp.GetEnumerator();
            while (en.MoveNext())
            {
                var tmpelem = en.Current;
                // Field 3 is the only field this type writes itself. Other numbers seen while
                // reading come back out only as extension data.
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(tmpelem, dest);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads field 3 into a list of int and accepts both encodings a sender may use for a repeated
    /// int32: unpacked and packed.
    /// </summary>
    private static net.velmevel.proto.MemCurrency Read(net.velmevel.proto.MemCurrency instance, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            if (fieldNumber == 3)
            {
                if (object.ReferenceEquals(instance, null))
                {
                    instance = new net.velmevel.proto.MemCurrency();
                    ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                List<int> tmp = instance.currencies;
                if (tmp == null)
                {
                    tmp = new List<int>();
                }
                // Unpacked form: each value has its own varint header, and consecutive field 3
                // headers are drained in one pass, as with the club list.
                if (source.WireType != ProtoBuf.WireType.String)
                {
                    int num2 = source.FieldNumber;
                    do
                    {
                        tmp.Add(source.ReadInt32());

                    } while (source.TryReadFieldHeader(num2));
                }
                else
                {
                    // Packed form: field 3 arrives as one length-delimited block of back-to-back
                    // varints. HasSubValue keeps returning true until the block's bytes are used
                    // up, so a block holding 4 and 9 yields two entries from a single header.
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                    while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                    {
                        tmp.Add(source.ReadInt32());
                    }
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                }
            }
            else
            {
                if (object.ReferenceEquals(instance, null))
                {
                    instance = new net.velmevel.proto.MemCurrency();
                    ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                source.AppendExtensionData(instance);
            }
        }
        if (object.ReferenceEquals(instance, null))
        {
            instance = new net.velmevel.proto.MemCurrency();
            ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes the follow settings: field 1 as a string and field 2 as an int32 varint, each only
    /// when its Specified flag is set.
    /// </summary>
    private static void Write(net.velmevel.proto.MemFollowInfo instance, ProtoBuf.ProtoWriter dest)
    {
        if (((object)instance).GetType() != typeof(net.velmevel.proto.MemFollowInfo)) { TypeModel.ThrowUnexpectedSubtype(typeof(net.velmevel.proto.MemFollowInfo), ((object)instance).GetType()); }
        // Both the flag and a non-null value are needed. With userIdSpecified true but userId
        // null, field 1 is left out.
        if (instance.userIdSpecified)
        {
            string tmp = instance.userId;
            if (tmp != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(tmp, dest);
            }
        }
        // A value type has no null case, so the flag alone decides. A specified amount of 0 is
        // still written, while an unspecified one is not.
        if (instance.autobetAmountSpecified)
        {
            int tmp = instance.autobetAmount;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads the follow settings, with the last occurrence of each field winning. Any field other
    /// than 1 and 2 is kept as extension data and written back after the known fields.
    /// </summary>
    private static net.velmevel.proto.MemFollowInfo Read(net.velmevel.proto.MemFollowInfo instance, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            if (fieldNumber == 1)
            {
                if (object.ReferenceEquals(instance, null))
                {
                    instance = new net.velmevel.proto.MemFollowInfo();
                    ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                string tmp = source.ReadString();
                if (tmp != null)
                {
                    instance.userId = tmp;
                }
                instance.userIdSpecified = true;
            }
            else if (fieldNumber == 2)
            {
                if (object.ReferenceEquals(instance, null))
                {
                    instance = new net.velmevel.proto.MemFollowInfo();
                    ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                int tmp = source.ReadInt32();
                instance.autobetAmount = tmp;
                instance.autobetAmountSpecified = true;
            }
            else
            {
                if (object.ReferenceEquals(instance, null))
                {
                    instance = new net.velmevel.proto.MemFollowInfo();
                    ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                source.AppendExtensionData(instance);
            }
        }
        if (object.ReferenceEquals(instance, null))
        {
            instance = new net.velmevel.proto.MemFollowInfo();
            ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Serializes a game session in ascending field-number order: the nested info message first,
    /// then the strings, the two enums, the betting timer values, the flags and the cheer counters,
    /// and finally the preserved extension data. No member maps to field 7.
    /// </summary>
    private static void Write(net.velmevel.proto.MemGameSession instance, ProtoBuf.ProtoWriter dest)
    {
        if (((object)instance).GetType() != typeof(net.velmevel.proto.MemGameSession)) { TypeModel.ThrowUnexpectedSubtype(typeof(net.velmevel.proto.MemGameSession), ((object)instance).GetType()); }
        // info has no Specified flag. It is written whenever it is non-null, as a length-delimited
        // sub-message produced by the MemGameSessionInfo overload of Write.
        net.velmevel.proto.MemGameSessionInfo tmp = instance.info;
        if (tmp != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(tmp, dest);
            Write(tmp, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        // Each string field below follows the same rule: the Specified flag must be true and the
        // value non-null, otherwise the field is left out.
        if (instance.courseNameSpecified)
        {
            string tmp4 = instance.courseName;
            if (tmp4 != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(tmp4, dest);
            }
        }
        if (instance.player1IdSpecified)
        {
            string tmp5 = instance.player1Id;
            if (tmp5 != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(tmp5, dest);
            }
        }
        if (instance.player2IdSpecified)
        {
            string tmp6 = instance.player2Id;
            if (tmp6 != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(tmp6, dest);
            }
        }
        if (instance.player1SessionIdSpecified)
        {
            string tmp7 = instance.player1SessionId;
            if (tmp7 != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(tmp7, dest);
            }
        }
        if (instance.player2SessionIdSpecified)
        {
            string tmp8 = instance.player2SessionId;
            if (tmp8 != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(tmp8, dest);
            }
        }
        if (instance.statusSpecified)
        {
            // The writer accepts only status values 0 to 5. Anything else, such as a status cast
            // from 6, makes the writer throw.
            net.velmevel.proto.GameSessionStatus tmp9 = instance.status;
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);

            // Each known value is written as its own integer, so the enum's numeric values are the
            // wire values that the reader's switch checks.
            net.velmevel.proto.GameSessionStatus valueToWrite = tmp9;
            if (valueToWrite == (net.velmevel.proto.GameSessionStatus)0)
            {
                ProtoBuf.ProtoWriter.WriteInt32(0, dest);
            }
            else if (valueToWrite == (net.velmevel.proto.GameSessionStatus)1)
            {
                ProtoBuf.ProtoWriter.WriteInt32(1, dest);
            }
            else if (valueToWrite == (net.velmevel.proto.GameSessionStatus)2)
            {
                ProtoBuf.ProtoWriter.WriteInt32(2, dest);
            }
            else if (valueToWrite == (net.velmevel.proto.GameSessionStatus)3)
            {
                ProtoBuf.ProtoWriter.WriteInt32(3, dest);
            }
            else if (valueToWrite == (net.velmevel.proto.GameSessionStatus)4)
            {
                ProtoBuf.ProtoWriter.WriteInt32(4, dest);
            }
            else if (valueToWrite == (net.velmevel.proto.GameSessionStatus)5)
            {
                ProtoBuf.ProtoWriter.WriteInt32(5, dest);
            }
            else
            {
                ProtoBuf.ProtoWriter.ThrowEnumException(dest, valueToWrite);
            }

        }
        if (instance.typeSpecified)
        {
            // The session type uses the same mapping scheme but allows only 0, 1 and 2.
            net.velmevel.proto.GameSessionType tmp20 = instance.type;
            ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, dest);

            net.velmevel.proto.GameSessionType valueToWrite2 = tmp20;
            if (valueToWrite2 == (net.velmevel.proto.GameSessionType)0)
            {
                ProtoBuf.ProtoWriter.WriteInt32(0, dest);
            }
            else if (valueToWrite2 == (net.velmevel.proto.GameSessionType)1)
            {
                ProtoBuf.ProtoWriter.WriteInt32(1, dest);
            }
            else if (valueToWrite2 == (net.velmevel.proto.GameSessionType)2)
            {
                ProtoBuf.ProtoWriter.WriteInt32(2, dest);
            }
            else
            {
                ProtoBuf.ProtoWriter.ThrowEnumException(dest, valueToWrite2);
            }

        }
        if (instance.bettingTimeLeftSpecified)
        {
            // Written as a four-byte little-endian float with the Fixed32 wire type, so its size
            // does not depend on the value.
            float tmp31 = instance.bettingTimeLeft;
            ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Fixed32, dest);
            ProtoBuf.ProtoWriter.WriteSingle(tmp31, dest);
        }
        if (instance.winnerIdSpecified)
        {
            string tmp32 = instance.winnerId;
            if (tmp32 != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(tmp32, dest);
            }
        }
        if (instance.bettingTimeStartSpecified)
        {
            // Written as a 64-bit varint: small positive values stay short, while negative values
            // take ten bytes.
            long tmp33 = instance.bettingTimeStart;
            ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt64(tmp33, dest);
        }
        if (instance.isPvPSpecified)
        {
            // Booleans go out as a varint 0 or 1, and a specified false is still written.
            bool tmp34 = instance.isPvP;
            ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteBoolean(tmp34, dest);
        }
        if (instance.player1CheerCountSpecified)
        {
            // The cheer counts and social-point rewards use fields 14 to 17, in player 1, player 2
            // order, each as an int32 varint.
            int tmp35 = instance.player1CheerCount;
            ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(tmp35, dest);
        }
        if (instance.player2CheerCountSpecified)
        {
            int tmp36 = instance.player2CheerCount;
            ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(tmp36, dest);
        }
        if (instance.player1CheerRewardSocialPointSpecified)
        {
            int tmp37 = instance.player1CheerRewardSocialPoint;
            ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(tmp37, dest);
        }
        if (instance.player2CheerRewardSocialPointSpecified)
        {
            int tmp38 = instance.player2CheerRewardSocialPoint;
            ProtoBuf.ProtoWriter.WriteFieldHeader(17, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(tmp38, dest);
        }
        if (instance.player2IsBotSpecified)
        {
            // Field 18 is the highest known field. Anything numbered above it, and field 7, can
            // come back out only through the extension data appended next.
            bool tmp39 = instance.player2IsBot;
            ProtoBuf.ProtoWriter.WriteFieldHeader(18, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteBoolean(tmp39, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads a game session, creating it on the first field or merging into an instance passed in.
    /// A sender may deliver fields in any order, because each header is dispatched on its own.
    /// </summary>
    private static net.velmevel.proto.MemGameSession Read(net.velmevel.proto.MemGameSession instance, ProtoBuf.ProtoReader source)
    {
        // The enum locals start at their zero value and live across the whole loop. Each valid
        // occurrence overwrites them before they are copied to the instance.
        net.velmevel.proto.GameSessionStatus status = default(net.velmevel.proto.GameSessionStatus);
        net.velmevel.proto.GameSessionType type = default(net.velmevel.proto.GameSessionType);
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            if (fieldNumber == 1)
            {
                if (object.ReferenceEquals(instance, null))
                {
                    instance = new net.velmevel.proto.MemGameSession();
                    ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                // The current info object, or null when there is none, is handed to the nested
                // Read as the instance to fill. The nested read runs inside a sub-item token, so
                // it stops at the end of the child's bytes.
                net.velmevel.proto.MemGameSessionInfo tmpfield = instance.info;
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                net.velmevel.proto.MemGameSessionInfo tmp = Read(tmpfield, source);
                ProtoBuf.ProtoReader.EndSubItem(token, source);
                net.velmevel.proto.MemGameSessionInfo tmp2 = tmp;
                // info is replaced only by a non-null result, so an existing info object stays in
                // place otherwise.
                if (tmp2 != null)
                {
                    instance.info = tmp2;
                }

            }
            else if (fieldNumber == 2)
            {
                if (object.ReferenceEquals(instance, null))
                {
                    instance = new net.velmevel.proto.MemGameSession();
                    ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                // This and each later string branch leaves the member unchanged on a null read but
                // still marks it as specified.
                string tmp3 = source.ReadString();
                if (tmp3 != null)
                {
                    instance.courseName = tmp3;
                }
                instance.courseNameSpecified = true;
            }
            else if (fieldNumber == 3)
            {
                if (object.ReferenceEquals(instance, null))
                {
                    instance = new net.velmevel.proto.MemGameSession();
                    ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                string tmp4 = source.ReadString();
                if (tmp4 != null)
                {
                    instance.player1Id = tmp4;
                }
                instance.player1IdSpecified = true;
            }
            else if (fieldNumber == 4)
            {
                if (object.ReferenceEquals(instance, null))
                {
                    instance = new net.velmevel.proto.MemGameSession();
                    ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                string tmp5 = source.ReadString();
                if (tmp5 != null)
                {
                    instance.player2Id = tmp5;
                }
                instance.player2IdSpecified = true;
            }
            else if (fieldNumber == 5)
            {
                if (object.ReferenceEquals(instance, null))
                {
                    instance = new net.velmevel.proto.MemGameSession();
                    ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                string tmp6 = source.ReadString();
                if (tmp6 != null)
                {
                    instance.player1SessionId = tmp6;
                }
                instance.player1SessionIdSpecified = true;
            }
            else if (fieldNumber == 6)
            {
                if (object.ReferenceEquals(instance, null))
                {
                    instance = new net.velmevel.proto.MemGameSession();
                    ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                string tmp7 = source.ReadString();
                if (tmp7 != null)
                {
                    instance.player2SessionId = tmp7;
                }
                instance.player2SessionIdSpecified = true;
            }
            else if (fieldNumber == 8)
            {
                if (object.ReferenceEquals(instance, null))
                {
                    instance = new net.velmevel.proto.MemGameSession();
                    ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                // The wire value is checked against the same set the writer accepts, 0 to 5. For
                // example, 5 becomes status 5, while 9 throws before status or statusSpecified
                // change.
                int tmp8 = source.ReadInt32();
                switch (tmp8)
                {
                    case 0:
                        status = (net.velmevel.proto.GameSessionStatus)0;
                        break;
                    case 1:
                        status = (net.velmevel.proto.GameSessionStatus)1;
                        break;
                    case 2:
                        status = (net.velmevel.proto.GameSessionStatus)2;
                        break;
                    case 3:
                        status = (net.velmevel.proto.GameSessionStatus)3;
                        break;
                    case 4:
                        status = (net.velmevel.proto.GameSessionStatus)4;
                        break;
                    case 5:
                        status = (net.velmevel.proto.GameSessionStatus)5;
                        break;
                    default:
                        source.ThrowEnumException(typeof(net.velmevel.proto.GameSessionStatus), tmp8);
                        break;
                }
                instance.status = status;
                instance.statusSpecified = true;
            }
            else if (fieldNumber == 9)
            {
                if (object.ReferenceEquals(instance, null))
                {
                    instance = new net.velmevel.proto.MemGameSession();
                    ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                // The session type accepts only 0, 1 and 2, matching the writer's check.
                int tmp9 = source.ReadInt32();
                switch (tmp9)
                {
                    case 0:
                        type = (net.velmevel.proto.GameSessionType)0;
                        break;
                    case 1:
                        type = (net.velmevel.proto.GameSessionType)1;
                        break;
                    case 2:
                        type = (net.velmevel.proto.GameSessionType)2;
                        break;
                    default:
                        source.ThrowEnumException(typeof(net.velmevel.proto.GameSessionType), tmp9);
                        break;
                }
                instance.type = type;
                instance.typeSpecified = true;
            }
            else if (fieldNumber == 10)
            {
                if (object.ReferenceEquals(instance, null))
                {
                    instance = new net.velmevel.proto.MemGameSession();
                    ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                // ReadSingle takes the four-byte Fixed32 value that Write emits for field 10.
                float tmp10 = source.ReadSingle();
                instance.bettingTimeLeft = tmp10;
                instance.bettingTimeLeftSpecified = true;
            }
            else if (fieldNumber == 11)
            {
                if (object.ReferenceEquals(instance, null))
                {
                    instance = new net.velmevel.proto.MemGameSession();
                    ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                string tmp11 = source.ReadString();
                if (tmp11 != null)
                {
                    instance.winnerId = tmp11;
                }
                instance.winnerIdSpecified = true;
            }
            else if (fieldNumber == 12)
            {
                if (object.ReferenceEquals(instance, null))
                {
                    instance = new net.velmevel.proto.MemGameSession();
                    ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                // Read back as a 64-bit value, matching WriteInt64 on the writing side, so start
                // values beyond the int32 range keep their full value.
                long tmp12 = source.ReadInt64();
                instance.bettingTimeStart = tmp12;
                instance.bettingTimeStartSpecified = true;
            }
            else if (fieldNumber == 13)
            {
                if (object.ReferenceEquals(instance, null))
                {
                    instance = new net.velmevel.proto.MemGameSession();
                    ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                bool tmp13 = source.ReadBoolean();
                instance.isPvP = tmp13;
                instance.isPvPSpecified = true;
            }
            else if (fieldNumber == 14)
            {
                if (object.ReferenceEquals(instance, null))
                {
                    instance = new net.velmevel.proto.MemGameSession();
                    ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                int tmp14 = source.ReadInt32();
                instance.player1CheerCount = tmp14;
                instance.player1CheerCountSpecified = true;
            }
            else if (fieldNumber == 15)
            {
                if (object.ReferenceEquals(instance, null))
                {
                    instance = new net.velmevel.proto.MemGameSession();
                    ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                int tmp15 = source.ReadInt32();
                instance.player2CheerCount = tmp15;
                instance.player2CheerCountSpecified = true;
            }
            else if (fieldNumber == 16)
            {
                if (object.ReferenceEquals(instance, null))
                {
                    instance = new net.velmevel.proto.MemGameSession();
                    ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                int tmp16 = source.ReadInt32();
                instance.player1CheerRewardSocialPoint = tmp16;
                instance.player1CheerRewardSocialPointSpecified = true;
            }
            else if (fieldNumber == 17)
            {
                if (object.ReferenceEquals(instance, null))
                {
                    instance = new net.velmevel.proto.MemGameSession();
                    ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                int tmp17 = source.ReadInt32();
                instance.player2CheerRewardSocialPoint = tmp17;
                instance.player2CheerRewardSocialPointSpecified = true;
            }
            else if (fieldNumber == 18)
            {
                if (object.ReferenceEquals(instance, null))
                {
                    instance = new net.velmevel.proto.MemGameSession();
                    ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                bool tmp18 = source.ReadBoolean();
                instance.player2IsBot = tmp18;
                instance.player2IsBotSpecified = true;
            }
            else
            {
                // Unknown field numbers, including 7 and anything above 18, are stored as
                // extension data. A later Write of this instance emits them again after the known
                // fields.
                if (object.ReferenceEquals(instance, null))
                {
                    instance = new net.velmevel.proto.MemGameSession();
                    ProtoBuf.ProtoReader.NoteObject(instance, source);
                }
                source.AppendExtensionData(instance);
            }
        }
        // A session message with no fields at all still yields a new empty object, never null.
        if (object.ReferenceEquals(instance, null))
        {
            instance = new net.velmevel.proto.MemGameSession();
            ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes the session server info as fields 1 to 7: identifier, name, server address, port,
    /// player limit, pid and provisioner URL. The string fields need both their flag and a non-null
    /// value. The int fields need only their flag, so a specified port or player limit of 0 is
    /// still sent.
    /// </summary>
    private static void Write(net.velmevel.proto.MemGameSessionInfo instance, ProtoBuf.ProtoWriter dest)
    {
        if (((object)instance).GetType() != typeof(net.velmevel.proto.MemGameSessionInfo)) { TypeModel.ThrowUnexpectedSubtype(typeof(net.velmevel.proto.MemGameSessionInfo), ((object)instance).GetType()); }
        if (instance.sessionIdSpecified)
        {
            string tmp = instance.sessionId;
            if (tmp != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(tmp, dest);
            }
        }
        if (instance.sessionNameSpecified)
        {
            string tmp = instance.sessionName;
            if (tmp != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(tmp, dest);
            }
        }
        if (instance.serverAddressSpecified)
        {
            string tmp = instance.serverAddress;
            if (tmp != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(tmp, dest);
            }
        }
        if (instance.serverPortSpecified)
        {
            // Port, player limit and pid are signed int32 varints, so a negative value takes ten
            // bytes on the wire.
            int tmp = instance.serverPort;
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
        }
        if (instance.maxPlayersSpecified)
        {
            int tmp = instance.maxPlayers;
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
        }
        if (instance.pidSpecified)
        {
            int tmp = instance.pid;
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
        }
        if (instance.provisionerURLSpecified)
        {
            string tmp = instance.provisionerURL;
            if (tmp != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(tmp, dest);
            }
        }
        // Unknown fields saved during reading are appended last, after field 7.
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
}
