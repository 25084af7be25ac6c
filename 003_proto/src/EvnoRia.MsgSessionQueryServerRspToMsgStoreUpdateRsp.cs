/*
 * Converts each listed message type to and from the protobuf binary format with hand-written field
 * loops, one Write and one Read overload per type. Write checks the exact runtime type and writes
 * each present field as a numbered header plus its value. It wraps child messages in
 * length-prefixed sub-items through the matching Write overload, then replays any unknown fields
 * the object carried. Read loops over field headers until the reader reports zero, creates and
 * registers the target on first use, sends known field numbers to their members and keeps
 * everything else as extension data. Nested types reuse the same overloads, so both directions
 * recurse through MsgProto, MemSkill, GameThingInfo and StoreInfo.
 */
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using net.velmevel.proto;
#pragma warning disable CS1591, CS0612

public sealed partial class EvnoRia : TypeModel
{
    /// <summary>
    /// Writes serverState as field 1 only when its Specified flag is set and the string is
    /// non-null, so a set flag with a null string writes nothing.
    /// </summary>
    private static void Write(MsgSessionQueryServerRsp value, ProtoWriter writer)
    {
        // The exact-type check makes a derived instance throw instead of being written, because
        // only the members of MsgSessionQueryServerRsp itself are handled here.
        if ((object)value.GetType() != typeof(MsgSessionQueryServerRsp)) ThrowUnexpectedSubtype(typeof(MsgSessionQueryServerRsp), value.GetType());
        if (value.serverStateSpecified)
        {
            string text;
            if ((text = value.serverState) != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                ProtoWriter.WriteString(text, writer);
            }
        }
        // Unknown fields that an earlier Read stored on the object are written after the known
        // ones, so a message passed through this code keeps data it does not understand.
        ProtoWriter.AppendExtensionData((IExtensible)value, writer);
    }

    /// <summary>
    /// A non-null value is merged into, and null means a new object is built; ReadFieldHeader
    /// returns zero at the end of the stream or sub-item, which ends the loop.
    /// </summary>
    private static MsgSessionQueryServerRsp Read(MsgSessionQueryServerRsp value, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    // The object is created only when the first field arrives, and NoteObject
                    // registers it with the reader before any member is filled in.
                    if ((object)value == null) ProtoReader.NoteObject(value = new MsgSessionQueryServerRsp(), reader);
                    string text;
                    // If ReadString gives null, the old serverState stays, but the Specified flag
                    // is set true either way.
                    if ((text = reader.ReadString()) != null) value.serverState = text;
                    value.serverStateSpecified = true;
                    continue;
                // Unknown field numbers are stored rather than dropped; break leaves only the
                // switch, so the loop reads the next header just as continue does.
                default:
                    if ((object)value == null) ProtoReader.NoteObject(value = new MsgSessionQueryServerRsp(), reader);
                    reader.AppendExtensionData((IExtensible)value);
                    break;
            }
        }
        // Input with no fields still produces a fresh default instance, so this Read never returns
        // null.
        if ((object)value == null) ProtoReader.NoteObject(value = new MsgSessionQueryServerRsp(), reader);
        return value;
    }

    /// <summary>
    /// Writes each entry of messages as its own field 1 record rather than a packed block, so a
    /// null list and an empty list both write nothing for field 1.
    /// </summary>
    private static void Write(MsgSet value, ProtoWriter writer)
    {
        if ((object)value.GetType() != typeof(MsgSet)) ThrowUnexpectedSubtype(typeof(MsgSet), value.GetType());
        List<MsgProto> list;
        if ((list = value.messages) != null)
        {
            foreach (MsgProto item in list)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                // StartSubItem reserves the length prefix that EndSubItem fills in after the
                // nested MsgProto is written, so each token must be closed in the same order it
                // was opened.
                SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        // messageIndex is written only when flagged; for example, messageIndex 5 becomes the
        // header byte 0x10 (field 2 shifted left by three, wire type 0) followed by 0x05.
        if (value.messageIndexSpecified)
        {
            int number = value.messageIndex;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(number, writer);
        }
        ProtoWriter.AppendExtensionData((IExtensible)value, writer);
    }

    private static MsgSet Read(MsgSet value, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if ((object)value == null) ProtoReader.NoteObject(value = new MsgSet(), reader);
                    List<MsgProto> list;
                    if ((list = value.messages) == null) list = new List<MsgProto>();
                    // The field number is saved so the do-while can take back-to-back field 1
                    // entries in one visit; TryReadFieldHeader moves on only when the next header
                    // has this same number.
                    int repeatedField = reader.FieldNumber;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // Each element is read from a null start, so every entry becomes a new
                        // MsgProto and is never merged into an earlier one.
                        MsgProto item = Read((MsgProto)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        list.Add(item);
                    } while (reader.TryReadFieldHeader(repeatedField));
                    continue;
                case 2:
                    if ((object)value == null) ProtoReader.NoteObject(value = new MsgSet(), reader);
                    // If field 2 appears more than once, each read overwrites the last, so the
                    // final occurrence wins.
                    int number = reader.ReadInt32();
                    value.messageIndex = number;
                    value.messageIndexSpecified = true;
                    continue;
                default:
                    if ((object)value == null) ProtoReader.NoteObject(value = new MsgSet(), reader);
                    reader.AppendExtensionData((IExtensible)value);
                    break;
            }
        }
        if ((object)value == null) ProtoReader.NoteObject(value = new MsgSet(), reader);
        return value;
    }

    /// <summary>
    /// type has no Specified flag and is always written, even when zero; data is written whenever
    /// it is non-null, so an empty array still gives a header and a zero length.
    /// </summary>
    private static void Write(MsgSetPackage value, ProtoWriter writer)
    {
        if ((object)value.GetType() != typeof(MsgSetPackage)) ThrowUnexpectedSubtype(typeof(MsgSetPackage), value.GetType());
        // For example, type 3 writes the bytes 0x08 0x03, and type 0 still writes 0x08 0x00.
        int type = value.type;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(type, writer);
        byte[] data;
        if ((data = value.data) != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            // WriteBytes writes a varint length and then the raw bytes; dataSize is a separate
            // field written on its own flag, apart from data.Length.
            ProtoWriter.WriteBytes(data, writer);
        }
        if (value.dataSizeSpecified)
        {
            int dataSize = value.dataSize;
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(dataSize, writer);
        }
        ProtoWriter.AppendExtensionData((IExtensible)value, writer);
    }

    private static MsgSetPackage Read(MsgSetPackage value, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if ((object)value == null) ProtoReader.NoteObject(value = new MsgSetPackage(), reader);
                    // Having no Specified flag, type keeps whatever the object held when field 1
                    // is absent, and the last occurrence wins when it repeats.
                    int type = reader.ReadInt32();
                    value.type = type;
                    continue;
                case 2:
                    if ((object)value == null) ProtoReader.NoteObject(value = new MsgSetPackage(), reader);
                    byte[] data;
                    // AppendBytes adds the payload to any bytes already in value.data, so a field
                    // 2 that appears twice is joined end to end rather than replaced.
                    if ((data = ProtoReader.AppendBytes(value.data, reader)) != null)
                    {
                        value.data = data;
                    }
                    continue;
                case 3:
                    if ((object)value == null) ProtoReader.NoteObject(value = new MsgSetPackage(), reader);
                    int dataSize = reader.ReadInt32();
                    value.dataSize = dataSize;
                    // Only dataSize records its presence, which lets a stated size of zero be told
                    // apart from no size at all.
                    value.dataSizeSpecified = true;
                    continue;
                default:
                    if ((object)value == null) ProtoReader.NoteObject(value = new MsgSetPackage(), reader);
                    reader.AppendExtensionData((IExtensible)value);
                    break;
            }
        }
        if ((object)value == null) ProtoReader.NoteObject(value = new MsgSetPackage(), reader);
        return value;
    }

    /// <summary>
    /// useItem is written only when useItemSpecified is set: true becomes 0x08 0x01 and false
    /// becomes 0x08 0x00, while an unset flag writes no bytes.
    /// </summary>
    private static void Write(MsgSkillResetReq value, ProtoWriter writer)
    {
        if ((object)value.GetType() != typeof(MsgSkillResetReq)) ThrowUnexpectedSubtype(typeof(MsgSkillResetReq), value.GetType());
        if (value.useItemSpecified)
        {
            bool useItem = value.useItem;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(useItem, writer);
        }
        ProtoWriter.AppendExtensionData((IExtensible)value, writer);
    }

    private static MsgSkillResetReq Read(MsgSkillResetReq value, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if ((object)value == null) ProtoReader.NoteObject(value = new MsgSkillResetReq(), reader);
                    bool useItem = reader.ReadBoolean();
                    value.useItem = useItem;
                    // The flag is set even when the value read is false, so a received false is
                    // kept as an explicit value on the next Write.
                    value.useItemSpecified = true;
                    continue;
                default:
                    if ((object)value == null) ProtoReader.NoteObject(value = new MsgSkillResetReq(), reader);
                    reader.AppendExtensionData((IExtensible)value);
                    break;
            }
        }
        if ((object)value == null) ProtoReader.NoteObject(value = new MsgSkillResetReq(), reader);
        return value;
    }

    /// <summary>
    /// MsgSkillUpdateReq has no known fields, so its wire form is only the unknown data it carries,
    /// and a fresh instance writes zero bytes.
    /// </summary>
    private static void Write(MsgSkillUpdateReq value, ProtoWriter writer)
    {
        if ((object)value.GetType() != typeof(MsgSkillUpdateReq)) ThrowUnexpectedSubtype(typeof(MsgSkillUpdateReq), value.GetType());
        ProtoWriter.AppendExtensionData((IExtensible)value, writer);
    }

    private static MsgSkillUpdateReq Read(MsgSkillUpdateReq value, ProtoReader reader)
    {
        // No field number is recognised here, so every header goes straight into extension data
        // without a switch.
        while (reader.ReadFieldHeader() > 0)
        {
            if ((object)value == null) ProtoReader.NoteObject(value = new MsgSkillUpdateReq(), reader);
            reader.AppendExtensionData((IExtensible)value);
        }
        // Empty input still yields a new instance, matching the other Read overloads.
        if ((object)value == null) ProtoReader.NoteObject(value = new MsgSkillUpdateReq(), reader);
        return value;
    }

    /// <summary>
    /// Writes skillPoint as field 1, then each skillInvenotry entry as its own length-prefixed
    /// field 2 record, in list order.
    /// </summary>
    private static void Write(MsgSkillUpdateRsp value, ProtoWriter writer)
    {
        if ((object)value.GetType() != typeof(MsgSkillUpdateRsp)) ThrowUnexpectedSubtype(typeof(MsgSkillUpdateRsp), value.GetType());
        if (value.skillPointSpecified)
        {
            int skillPoint = value.skillPoint;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            // A negative skillPoint is sign-extended to 64 bits by the varint encoding and takes
            // ten bytes; for example, -1 writes 0x08 and then ten bytes of payload.
            ProtoWriter.WriteInt32(skillPoint, writer);
        }
        List<MemSkill> list;
        if ((list = value.skillInvenotry) != null)
        {
            foreach (MemSkill item in list)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                // This recursion uses the MemSkill Write overload, which applies the same
                // exact-type check to each element.
                Write(item, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        ProtoWriter.AppendExtensionData((IExtensible)value, writer);
    }

    private static MsgSkillUpdateRsp Read(MsgSkillUpdateRsp value, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if ((object)value == null) ProtoReader.NoteObject(value = new MsgSkillUpdateRsp(), reader);
                    int skillPoint = reader.ReadInt32();
                    value.skillPoint = skillPoint;
                    value.skillPointSpecified = true;
                    continue;
                case 2:
                    if ((object)value == null) ProtoReader.NoteObject(value = new MsgSkillUpdateRsp(), reader);
                    List<MemSkill> list;
                    if ((list = value.skillInvenotry) == null) list = new List<MemSkill>();
                    // As in MsgSet, the saved number lets one pass through this case take a run of
                    // consecutive field 2 entries.
                    int repeatedField = reader.FieldNumber;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // Each skill is read from a null start, so repeated entries are added as
                        // separate items rather than merged.
                        MemSkill item = Read((MemSkill)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        list.Add(item);
                    } while (reader.TryReadFieldHeader(repeatedField));
                    continue;
                default:
                    if ((object)value == null) ProtoReader.NoteObject(value = new MsgSkillUpdateRsp(), reader);
                    reader.AppendExtensionData((IExtensible)value);
                    break;
            }
        }
        if ((object)value == null) ProtoReader.NoteObject(value = new MsgSkillUpdateRsp(), reader);
        return value;
    }

    /// <summary>
    /// skillId is written as field 1 only when flagged and non-null, using the same rule as
    /// serverState and the store string fields.
    /// </summary>
    private static void Write(MsgSkillUpgradeReq value, ProtoWriter writer)
    {
        if ((object)value.GetType() != typeof(MsgSkillUpgradeReq)) ThrowUnexpectedSubtype(typeof(MsgSkillUpgradeReq), value.GetType());
        if (value.skillIdSpecified)
        {
            string text;
            if ((text = value.skillId) != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                ProtoWriter.WriteString(text, writer);
            }
        }
        ProtoWriter.AppendExtensionData((IExtensible)value, writer);
    }

    private static MsgSkillUpgradeReq Read(MsgSkillUpgradeReq value, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if ((object)value == null) ProtoReader.NoteObject(value = new MsgSkillUpgradeReq(), reader);
                    string text;
                    // A null result leaves the previous skillId in place, but the flag is still
                    // set to true.
                    if ((text = reader.ReadString()) != null) value.skillId = text;
                    value.skillIdSpecified = true;
                    continue;
                default:
                    if ((object)value == null) ProtoReader.NoteObject(value = new MsgSkillUpgradeReq(), reader);
                    reader.AppendExtensionData((IExtensible)value);
                    break;
            }
        }
        if ((object)value == null) ProtoReader.NoteObject(value = new MsgSkillUpgradeReq(), reader);
        return value;
    }

    /// <summary>
    /// The request carries only the id string as field 1, written under the flag-and-non-null rule.
    /// </summary>
    private static void Write(MsgStoreBuyReq value, ProtoWriter writer)
    {
        if ((object)value.GetType() != typeof(MsgStoreBuyReq)) ThrowUnexpectedSubtype(typeof(MsgStoreBuyReq), value.GetType());
        if (value.idSpecified)
        {
            string text;
            if ((text = value.id) != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                ProtoWriter.WriteString(text, writer);
            }
        }
        ProtoWriter.AppendExtensionData((IExtensible)value, writer);
    }

    private static MsgStoreBuyReq Read(MsgStoreBuyReq value, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if ((object)value == null) ProtoReader.NoteObject(value = new MsgStoreBuyReq(), reader);
                    string text;
                    // ReadString decodes the length-prefixed UTF-8 bytes; an empty string is
                    // stored as a value and marks the field specified.
                    if ((text = reader.ReadString()) != null) value.id = text;
                    value.idSpecified = true;
                    continue;
                default:
                    if ((object)value == null) ProtoReader.NoteObject(value = new MsgStoreBuyReq(), reader);
                    reader.AppendExtensionData((IExtensible)value);
                    break;
            }
        }
        if ((object)value == null) ProtoReader.NoteObject(value = new MsgStoreBuyReq(), reader);
        return value;
    }

    /// <summary>
    /// Writes the id string as field 1, then the nested thing as field 2, so id always comes first
    /// on the wire when both are present.
    /// </summary>
    private static void Write(MsgStoreBuyRsp value, ProtoWriter writer)
    {
        if ((object)value.GetType() != typeof(MsgStoreBuyRsp)) ThrowUnexpectedSubtype(typeof(MsgStoreBuyRsp), value.GetType());
        if (value.idSpecified)
        {
            string text;
            if ((text = value.id) != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                ProtoWriter.WriteString(text, writer);
            }
        }
        GameThingInfo thing;
        // thing has no Specified flag, so it is present exactly when it is non-null.
        if ((thing = value.thing) != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(thing, writer);
            Write(thing, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        ProtoWriter.AppendExtensionData((IExtensible)value, writer);
    }

    private static MsgStoreBuyRsp Read(MsgStoreBuyRsp value, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if ((object)value == null) ProtoReader.NoteObject(value = new MsgStoreBuyRsp(), reader);
                    string text;
                    if ((text = reader.ReadString()) != null) value.id = text;
                    value.idSpecified = true;
                    continue;
                case 2:
                    if ((object)value == null) ProtoReader.NoteObject(value = new MsgStoreBuyRsp(), reader);
                    // The current thing is passed to Read so that a second field 2 merges into the
                    // object already there rather than replacing it, as protobuf does for embedded
                    // messages.
                    GameThingInfo existing = value.thing;
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    GameThingInfo thing = Read(existing, reader);
                    ProtoReader.EndSubItem(token, reader);
                    // The null check keeps the existing reference if the nested Read returns
                    // nothing.
                    if (thing != null) value.thing = thing;
                    continue;
                default:
                    if ((object)value == null) ProtoReader.NoteObject(value = new MsgStoreBuyRsp(), reader);
                    reader.AppendExtensionData((IExtensible)value);
                    break;
            }
        }
        if ((object)value == null) ProtoReader.NoteObject(value = new MsgStoreBuyRsp(), reader);
        return value;
    }

    /// <summary>
    /// Writes thing as field 1 and the unload flag as field 2; MsgStoreEquipRsp uses the same
    /// numbers and wire types, so each one's bytes decode as the other.
    /// </summary>
    private static void Write(MsgStoreEquipReq value, ProtoWriter writer)
    {
        if ((object)value.GetType() != typeof(MsgStoreEquipReq)) ThrowUnexpectedSubtype(typeof(MsgStoreEquipReq), value.GetType());
        GameThingInfo thing;
        if ((thing = value.thing) != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(thing, writer);
            Write(thing, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        if (value.unloadSpecified)
        {
            bool unload = value.unload;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(unload, writer);
        }
        ProtoWriter.AppendExtensionData((IExtensible)value, writer);
    }

    private static MsgStoreEquipReq Read(MsgStoreEquipReq value, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if ((object)value == null) ProtoReader.NoteObject(value = new MsgStoreEquipReq(), reader);
                    // Merges a repeated field 1 into the existing GameThingInfo, in the same way
                    // as MsgStoreBuyRsp does for field 2.
                    GameThingInfo existing = value.thing;
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    GameThingInfo thing = Read(existing, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if (thing != null) value.thing = thing;
                    continue;
                case 2:
                    if ((object)value == null) ProtoReader.NoteObject(value = new MsgStoreEquipReq(), reader);
                    bool unload = reader.ReadBoolean();
                    value.unload = unload;
                    // unloadSpecified is set whenever field 2 arrives, so an explicit false
                    // survives a later Write.
                    value.unloadSpecified = true;
                    continue;
                default:
                    if ((object)value == null) ProtoReader.NoteObject(value = new MsgStoreEquipReq(), reader);
                    reader.AppendExtensionData((IExtensible)value);
                    break;
            }
        }
        if ((object)value == null) ProtoReader.NoteObject(value = new MsgStoreEquipReq(), reader);
        return value;
    }

    /// <summary>
    /// Same layout as MsgStoreEquipReq: the nested thing when non-null, then unload when flagged,
    /// then any stored unknown fields.
    /// </summary>
    private static void Write(MsgStoreEquipRsp value, ProtoWriter writer)
    {
        if ((object)value.GetType() != typeof(MsgStoreEquipRsp)) ThrowUnexpectedSubtype(typeof(MsgStoreEquipRsp), value.GetType());
        GameThingInfo thing;
        if ((thing = value.thing) != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(thing, writer);
            Write(thing, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        if (value.unloadSpecified)
        {
            bool unload = value.unload;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(unload, writer);
        }
        ProtoWriter.AppendExtensionData((IExtensible)value, writer);
    }

    private static MsgStoreEquipRsp Read(MsgStoreEquipRsp value, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if ((object)value == null) ProtoReader.NoteObject(value = new MsgStoreEquipRsp(), reader);
                    // Field 1 repeated in the input is merged into the thing already read, not
                    // replaced.
                    GameThingInfo existing = value.thing;
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    GameThingInfo thing = Read(existing, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if (thing != null) value.thing = thing;
                    continue;
                case 2:
                    if ((object)value == null) ProtoReader.NoteObject(value = new MsgStoreEquipRsp(), reader);
                    bool unload = reader.ReadBoolean();
                    value.unload = unload;
                    value.unloadSpecified = true;
                    continue;
                default:
                    if ((object)value == null) ProtoReader.NoteObject(value = new MsgStoreEquipRsp(), reader);
                    reader.AppendExtensionData((IExtensible)value);
                    break;
            }
        }
        if ((object)value == null) ProtoReader.NoteObject(value = new MsgStoreEquipRsp(), reader);
        return value;
    }

    private static void Write(MsgStoreUpdateReq value, ProtoWriter writer)
    {
        // category is written as field 1 only when categorySpecified is set and the string is
        // non-null.
        if ((object)value.GetType() != typeof(MsgStoreUpdateReq)) ThrowUnexpectedSubtype(typeof(MsgStoreUpdateReq), value.GetType());
        if (value.categorySpecified)
        {
            string text;
            if ((text = value.category) != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                ProtoWriter.WriteString(text, writer);
            }
        }
        ProtoWriter.AppendExtensionData((IExtensible)value, writer);
    }

    private static MsgStoreUpdateReq Read(MsgStoreUpdateReq value, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if ((object)value == null) ProtoReader.NoteObject(value = new MsgStoreUpdateReq(), reader);
                    string text;
                    // A null string keeps the old category, but the Specified flag is still
                    // raised.
                    if ((text = reader.ReadString()) != null) value.category = text;
                    value.categorySpecified = true;
                    continue;
                default:
                    if ((object)value == null) ProtoReader.NoteObject(value = new MsgStoreUpdateReq(), reader);
                    reader.AppendExtensionData((IExtensible)value);
                    break;
            }
        }
        if ((object)value == null) ProtoReader.NoteObject(value = new MsgStoreUpdateReq(), reader);
        return value;
    }

    /// <summary>
    /// Writes only the nested StoreInfo as field 1, when it is non-null; with a null store, only
    /// stored unknown fields are written.
    /// </summary>
    private static void Write(MsgStoreUpdateRsp value, ProtoWriter writer)
    {
        if ((object)value.GetType() != typeof(MsgStoreUpdateRsp)) ThrowUnexpectedSubtype(typeof(MsgStoreUpdateRsp), value.GetType());
        StoreInfo store;
        if ((store = value.store) != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            // The StoreInfo Write overload fills the sub-item, and EndSubItem then writes its
            // final length before the extension data follows.
            SubItemToken token = ProtoWriter.StartSubItem(store, writer);
            Write(store, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        ProtoWriter.AppendExtensionData((IExtensible)value, writer);
    }
}
