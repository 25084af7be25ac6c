/*
 * Converts friend details, game data synchronisation and item counts, plus a set of enum-backed
 * values, to and from the protobuf binary format, with one static Write and Read overload per
 * type. Message readers loop over field headers until the reader reports 0. They create their
 * target only when the first field arrives, route each field by number, and keep unknown fields as
 * extension data. Message writers emit only fields whose Specified flag is set and append the
 * saved extension data last, so unknown fields survive a read-then-write pass. Each enum pair maps
 * members to fixed wire numbers through its own table, and any number outside the table throws.
 * GameThingInfo repeats the GameThing table inline, so those tables must be changed together.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;

public sealed partial class EvnoRia : TypeModel
{
    /// <summary>
    /// Fills a FriendInfo from the current message, reusing the passed object or creating one when
    /// it is null. Fields 1 to 4 are user id, name, state and avatar, and other field numbers are
    /// kept as extension data. The result is never null, even for a zero-length message.
    /// </summary>
    private static net.velmevel.proto.FriendInfo Read(net.velmevel.proto.FriendInfo value, ProtoReader source)
    {
        int field;
        // ReadFieldHeader returns 0 at the end of the message, which ends the loop. Each pass
        // handles one field, so a field sent twice simply overwrites its first value and the last
        // one wins.
        while ((field = source.ReadFieldHeader()) > 0)
        {
            // Creation waits until a field arrives, so a caller's object is filled in place and
            // only a missing one is made. NoteObject registers the new object with the reader
            // right away, before any of its fields are filled.
            if (value == null)
            {
                value = new net.velmevel.proto.FriendInfo();
                ProtoReader.NoteObject(value, source);
            }
            string text;
            switch (field)
            {
                case 1:
                    text = source.ReadString();
                    // A null string leaves the earlier value in place, but the Specified flag
                    // below is still set, so the field counts as present either way.
                    if (text != null)
                    {
                        value.userId = text;
                    }
                    value.userIdSpecified = true;
                    break;
                case 2:
                    text = source.ReadString();
                    if (text != null)
                    {
                        value.name = text;
                    }
                    value.nameSpecified = true;
                    break;
                case 3:
                    // The state arrives as a varint. For example, the bytes 0x18 0x02 are header
                    // (3 << 3) | 0 = 24 followed by the value 2, which maps to InGame.
                    int state = source.ReadInt32();
                    switch (state)
                    {
                        case 0:
                            value.state = net.velmevel.proto.PlayerState.Offline;
                            break;
                        case 1:
                            value.state = net.velmevel.proto.PlayerState.Online;
                            break;
                        case 2:
                            value.state = net.velmevel.proto.PlayerState.InGame;
                            break;
                        default:
                            // A number outside 0 to 2 throws instead of storing an undefined enum
                            // value, so one unexpected state fails the whole read. A new
                            // PlayerState member needs a case here and in every place that writes
                            // the state.
                            source.ThrowEnumException(typeof(net.velmevel.proto.PlayerState), state);
                            break;
                    }
                    value.stateSpecified = true;
                    break;
                case 4:
                    text = source.ReadString();
                    if (text != null)
                    {
                        value.avatar = text;
                    }
                    value.avatarSpecified = true;
                    break;
                default:
                    // An unrecognised field number is not an error. AppendExtensionData stores its
                    // raw bytes on the object so a later write can send them on unchanged.
                    source.AppendExtensionData(value);
                    break;
            }
        }
        // This is reached only when the message held no fields and no object was passed in, so an
        // empty message still yields a fresh FriendInfo.
        if (value == null)
        {
            value = new net.velmevel.proto.FriendInfo();
            ProtoReader.NoteObject(value, source);
        }
        return value;
    }
    /// <summary>
    /// Writes a FriendResult as field 1 holding a varint, with SUCC as 0, DB_ERROR as 1 and
    /// REPEATED as 2. For example, REPEATED goes out as the bytes 0x08 0x02. The Read overload
    /// below keeps its own copy of this table, so both must change together.
    /// </summary>
    private static void Write(net.velmevel.proto.FriendResult value, ProtoWriter dest)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        switch (value)
        {
            case net.velmevel.proto.FriendResult.SUCC:
                ProtoWriter.WriteInt32(0, dest);
                break;
            case net.velmevel.proto.FriendResult.DB_ERROR:
                ProtoWriter.WriteInt32(1, dest);
                break;
            case net.velmevel.proto.FriendResult.REPEATED:
                ProtoWriter.WriteInt32(2, dest);
                break;
            default:
                // Any value that is not one of the three named members, such as an integer cast to
                // the enum, throws instead of being written as a raw number.
                ProtoWriter.ThrowEnumException(dest, value);
                break;
        }
    }
    /// <summary>
    /// Reads one varint where the reader stands, after the caller has already consumed the field
    /// header. It maps 0, 1 and 2 back through the same table the writer uses.
    /// </summary>
    private static net.velmevel.proto.FriendResult Read(net.velmevel.proto.FriendResult value, ProtoReader source)
    {
        int number = source.ReadInt32();
        switch (number)
        {
            case 0:
                return net.velmevel.proto.FriendResult.SUCC;
            case 1:
                return net.velmevel.proto.FriendResult.DB_ERROR;
            case 2:
                return net.velmevel.proto.FriendResult.REPEATED;
            default:
                // ThrowEnumException throws, so the default return below is never reached; it is
                // there so every path of the method returns a value.
                source.ThrowEnumException(typeof(net.velmevel.proto.FriendResult), number);
                return default(net.velmevel.proto.FriendResult);
        }
    }
    /// <summary>
    /// GameAdmin uses the wire numbers 0, 1 and 2, then jumps to 100 for QuitSessionList. The gap
    /// is part of the wire contract, so renumbering any member breaks exchange with peers that use
    /// this table.
    /// </summary>
    private static void Write(net.velmevel.proto.GameAdmin value, ProtoWriter dest)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        switch (value)
        {
            case net.velmevel.proto.GameAdmin.Add2Speakers:
                ProtoWriter.WriteInt32(0, dest);
                break;
            case net.velmevel.proto.GameAdmin.Remove2Speakers:
                ProtoWriter.WriteInt32(1, dest);
                break;
            case net.velmevel.proto.GameAdmin.Kick:
                ProtoWriter.WriteInt32(2, dest);
                break;
            case net.velmevel.proto.GameAdmin.QuitSessionList:
                // The value 100 is below 128 and fits in one varint byte, so QuitSessionList is
                // sent as 0x08 0x64.
                ProtoWriter.WriteInt32(100, dest);
                break;
            default:
                ProtoWriter.ThrowEnumException(dest, value);
                break;
        }
    }
    /// <summary>
    /// Mirrors the writer's table. The numbers 3 to 99, and anything above 100, are not in the
    /// table and throw like any other unknown value.
    /// </summary>
    private static net.velmevel.proto.GameAdmin Read(net.velmevel.proto.GameAdmin value, ProtoReader source)
    {
        int number = source.ReadInt32();
        switch (number)
        {
            case 0:
                return net.velmevel.proto.GameAdmin.Add2Speakers;
            case 1:
                return net.velmevel.proto.GameAdmin.Remove2Speakers;
            case 2:
                return net.velmevel.proto.GameAdmin.Kick;
            case 100:
                return net.velmevel.proto.GameAdmin.QuitSessionList;
            default:
                source.ThrowEnumException(typeof(net.velmevel.proto.GameAdmin), number);
                return default(net.velmevel.proto.GameAdmin);
        }
    }
    private static void Write(net.velmevel.proto.GameDataSync value, ProtoWriter dest)
    {
        // Rejects subclasses, because this method writes only the fields it knows; a derived
        // object would otherwise go out silently as a bare GameDataSync.
        if (value.GetType() != typeof(net.velmevel.proto.GameDataSync))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(net.velmevel.proto.GameDataSync), value.GetType());
        }
        // Currencies are written unpacked, with one header per element, so [5, 7] becomes 08 05 08
        // 07. A null list and an empty list both write nothing, and the reader cannot tell them
        // apart.
        List<int> currencies = value.currencies;
        if (currencies != null)
        {
            foreach (int current in currencies)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(current, dest);
            }
        }
        // Each optional scalar is written only when its Specified flag is true. An unflagged field
        // is left out even if it holds a nonzero value, and a flagged field holding 0 is still
        // sent.
        if (value.levelSpecified)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(value.level, dest);
        }
        if (value.vipPointsSpecified)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(value.vipPoints, dest);
        }
        if (value.newMailSpecified)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            // Booleans go out as a one-byte varint, 0 or 1.
            ProtoWriter.WriteBoolean(value.newMail, dest);
        }
        if (value.socialLevelSpecified)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteInt32(value.socialLevel, dest);
        }
        if (value.socialPointSpecified)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
            ProtoWriter.WriteInt32(value.socialPoint, dest);
        }
        if (value.skillPointSpecified)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
            ProtoWriter.WriteInt32(value.skillPoint, dest);
        }
        if (value.needUpdateIneventorySpecified)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(value.needUpdateIneventory, dest);
        }
        // The inventory is nested as field 9 with a length prefix, using header (9 << 3) | 2 =
        // 0x4A. StartSubItem opens the nested message, the MemGeneralInventory overload of Write
        // fills it, and EndSubItem closes it through the same token, so the three calls must stay
        // paired in this order.
        net.velmevel.proto.MemGeneralInventory generalIneventory = value.generalIneventory;
        if (generalIneventory != null)
        {
            ProtoWriter.WriteFieldHeader(9, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(generalIneventory, dest);
            Write(generalIneventory, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        // Saved extension data goes out after all known fields, so fields this code does not
        // recognise are passed through unchanged.
        ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Fills a GameDataSync using the same loop as the FriendInfo reader. The object is created on
    /// the first field, a fresh object is returned for an empty message, and unknown fields are
    /// kept as extension data.
    /// </summary>
    private static net.velmevel.proto.GameDataSync Read(net.velmevel.proto.GameDataSync value, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new net.velmevel.proto.GameDataSync();
                ProtoReader.NoteObject(value, source);
            }
            switch (field)
            {
                case 1:
                    {
                        List<int> list = value.currencies;
                        if (list == null)
                        {
                            list = new List<int>();
                        }
                        // Both encodings of the repeated field 1 are accepted. In the unpacked
                        // (Variant) form, TryReadFieldHeader consumes the next header only if it
                        // is field 1 again, so the run 08 05 08 07 yields 5 and then 7 in one
                        // pass.
                        if (source.WireType != WireType.String)
                        {
                            int fieldNumber = source.FieldNumber;
                            do
                            {
                                list.Add(source.ReadInt32());
                            }
                            while (source.TryReadFieldHeader(fieldNumber));
                        }
                        else
                        {
                            // In the packed (String) form, a length-prefixed block holds
                            // back-to-back varints, so 0A 03 05 07 09 gives 5, 7 and 9.
                            // HasSubValue turns false at the end of the block, and EndSubItem
                            // returns the reader to the outer message.
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            while (ProtoReader.HasSubValue(WireType.Variant, source))
                            {
                                // Values are appended in wire order and never replace earlier
                                // entries, so several packed or unpacked runs of field 1 add up.
                                list.Add(source.ReadInt32());
                            }
                            ProtoReader.EndSubItem(token, source);
                        }
                        break;
                    }
                case 2:
                    // The scalar fields overwrite any earlier value and set their flag, so a
                    // repeated header keeps the last value it sent.
                    value.level = source.ReadInt32();
                    value.levelSpecified = true;
                    break;
                case 3:
                    value.vipPoints = source.ReadInt32();
                    value.vipPointsSpecified = true;
                    break;
                case 4:
                    // Any nonzero varint reads as true.
                    value.newMail = source.ReadBoolean();
                    value.newMailSpecified = true;
                    break;
                case 5:
                    value.socialLevel = source.ReadInt32();
                    value.socialLevelSpecified = true;
                    break;
                case 6:
                    value.socialPoint = source.ReadInt32();
                    value.socialPointSpecified = true;
                    break;
                case 7:
                    value.skillPoint = source.ReadInt32();
                    value.skillPointSpecified = true;
                    break;
                case 8:
                    value.needUpdateIneventory = source.ReadBoolean();
                    value.needUpdateIneventorySpecified = true;
                    break;
                case 9:
                    {
                        // The existing inventory is passed in, so a second field 9 merges into it
                        // instead of replacing it, which matches the protobuf rule for embedded
                        // messages.
                        net.velmevel.proto.MemGeneralInventory memGeneralInventory = value.generalIneventory;
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        net.velmevel.proto.MemGeneralInventory inventory = Read(memGeneralInventory, source);
                        ProtoReader.EndSubItem(token, source);
                        // This guard keeps any existing inventory in place if the nested read
                        // hands back null.
                        if (inventory != null)
                        {
                            value.generalIneventory = inventory;
                        }
                        break;
                    }
                default:
                    // Field numbers above 9, or any other unlisted number, are stored as extension
                    // data so that the write above can send them on.
                    source.AppendExtensionData(value);
                    break;
            }
        }
        // This is reached only for a zero-field message with no object passed in, so the caller
        // always gets an instance.
        if (value == null)
        {
            value = new net.velmevel.proto.GameDataSync();
            ProtoReader.NoteObject(value, source);
        }
        return value;
    }
    /// <summary>
    /// The eleven GameDate members are numbered 0 to 10 in declaration order. For example,
    /// PushNotification goes out as 0x08 0x0A. The Read overload keeps a matching table.
    /// </summary>
    private static void Write(net.velmevel.proto.GameDate value, ProtoWriter dest)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        switch (value)
        {
            case net.velmevel.proto.GameDate.LastWeekPvPRankedAwardsTS:
                ProtoWriter.WriteInt32(0, dest);
                break;
            case net.velmevel.proto.GameDate.ArenaTicketsReset:
                ProtoWriter.WriteInt32(1, dest);
                break;
            case net.velmevel.proto.GameDate.LootFetchTimeStamp:
                ProtoWriter.WriteInt32(2, dest);
                break;
            case net.velmevel.proto.GameDate.GameAnnouncementPush:
                ProtoWriter.WriteInt32(3, dest);
                break;
            case net.velmevel.proto.GameDate.GameAnnouncementPopup:
                ProtoWriter.WriteInt32(4, dest);
                break;
            case net.velmevel.proto.GameDate.SocialLevelUpgrade:
                ProtoWriter.WriteInt32(5, dest);
                break;
            case net.velmevel.proto.GameDate.VipLevelUpgrade:
                ProtoWriter.WriteInt32(6, dest);
                break;
            case net.velmevel.proto.GameDate.LadderResetTimestamp:
                ProtoWriter.WriteInt32(7, dest);
                break;
            case net.velmevel.proto.GameDate.ClientVersion:
                ProtoWriter.WriteInt32(8, dest);
                break;
            case net.velmevel.proto.GameDate.BuildVersion:
                ProtoWriter.WriteInt32(9, dest);
                break;
            case net.velmevel.proto.GameDate.PushNotification:
                ProtoWriter.WriteInt32(10, dest);
                break;
            default:
                ProtoWriter.ThrowEnumException(dest, value);
                break;
        }
    }
    /// <summary>
    /// Reverses the writer's table. A number from 11 up, or a negative number, throws through
    /// ThrowEnumException.
    /// </summary>
    private static net.velmevel.proto.GameDate Read(net.velmevel.proto.GameDate value, ProtoReader source)
    {
        int number = source.ReadInt32();
        switch (number)
        {
            case 0:
                return net.velmevel.proto.GameDate.LastWeekPvPRankedAwardsTS;
            case 1:
                return net.velmevel.proto.GameDate.ArenaTicketsReset;
            case 2:
                return net.velmevel.proto.GameDate.LootFetchTimeStamp;
            case 3:
                return net.velmevel.proto.GameDate.GameAnnouncementPush;
            case 4:
                return net.velmevel.proto.GameDate.GameAnnouncementPopup;
            case 5:
                return net.velmevel.proto.GameDate.SocialLevelUpgrade;
            case 6:
                return net.velmevel.proto.GameDate.VipLevelUpgrade;
            case 7:
                return net.velmevel.proto.GameDate.LadderResetTimestamp;
            case 8:
                return net.velmevel.proto.GameDate.ClientVersion;
            case 9:
                return net.velmevel.proto.GameDate.BuildVersion;
            case 10:
                return net.velmevel.proto.GameDate.PushNotification;
            default:
                source.ThrowEnumException(typeof(net.velmevel.proto.GameDate), number);
                return default(net.velmevel.proto.GameDate);
        }
    }
    /// <summary>
    /// GameSessionDataBlob has only two wire values, 0 for Admin and 1 for Ban, and anything else
    /// throws before a byte of the value is written.
    /// </summary>
    private static void Write(net.velmevel.proto.GameSessionDataBlob value, ProtoWriter dest)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        switch (value)
        {
            case net.velmevel.proto.GameSessionDataBlob.Admin:
                ProtoWriter.WriteInt32(0, dest);
                break;
            case net.velmevel.proto.GameSessionDataBlob.Ban:
                ProtoWriter.WriteInt32(1, dest);
                break;
            default:
                ProtoWriter.ThrowEnumException(dest, value);
                break;
        }
    }
    /// <summary>
    /// Accepts only 0 and 1 and throws on any other number, in step with the writer above.
    /// </summary>
    private static net.velmevel.proto.GameSessionDataBlob Read(net.velmevel.proto.GameSessionDataBlob value, ProtoReader source)
    {
        int number = source.ReadInt32();
        switch (number)
        {
            case 0:
                return net.velmevel.proto.GameSessionDataBlob.Admin;
            case 1:
                return net.velmevel.proto.GameSessionDataBlob.Ban;
            default:
                source.ThrowEnumException(typeof(net.velmevel.proto.GameSessionDataBlob), number);
                return default(net.velmevel.proto.GameSessionDataBlob);
        }
    }
    /// <summary>
    /// The four end types are numbered 0 to 3. For example, BeAbnormalKick is sent as 0x08 0x03.
    /// </summary>
    private static void Write(net.velmevel.proto.GameSessionEndType value, ProtoWriter dest)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        switch (value)
        {
            case net.velmevel.proto.GameSessionEndType.Init:
                ProtoWriter.WriteInt32(0, dest);
                break;
            case net.velmevel.proto.GameSessionEndType.Normal:
                ProtoWriter.WriteInt32(1, dest);
                break;
            case net.velmevel.proto.GameSessionEndType.QuitAbnormal:
                ProtoWriter.WriteInt32(2, dest);
                break;
            case net.velmevel.proto.GameSessionEndType.BeAbnormalKick:
                ProtoWriter.WriteInt32(3, dest);
                break;
            default:
                ProtoWriter.ThrowEnumException(dest, value);
                break;
        }
    }
    /// <summary>
    /// Init is 0, the same as default(GameSessionEndType), but an unknown number never falls back
    /// to it because the throw ends the method first.
    /// </summary>
    private static net.velmevel.proto.GameSessionEndType Read(net.velmevel.proto.GameSessionEndType value, ProtoReader source)
    {
        int number = source.ReadInt32();
        switch (number)
        {
            case 0:
                return net.velmevel.proto.GameSessionEndType.Init;
            case 1:
                return net.velmevel.proto.GameSessionEndType.Normal;
            case 2:
                return net.velmevel.proto.GameSessionEndType.QuitAbnormal;
            case 3:
                return net.velmevel.proto.GameSessionEndType.BeAbnormalKick;
            default:
                source.ThrowEnumException(typeof(net.velmevel.proto.GameSessionEndType), number);
                return default(net.velmevel.proto.GameSessionEndType);
        }
    }
    /// <summary>
    /// The six session statuses are numbered 0 to 5. For example, Established is sent as 0x08 0x04
    /// and Ended as 0x08 0x05.
    /// </summary>
    private static void Write(net.velmevel.proto.GameSessionStatus value, ProtoWriter dest)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        switch (value)
        {
            case net.velmevel.proto.GameSessionStatus.None:
                ProtoWriter.WriteInt32(0, dest);
                break;
            case net.velmevel.proto.GameSessionStatus.Connecting:
                ProtoWriter.WriteInt32(1, dest);
                break;
            case net.velmevel.proto.GameSessionStatus.Rejected:
                ProtoWriter.WriteInt32(2, dest);
                break;
            case net.velmevel.proto.GameSessionStatus.EntryInProgress:
                ProtoWriter.WriteInt32(3, dest);
                break;
            case net.velmevel.proto.GameSessionStatus.Established:
                ProtoWriter.WriteInt32(4, dest);
                break;
            case net.velmevel.proto.GameSessionStatus.Ended:
                ProtoWriter.WriteInt32(5, dest);
                break;
            default:
                ProtoWriter.ThrowEnumException(dest, value);
                break;
        }
    }
    /// <summary>
    /// Mirrors the status table, so numbers 6 and up are rejected with an exception.
    /// </summary>
    private static net.velmevel.proto.GameSessionStatus Read(net.velmevel.proto.GameSessionStatus value, ProtoReader source)
    {
        int number = source.ReadInt32();
        switch (number)
        {
            case 0:
                return net.velmevel.proto.GameSessionStatus.None;
            case 1:
                return net.velmevel.proto.GameSessionStatus.Connecting;
            case 2:
                return net.velmevel.proto.GameSessionStatus.Rejected;
            case 3:
                return net.velmevel.proto.GameSessionStatus.EntryInProgress;
            case 4:
                return net.velmevel.proto.GameSessionStatus.Established;
            case 5:
                return net.velmevel.proto.GameSessionStatus.Ended;
            default:
                source.ThrowEnumException(typeof(net.velmevel.proto.GameSessionStatus), number);
                return default(net.velmevel.proto.GameSessionStatus);
        }
    }
    /// <summary>
    /// PvE is 0, PvP is 1 and Raid is 2. Adding a session type means editing this switch and the
    /// Read overload below together.
    /// </summary>
    private static void Write(net.velmevel.proto.GameSessionType value, ProtoWriter dest)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        switch (value)
        {
            case net.velmevel.proto.GameSessionType.PvE:
                ProtoWriter.WriteInt32(0, dest);
                break;
            case net.velmevel.proto.GameSessionType.PvP:
                ProtoWriter.WriteInt32(1, dest);
                break;
            case net.velmevel.proto.GameSessionType.Raid:
                ProtoWriter.WriteInt32(2, dest);
                break;
            default:
                ProtoWriter.ThrowEnumException(dest, value);
                break;
        }
    }
    /// <summary>
    /// Numbers 0 to 2 map back to PvE, PvP and Raid, and any other number throws.
    /// </summary>
    private static net.velmevel.proto.GameSessionType Read(net.velmevel.proto.GameSessionType value, ProtoReader source)
    {
        int number = source.ReadInt32();
        switch (number)
        {
            case 0:
                return net.velmevel.proto.GameSessionType.PvE;
            case 1:
                return net.velmevel.proto.GameSessionType.PvP;
            case 2:
                return net.velmevel.proto.GameSessionType.Raid;
            default:
                source.ThrowEnumException(typeof(net.velmevel.proto.GameSessionType), number);
                return default(net.velmevel.proto.GameSessionType);
        }
    }
    /// <summary>
    /// The GameThing members are numbered 0 to 9. The same table is repeated inside the
    /// GameThingInfo writer, so a new member needs cases here, in Read and in that inline switch.
    /// </summary>
    private static void Write(net.velmevel.proto.GameThing value, ProtoWriter dest)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        switch (value)
        {
            case net.velmevel.proto.GameThing.Gold:
                ProtoWriter.WriteInt32(0, dest);
                break;
            case net.velmevel.proto.GameThing.Gem:
                ProtoWriter.WriteInt32(1, dest);
                break;
            case net.velmevel.proto.GameThing.RuneCopper:
                ProtoWriter.WriteInt32(2, dest);
                break;
            case net.velmevel.proto.GameThing.RuneSilver:
                ProtoWriter.WriteInt32(3, dest);
                break;
            case net.velmevel.proto.GameThing.RuneGold:
                ProtoWriter.WriteInt32(4, dest);
                break;
            case net.velmevel.proto.GameThing.EnchantCopper:
                ProtoWriter.WriteInt32(5, dest);
                break;
            case net.velmevel.proto.GameThing.EnchantSilver:
                ProtoWriter.WriteInt32(6, dest);
                break;
            case net.velmevel.proto.GameThing.EnchantGold:
                ProtoWriter.WriteInt32(7, dest);
                break;
            case net.velmevel.proto.GameThing.MonsterKill:
                ProtoWriter.WriteInt32(8, dest);
                break;
            case net.velmevel.proto.GameThing.BossKill:
                ProtoWriter.WriteInt32(9, dest);
                break;
            default:
                ProtoWriter.ThrowEnumException(dest, value);
                break;
        }
    }
    /// <summary>
    /// Reverses the table, so 9 maps to BossKill and 10 or more throws.
    /// </summary>
    private static net.velmevel.proto.GameThing Read(net.velmevel.proto.GameThing value, ProtoReader source)
    {
        int number = source.ReadInt32();
        switch (number)
        {
            case 0:
                return net.velmevel.proto.GameThing.Gold;
            case 1:
                return net.velmevel.proto.GameThing.Gem;
            case 2:
                return net.velmevel.proto.GameThing.RuneCopper;
            case 3:
                return net.velmevel.proto.GameThing.RuneSilver;
            case 4:
                return net.velmevel.proto.GameThing.RuneGold;
            case 5:
                return net.velmevel.proto.GameThing.EnchantCopper;
            case 6:
                return net.velmevel.proto.GameThing.EnchantSilver;
            case 7:
                return net.velmevel.proto.GameThing.EnchantGold;
            case 8:
                return net.velmevel.proto.GameThing.MonsterKill;
            case 9:
                return net.velmevel.proto.GameThing.BossKill;
            default:
                source.ThrowEnumException(typeof(net.velmevel.proto.GameThing), number);
                return default(net.velmevel.proto.GameThing);
        }
    }
    /// <summary>
    /// Writes a GameThingInfo as up to three fields: thing as 1, count as 2 and key as 3, each only
    /// when its Specified flag is set. For example, Gem with a count of 3 becomes 08 01 10 03.
    /// </summary>
    private static void Write(net.velmevel.proto.GameThingInfo value, ProtoWriter dest)
    {
        // Rejects subclasses for the same reason as the GameDataSync writer: only the base type's
        // fields are known here.
        if (value.GetType() != typeof(net.velmevel.proto.GameThingInfo))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(net.velmevel.proto.GameThingInfo), value.GetType());
        }
        if (value.thingSpecified)
        {
            net.velmevel.proto.GameThing gameThing = value.thing;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            // This inline copy of the GameThing table must map each member to the same number as
            // the standalone pair above, or items will be read back as a different thing.
            switch (gameThing)
            {
                case net.velmevel.proto.GameThing.Gold:
                    ProtoWriter.WriteInt32(0, dest);
                    break;
                case net.velmevel.proto.GameThing.Gem:
                    ProtoWriter.WriteInt32(1, dest);
                    break;
                case net.velmevel.proto.GameThing.RuneCopper:
                    ProtoWriter.WriteInt32(2, dest);
                    break;
                case net.velmevel.proto.GameThing.RuneSilver:
                    ProtoWriter.WriteInt32(3, dest);
                    break;
                case net.velmevel.proto.GameThing.RuneGold:
                    ProtoWriter.WriteInt32(4, dest);
                    break;
                case net.velmevel.proto.GameThing.EnchantCopper:
                    ProtoWriter.WriteInt32(5, dest);
                    break;
                case net.velmevel.proto.GameThing.EnchantSilver:
                    ProtoWriter.WriteInt32(6, dest);
                    break;
                case net.velmevel.proto.GameThing.EnchantGold:
                    ProtoWriter.WriteInt32(7, dest);
                    break;
                case net.velmevel.proto.GameThing.MonsterKill:
                    ProtoWriter.WriteInt32(8, dest);
                    break;
                case net.velmevel.proto.GameThing.BossKill:
                    ProtoWriter.WriteInt32(9, dest);
                    break;
                default:
                    // An undefined GameThing throws only after field header 1 has already gone
                    // out.
                    ProtoWriter.ThrowEnumException(dest, gameThing);
                    break;
            }
        }
        if (value.countSpecified)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            // WriteInt32 sign-extends negative numbers, so a count of -1 takes ten varint bytes
            // instead of one.
            ProtoWriter.WriteInt32(value.count, dest);
        }
        if (value.keySpecified)
        {
            string key = value.key;
            // A key flagged as specified but null writes nothing, so the receiver sees the key as
            // absent.
            if (key != null)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                ProtoWriter.WriteString(key, dest);
            }
        }
        // Extension data saved on the object goes last, after the three known fields.
        ProtoWriter.AppendExtensionData(value, dest);
    }
}
