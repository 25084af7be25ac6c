/*
 * Converts a push-event message and several enums between their C# form and the protobuf wire
 * format, using the protobuf-net reader and writer. The PushEvent reader walks field headers until
 * the message ends. It fills type, the nested ironSourceRewarded item and followMeQuantity, and
 * keeps any other field as extension data. Each enum has a Write that emits field 1 as a varint.
 * PushEventType, PushLanguage, Rarity and RTErrorCode also have a Read that turns a varint back
 * into a member. Both directions use explicit switch tables, so the wire number is fixed by these
 * cases rather than by the enum's numeric values, and each Read must keep the same pairs as its
 * Write.
 */
using net.velmevel.proto;
      
public sealed partial class EvnoRia : global::ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Builds or fills a PushEvent from the reader's current message. instance may be null; it is
    /// then created when the first field arrives or, for an empty message, at the end, so the
    /// method returns an object unless reading raises an error. A non-null instance is updated in
    /// place: fields present in the stream overwrite its values and absent ones keep what they had.
    /// Example: the bytes 0x08 0x02 0x18 0x07 give type FOLLOW_ME_BACK and followMeQuantity 7, with
    /// both Specified flags set.
    /// </summary>
    private static global::net.velmevel.proto.PushEvent Read(global::net.velmevel.proto.PushEvent instance, global::ProtoBuf.ProtoReader source) {
        // Holds the decoded type until it is stored on instance after the inner switch.
        global::net.velmevel.proto.PushEventType var0 = default(global::net.velmevel.proto.PushEventType);
        int num;
        // ReadFieldHeader returns the next field number and 0 when the current message or sub-item
        // has no more bytes, which ends the loop. Every case must consume its field's value before
        // the next header is read, otherwise the next read would start inside that value.
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1:
                    // The object is created only on first need, so a null instance stays null
                    // until a field is actually seen. The same block appears in every branch
                    // because any field may come first.
                    if (instance == (null)) {
                        global::net.velmevel.proto.PushEvent tmpInstance0 = (new global::net.velmevel.proto.PushEvent());
                        // Registers the new object with the reader before any field is read into
                        // it, so the reader's object tracking already knows it while nested items
                        // are read.
                        global::ProtoBuf.ProtoReader.NoteObject(tmpInstance0, source);
                        instance = tmpInstance0;
                    }
                    // The type arrives as a plain varint, so the byte 0x02 becomes FOLLOW_ME_BACK.
                    // This table is a separate copy of the mapping in Read(PushEventType) and
                    // Write(PushEventType), and all three must keep the same pairs.
                    int tmp11 = source.ReadInt32();
                    switch (tmp11) {
                        case 0:
                            var0 = global::net.velmevel.proto.PushEventType.NONE;
                            break;
                        case 1:
                            var0 = global::net.velmevel.proto.PushEventType.FOLLOW_ME;
                            break;
                        case 2:
                            var0 = global::net.velmevel.proto.PushEventType.FOLLOW_ME_BACK;
                            break;
                        case 3:
                            var0 = global::net.velmevel.proto.PushEventType.VIDEO_REWARD_BACK;
                            break;
                        case 4:
                            var0 = global::net.velmevel.proto.PushEventType.IRONSOURCE_REWARD_BACK;
                            break;
                        case 5:
                            var0 = global::net.velmevel.proto.PushEventType.FOLLOW_ME_QUANTITY;
                            break;
                        // A number outside 0 to 5, such as 6, is not stored as a raw value.
                        // ThrowEnumException raises an error instead, and reading of the message
                        // stops there.
                        default:
                            source.ThrowEnumException(typeof(global::net.velmevel.proto.PushEventType), tmp11);
                            break;
                    }
                    instance.type = (global::net.velmevel.proto.PushEventType)var0;
                    // Marks type as present, so a received NONE (wire 0) can be told apart from a
                    // message that had no field 1 at all.
                    instance.typeSpecified = true;
                    break;
                case 2:
                    if (instance == (null)) {
                        global::net.velmevel.proto.PushEvent tmpInstance1 = (new global::net.velmevel.proto.PushEvent());
                        global::ProtoBuf.ProtoReader.NoteObject(tmpInstance1, source);
                        instance = tmpInstance1;
                    }
                    // The nested object already held, which may be null, is passed to the
                    // IronSourceRewarded overload of Read together with the reader.
                    global::net.velmevel.proto.IronSourceRewarded tmp38 = (instance.ironSourceRewarded);
                    // Field 2 is a length-delimited nested message. StartSubItem limits the reader
                    // to its bytes, so the nested Read's own header loop stops at the sub-item's
                    // end instead of consuming PushEvent's later fields. The token must go back to
                    // EndSubItem after the nested read, in that order.
                    global::ProtoBuf.SubItemToken tmpToken0 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    global::net.velmevel.proto.IronSourceRewarded tmp39 = Read(tmp38, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(tmpToken0, source);
                    global::net.velmevel.proto.IronSourceRewarded var1 = tmp39;
                    // A null result leaves any earlier ironSourceRewarded untouched rather than
                    // clearing it.
                    if (var1 != null) instance.ironSourceRewarded = var1;
                    break;
                case 3:
                    if (instance == (null)) {
                        global::net.velmevel.proto.PushEvent tmpInstance3 = (new global::net.velmevel.proto.PushEvent());
                        global::ProtoBuf.ProtoReader.NoteObject(tmpInstance3, source);
                        instance = tmpInstance3;
                    }
                    // followMeQuantity is a 32-bit varint with no range check here; 7 arrives as
                    // the single byte 0x07 after header 0x18 (field 3, varint).
                    int tmp80 = source.ReadInt32();
                    instance.followMeQuantity = tmp80;
                    // Set together with the value so later code can tell a received 0 from an
                    // absent field 3.
                    instance.followMeQuantitySpecified = true;
                    break;
                // Any other field number, for instance 4, is not dropped. AppendExtensionData
                // keeps its bytes on the instance, which is why the instance must exist before
                // that call.
                default:
                    if (instance == (null)) {
                        global::net.velmevel.proto.PushEvent tmpInstance4 = (new global::net.velmevel.proto.PushEvent());
                        global::ProtoBuf.ProtoReader.NoteObject(tmpInstance4, source);
                        instance = tmpInstance4;
                    }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        // An empty message, such as a zero-length sub-item, never enters the switch. This block
        // still creates and registers an object, so a null input does not come back as null.
        if (instance == (null)) {
            global::net.velmevel.proto.PushEvent tmpInstance2 = (new global::net.velmevel.proto.PushEvent());
            global::ProtoBuf.ProtoReader.NoteObject(tmpInstance2, source);
            instance = tmpInstance2;
        }
        return instance;
    }
    /// <summary>
    /// Writes a PushEventType as a complete one-field message: a header for field 1 with varint
    /// wire type, then the number chosen by the switch. FOLLOW_ME_QUANTITY becomes the bytes 0x08
    /// 0x05. Renumbering PushEventType in C# does not change what is sent, because the number comes
    /// from these cases; editing a case here does change it.
    /// </summary>
    private static void Write(global::net.velmevel.proto.PushEventType value, global::ProtoBuf.ProtoWriter dest) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        switch (value) {
            // NONE is written explicitly as 0 like any other member; nothing in this writer skips
            // a default value, so the output is 0x08 0x00.
            case global::net.velmevel.proto.PushEventType.NONE:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)0, dest);
                break;
            case global::net.velmevel.proto.PushEventType.FOLLOW_ME:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)1, dest);
                break;
            case global::net.velmevel.proto.PushEventType.FOLLOW_ME_BACK:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)2, dest);
                break;
            case global::net.velmevel.proto.PushEventType.VIDEO_REWARD_BACK:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)3, dest);
                break;
            case global::net.velmevel.proto.PushEventType.IRONSOURCE_REWARD_BACK:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)4, dest);
                break;
            case global::net.velmevel.proto.PushEventType.FOLLOW_ME_QUANTITY:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)5, dest);
                break;
            // A value that matches none of the cases, such as an integer cast to PushEventType,
            // raises an enum exception through the writer instead of being written.
            default:
                global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
                break;
        }
    }
    /// <summary>
    /// Reads only the varint value, so the caller must already have consumed the field header. The
    /// result comes from the stream: 4 gives IRONSOURCE_REWARD_BACK and 5 gives FOLLOW_ME_QUANTITY.
    /// </summary>
    private static global::net.velmevel.proto.PushEventType Read(global::net.velmevel.proto.PushEventType value, global::ProtoBuf.ProtoReader source) {
        int readValue = source.ReadInt32();
        switch (readValue) {
            case 0:
                return global::net.velmevel.proto.PushEventType.NONE;
            case 1:
                return global::net.velmevel.proto.PushEventType.FOLLOW_ME;
            case 2:
                return global::net.velmevel.proto.PushEventType.FOLLOW_ME_BACK;
            case 3:
                return global::net.velmevel.proto.PushEventType.VIDEO_REWARD_BACK;
            case 4:
                return global::net.velmevel.proto.PushEventType.IRONSOURCE_REWARD_BACK;
            case 5:
                return global::net.velmevel.proto.PushEventType.FOLLOW_ME_QUANTITY;
            // ThrowEnumException raises the error. The return after it is there because C#
            // requires every path of a value-returning method to return a value, and the compiler
            // cannot see that the call does not come back.
            default:
                source.ThrowEnumException(typeof(global::net.velmevel.proto.PushEventType), readValue);
                return default(global::net.velmevel.proto.PushEventType);
        }
    }
    /// <summary>
    /// Same layout as the PushEventType writer, for 40 languages numbered 0 to 39 in case order
    /// with no gaps. ZH is written as 0x08 0x00 and EN as 0x08 0x01. Every number stays below 128,
    /// so each value takes one byte after the header.
    /// </summary>
    private static void Write(global::net.velmevel.proto.PushLanguage value, global::ProtoBuf.ProtoWriter dest) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        switch (value) {
            case global::net.velmevel.proto.PushLanguage.ZH:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)0, dest);
                break;
            case global::net.velmevel.proto.PushLanguage.EN:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)1, dest);
                break;
            case global::net.velmevel.proto.PushLanguage.JA:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)2, dest);
                break;
            case global::net.velmevel.proto.PushLanguage.KO:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)3, dest);
                break;
            case global::net.velmevel.proto.PushLanguage.FR:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)4, dest);
                break;
            case global::net.velmevel.proto.PushLanguage.ES:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)5, dest);
                break;
            case global::net.velmevel.proto.PushLanguage.IT:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)6, dest);
                break;
            case global::net.velmevel.proto.PushLanguage.DE:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)7, dest);
                break;
            case global::net.velmevel.proto.PushLanguage.RU:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)8, dest);
                break;
            case global::net.velmevel.proto.PushLanguage.PT:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)9, dest);
                break;
            case global::net.velmevel.proto.PushLanguage.NL:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)10, dest);
                break;
            case global::net.velmevel.proto.PushLanguage.TR:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)11, dest);
                break;
            case global::net.velmevel.proto.PushLanguage.FI:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)12, dest);
                break;
            case global::net.velmevel.proto.PushLanguage.SV:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)13, dest);
                break;
            case global::net.velmevel.proto.PushLanguage.ID:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)14, dest);
                break;
            case global::net.velmevel.proto.PushLanguage.HI:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)15, dest);
                break;
            case global::net.velmevel.proto.PushLanguage.AR:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)16, dest);
                break;
            case global::net.velmevel.proto.PushLanguage.BN:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)17, dest);
                break;
            case global::net.velmevel.proto.PushLanguage.PL:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)18, dest);
                break;
            case global::net.velmevel.proto.PushLanguage.TH:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)19, dest);
                break;
            case global::net.velmevel.proto.PushLanguage.KM:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)20, dest);
                break;
            // Regional variants such as KO_KP are separate members with their own numbers, 21
            // here, not a modifier on KO (3).
            case global::net.velmevel.proto.PushLanguage.KO_KP:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)21, dest);
                break;
            case global::net.velmevel.proto.PushLanguage.MS:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)22, dest);
                break;
            case global::net.velmevel.proto.PushLanguage.MYS_MY:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)23, dest);
                break;
            case global::net.velmevel.proto.PushLanguage.NEP:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)24, dest);
                break;
            case global::net.velmevel.proto.PushLanguage.MNO_MN:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)25, dest);
                break;
            case global::net.velmevel.proto.PushLanguage.LOS_LS:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)26, dest);
                break;
            case global::net.velmevel.proto.PushLanguage.KKH_CN:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)27, dest);
                break;
            case global::net.velmevel.proto.PushLanguage.LO:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)28, dest);
                break;
            case global::net.velmevel.proto.PushLanguage.MY:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)29, dest);
                break;
            case global::net.velmevel.proto.PushLanguage.SI:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)30, dest);
                break;
            case global::net.velmevel.proto.PushLanguage.SI_LK:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)31, dest);
                break;
            case global::net.velmevel.proto.PushLanguage.TOK_TL:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)32, dest);
                break;
            case global::net.velmevel.proto.PushLanguage.WES_CS:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)33, dest);
                break;
            case global::net.velmevel.proto.PushLanguage.BEL_BY:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)34, dest);
                break;
            case global::net.velmevel.proto.PushLanguage.LA:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)35, dest);
                break;
            case global::net.velmevel.proto.PushLanguage.FIL:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)36, dest);
                break;
            case global::net.velmevel.proto.PushLanguage.TIO_TW:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)37, dest);
                break;
            case global::net.velmevel.proto.PushLanguage.VI:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)38, dest);
                break;
            case global::net.velmevel.proto.PushLanguage.UR_PK:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)39, dest);
                break;
            // Any value outside the 40 listed members raises an enum exception and is not written.
            default:
                global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
                break;
        }
    }
    /// <summary>
    /// Inverse of the language table above, and both must keep the same pairs. For example, 38 must
    /// mean VI on both sides, or a language written by one side reads back as another or is
    /// rejected. A negative number or one above 39 raises an enum exception.
    /// </summary>
    private static global::net.velmevel.proto.PushLanguage Read(global::net.velmevel.proto.PushLanguage value, global::ProtoBuf.ProtoReader source) {
        int readValue = source.ReadInt32();
        switch (readValue) {
            case 0:
                return global::net.velmevel.proto.PushLanguage.ZH;
            case 1:
                return global::net.velmevel.proto.PushLanguage.EN;
            case 2:
                return global::net.velmevel.proto.PushLanguage.JA;
            case 3:
                return global::net.velmevel.proto.PushLanguage.KO;
            case 4:
                return global::net.velmevel.proto.PushLanguage.FR;
            case 5:
                return global::net.velmevel.proto.PushLanguage.ES;
            case 6:
                return global::net.velmevel.proto.PushLanguage.IT;
            case 7:
                return global::net.velmevel.proto.PushLanguage.DE;
            case 8:
                return global::net.velmevel.proto.PushLanguage.RU;
            case 9:
                return global::net.velmevel.proto.PushLanguage.PT;
            case 10:
                return global::net.velmevel.proto.PushLanguage.NL;
            case 11:
                return global::net.velmevel.proto.PushLanguage.TR;
            case 12:
                return global::net.velmevel.proto.PushLanguage.FI;
            case 13:
                return global::net.velmevel.proto.PushLanguage.SV;
            case 14:
                return global::net.velmevel.proto.PushLanguage.ID;
            case 15:
                return global::net.velmevel.proto.PushLanguage.HI;
            case 16:
                return global::net.velmevel.proto.PushLanguage.AR;
            case 17:
                return global::net.velmevel.proto.PushLanguage.BN;
            case 18:
                return global::net.velmevel.proto.PushLanguage.PL;
            case 19:
                return global::net.velmevel.proto.PushLanguage.TH;
            case 20:
                return global::net.velmevel.proto.PushLanguage.KM;
            case 21:
                return global::net.velmevel.proto.PushLanguage.KO_KP;
            case 22:
                return global::net.velmevel.proto.PushLanguage.MS;
            case 23:
                return global::net.velmevel.proto.PushLanguage.MYS_MY;
            case 24:
                return global::net.velmevel.proto.PushLanguage.NEP;
            case 25:
                return global::net.velmevel.proto.PushLanguage.MNO_MN;
            case 26:
                return global::net.velmevel.proto.PushLanguage.LOS_LS;
            case 27:
                return global::net.velmevel.proto.PushLanguage.KKH_CN;
            case 28:
                return global::net.velmevel.proto.PushLanguage.LO;
            case 29:
                return global::net.velmevel.proto.PushLanguage.MY;
            case 30:
                return global::net.velmevel.proto.PushLanguage.SI;
            case 31:
                return global::net.velmevel.proto.PushLanguage.SI_LK;
            case 32:
                return global::net.velmevel.proto.PushLanguage.TOK_TL;
            case 33:
                return global::net.velmevel.proto.PushLanguage.WES_CS;
            case 34:
                return global::net.velmevel.proto.PushLanguage.BEL_BY;
            case 35:
                return global::net.velmevel.proto.PushLanguage.LA;
            case 36:
                return global::net.velmevel.proto.PushLanguage.FIL;
            case 37:
                return global::net.velmevel.proto.PushLanguage.TIO_TW;
            case 38:
                return global::net.velmevel.proto.PushLanguage.VI;
            case 39:
                return global::net.velmevel.proto.PushLanguage.UR_PK;
            default:
                source.ThrowEnumException(typeof(global::net.velmevel.proto.PushLanguage), readValue);
                return default(global::net.velmevel.proto.PushLanguage);
        }
    }
    /// <summary>
    /// Rarity numbers are not contiguous: NRARITY to LEGENDARY take 0 to 5 and SPECIAL jumps to 10,
    /// so SPECIAL is written as 0x08 0x0A.
    /// </summary>
    private static void Write(global::net.velmevel.proto.Rarity value, global::ProtoBuf.ProtoWriter dest) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        switch (value) {
            case global::net.velmevel.proto.Rarity.NRARITY:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)0, dest);
                break;
            case global::net.velmevel.proto.Rarity.COMMON:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)1, dest);
                break;
            case global::net.velmevel.proto.Rarity.UNCOMMON:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)2, dest);
                break;
            case global::net.velmevel.proto.Rarity.RARE:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)3, dest);
                break;
            case global::net.velmevel.proto.Rarity.EPIC:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)4, dest);
                break;
            case global::net.velmevel.proto.Rarity.LEGENDARY:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)5, dest);
                break;
            case global::net.velmevel.proto.Rarity.SPECIAL:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)10, dest);
                break;
            default:
                global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
                break;
        }
    }
    /// <summary>
    /// Accepts only 0 to 5 and 10. A 7, for instance, reaches the default case and raises an enum
    /// exception, because no member is mapped from 6 to 9.
    /// </summary>
    private static global::net.velmevel.proto.Rarity Read(global::net.velmevel.proto.Rarity value, global::ProtoBuf.ProtoReader source) {
        int readValue = source.ReadInt32();
        switch (readValue) {
            case 0:
                return global::net.velmevel.proto.Rarity.NRARITY;
            case 1:
                return global::net.velmevel.proto.Rarity.COMMON;
            case 2:
                return global::net.velmevel.proto.Rarity.UNCOMMON;
            case 3:
                return global::net.velmevel.proto.Rarity.RARE;
            case 4:
                return global::net.velmevel.proto.Rarity.EPIC;
            case 5:
                return global::net.velmevel.proto.Rarity.LEGENDARY;
            case 10:
                return global::net.velmevel.proto.Rarity.SPECIAL;
            default:
                source.ThrowEnumException(typeof(global::net.velmevel.proto.Rarity), readValue);
                return default(global::net.velmevel.proto.Rarity);
        }
    }
    /// <summary>
    /// Error codes fall into spaced groups: 0 to 4, then 100 and 101, then 200, then 1000 and 1001.
    /// Values of 128 and above need two varint bytes, so NOT_FOUND_BALLON (1000) is written as 0x08
    /// 0xE8 0x07.
    /// </summary>
    private static void Write(global::net.velmevel.proto.RTErrorCode value, global::ProtoBuf.ProtoWriter dest) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        switch (value) {
            case global::net.velmevel.proto.RTErrorCode.TIMEOUT:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)0, dest);
                break;
            case global::net.velmevel.proto.RTErrorCode.USER_INVALID:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)1, dest);
                break;
            case global::net.velmevel.proto.RTErrorCode.INVALID_MSG:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)2, dest);
                break;
            case global::net.velmevel.proto.RTErrorCode.LOST_PARTERN:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)3, dest);
                break;
            case global::net.velmevel.proto.RTErrorCode.NO_TASKS:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)4, dest);
                break;
            case global::net.velmevel.proto.RTErrorCode.PARTNER_NOT_FOUND:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)100, dest);
                break;
            case global::net.velmevel.proto.RTErrorCode.NOT_STATE_USER:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)101, dest);
                break;
            case global::net.velmevel.proto.RTErrorCode.SCREEN_NOT_FOUND:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)200, dest);
                break;
            case global::net.velmevel.proto.RTErrorCode.NOT_FOUND_BALLON:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)1000, dest);
                break;
            case global::net.velmevel.proto.RTErrorCode.NOT_FOUND_TASK:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)1001, dest);
                break;
            default:
                global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
                break;
        }
    }
    /// <summary>
    /// Accepts exactly the ten numbers of the writer above. A number between the groups, such as 5
    /// or 102, raises an enum exception.
    /// </summary>
    private static global::net.velmevel.proto.RTErrorCode Read(global::net.velmevel.proto.RTErrorCode value, global::ProtoBuf.ProtoReader source) {
        int readValue = source.ReadInt32();
        switch (readValue) {
            case 0:
                return global::net.velmevel.proto.RTErrorCode.TIMEOUT;
            case 1:
                return global::net.velmevel.proto.RTErrorCode.USER_INVALID;
            case 2:
                return global::net.velmevel.proto.RTErrorCode.INVALID_MSG;
            case 3:
                return global::net.velmevel.proto.RTErrorCode.LOST_PARTERN;
            case 4:
                return global::net.velmevel.proto.RTErrorCode.NO_TASKS;
            case 100:
                return global::net.velmevel.proto.RTErrorCode.PARTNER_NOT_FOUND;
            case 101:
                return global::net.velmevel.proto.RTErrorCode.NOT_STATE_USER;
            case 200:
                return global::net.velmevel.proto.RTErrorCode.SCREEN_NOT_FOUND;
            // Two-byte values decode here too: the varint bytes 0xE8 0x07 give 1000 and so
            // NOT_FOUND_BALLON.
            case 1000:
                return global::net.velmevel.proto.RTErrorCode.NOT_FOUND_BALLON;
            case 1001:
                return global::net.velmevel.proto.RTErrorCode.NOT_FOUND_TASK;
            default:
                source.ThrowEnumException(typeof(global::net.velmevel.proto.RTErrorCode), readValue);
                return default(global::net.velmevel.proto.RTErrorCode);
        }
    }
    /// <summary>
    /// Writes a message id as field 1, using the same header-then-varint layout as the other
    /// writers. The ids fall into ranges: requests 1 to 10, responses 100 to 105 and 1002 to 1003,
    /// pushes 10001 to 10006, the invite and score group 20000 to 20010, and the like and follow
    /// group 30000 to 30004. No case writes 0.
    /// </summary>
    private static void Write(global::net.velmevel.proto.RTMessageId value, global::ProtoBuf.ProtoWriter dest) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        switch (value) {
            // LOGIN_REQ has the lowest id, 1, and is written as 0x08 0x01.
            case global::net.velmevel.proto.RTMessageId.LOGIN_REQ:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)1, dest);
                break;
            case global::net.velmevel.proto.RTMessageId.HEART_BEAT_REQ:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)2, dest);
                break;
            case global::net.velmevel.proto.RTMessageId.TASK_TRIGGER_REQ:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)3, dest);
                break;
            case global::net.velmevel.proto.RTMessageId.TASK_COMPLETE_REQ:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)4, dest);
                break;
            case global::net.velmevel.proto.RTMessageId.TASK_CLICK_PUSH_REQ:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)5, dest);
                break;
            case global::net.velmevel.proto.RTMessageId.TASK_REWARD_REQ:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)6, dest);
                break;
            case global::net.velmevel.proto.RTMessageId.TASK_REWARD_POST_EVENT_REQ:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)7, dest);
                break;
            case global::net.velmevel.proto.RTMessageId.RARITY_STUFF_REQ:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)8, dest);
                break;
            case global::net.velmevel.proto.RTMessageId.UI_TASK_COMPLETE_REQ:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)9, dest);
                break;
            case global::net.velmevel.proto.RTMessageId.COMPONENT_OP_REQ:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)10, dest);
                break;
            // A response's number is not its request's number plus a fixed offset. LOGIN_REQ 1
            // pairs with LOGIN_RSP 100 and TASK_REWARD_REQ 6 with 105, a gap of 99, while
            // UI_TASK_COMPLETE goes from 9 to 1002 and COMPONENT_OP from 10 to 1003. Pair ids by
            // name, not by arithmetic.
            case global::net.velmevel.proto.RTMessageId.LOGIN_RSP:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)100, dest);
                break;
            case global::net.velmevel.proto.RTMessageId.HEART_BEAT_RSP:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)101, dest);
                break;
            case global::net.velmevel.proto.RTMessageId.TASK_TRIGGER_RSP:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)102, dest);
                break;
            case global::net.velmevel.proto.RTMessageId.TASK_COMPLETE_RSP:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)103, dest);
                break;
            case global::net.velmevel.proto.RTMessageId.TASK_CLICK_PUSH_RSP:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)104, dest);
                break;
            case global::net.velmevel.proto.RTMessageId.TASK_REWARD_RSP:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)105, dest);
                break;
            case global::net.velmevel.proto.RTMessageId.UI_TASK_COMPLETE_RSP:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)1002, dest);
                break;
            case global::net.velmevel.proto.RTMessageId.COMPONENT_OP_RSP:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)1003, dest);
                break;
            // From here on the numbers exceed 127, so an id takes more than one varint byte;
            // MSG_PUSH (10001) is written as 0x08 0x91 0x4E.
            case global::net.velmevel.proto.RTMessageId.MSG_PUSH:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)10001, dest);
                break;
            case global::net.velmevel.proto.RTMessageId.TARGET_EVENT:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)10002, dest);
                break;
            case global::net.velmevel.proto.RTMessageId.IAP_TRIGGER_PUSH:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)10003, dest);
                break;
            case global::net.velmevel.proto.RTMessageId.ON_TASK_TRIGGER_PUSH:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)10004, dest);
                break;
            case global::net.velmevel.proto.RTMessageId.ON_TASK_COMPLETE_PUSH:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)10005, dest);
                break;
            case global::net.velmevel.proto.RTMessageId.ON_TASK_FAIL_PUSH:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)10006, dest);
                break;
            // Ids of 16384 and above need three varint bytes; INVITE_REQ (20000) is written as
            // 0x08 0xA0 0x9C 0x01. The same holds for the 30000 group below.
            case global::net.velmevel.proto.RTMessageId.INVITE_REQ:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)20000, dest);
                break;
            case global::net.velmevel.proto.RTMessageId.INVITE_RSP:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)20001, dest);
                break;
            case global::net.velmevel.proto.RTMessageId.INVITE_PUSH:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)20002, dest);
                break;
            case global::net.velmevel.proto.RTMessageId.INVITE_ANSWER_REQ:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)20003, dest);
                break;
            case global::net.velmevel.proto.RTMessageId.INVITE_ANSWER_RSP:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)20004, dest);
                break;
            case global::net.velmevel.proto.RTMessageId.INVITE_ANSWER_PUSH:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)20005, dest);
                break;
            case global::net.velmevel.proto.RTMessageId.TASK_SCORE_REQ:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)20006, dest);
                break;
            case global::net.velmevel.proto.RTMessageId.TASK_SCORE_RSP:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)20007, dest);
                break;
            case global::net.velmevel.proto.RTMessageId.TASK_SCORE_PUSH:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)20008, dest);
                break;
            case global::net.velmevel.proto.RTMessageId.UI_TASK_COMPLETE_PUSH:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)20009, dest);
                break;
            case global::net.velmevel.proto.RTMessageId.TASK_REWARD_POST_EVENT_PUSH:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)20010, dest);
                break;
            case global::net.velmevel.proto.RTMessageId.ADD_FOLLOW_ME_QUANITY:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)30000, dest);
                break;
            case global::net.velmevel.proto.RTMessageId.GIVE_A_LIKE:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)30001, dest);
                break;
            case global::net.velmevel.proto.RTMessageId.UNDO_LIKE:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)30002, dest);
                break;
            case global::net.velmevel.proto.RTMessageId.COUNT_FOLLOW_ME:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)30003, dest);
                break;
            case global::net.velmevel.proto.RTMessageId.QRY_ALL_FOLLOW_ME_RANKING:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)30004, dest);
                break;
            // Any value not listed, including a member added to RTMessageId without a case here,
            // raises an enum exception instead of being written.
            default:
                global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
                break;
        }
    }
}
