/*
 * Hand-written protobuf encoding and decoding for a group of bet request/response messages and a
 * log-batch message, as static Write and Read overloads on this TypeModel subclass. Write first
 * rejects any runtime type other than the exact message class. It then emits each optional field
 * only when its Specified flag is set, writes repeated message fields element by element inside
 * length-prefixed sub-items by calling the element type's own Write overload, and finishes with
 * any stored extension data. Read loops over field headers until the reader reports 0. It creates
 * the target object on the first field it sees, decodes known field numbers into the matching
 * members and sets their Specified flags, and hands every other field to the object's extension
 * data. Every StartSubItem call is paired with its EndSubItem on the same token, which keeps the
 * reader's and writer's nesting in step.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class EvnoRia : ProtoBuf.Meta.TypeModel {

    /// <summary>
    /// Decodes a MsgBetCancelBetReq, whose only known field is 1 (sessionId). The instance argument
    /// may be null, in which case the object is built here; if it is not null, fields are decoded
    /// into the existing object.
    /// </summary>
    private static net.velmevel.proto.MsgBetCancelBetReq Read(net.velmevel.proto.MsgBetCancelBetReq instance, ProtoBuf.ProtoReader source) {
        int num;
        // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
        // loop; for example, an empty payload never enters the switch.
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1: {
                    // The object is created only once a field arrives, and each branch repeats
                    // this check because any field number may come first.
                    if ((object)instance == null) {
                        net.velmevel.proto.MsgBetCancelBetReq typedInstance = new net.velmevel.proto.MsgBetCancelBetReq();
                        // NoteObject registers the new object with the reader before its fields
                        // are filled, so reference tracking in the reader can resolve it while
                        // decoding continues.
                        ProtoBuf.ProtoReader.NoteObject(typedInstance, source);
                        instance = typedInstance;
                    }
                    // Field 1 is length-delimited: on the wire, header byte 0x0A is (1 << 3) | 2,
                    // followed by a varint byte count and then the UTF-8 bytes.
                    string value = source.ReadString();
                    // A null result leaves any existing sessionId untouched, but the Specified
                    // flag below is still set, because the field did appear in the input.
                    if (value != null) {
                        instance.sessionId = value;
                    }
                    // The Specified flag is what the matching Write overloads test, so a decoded
                    // message re-encodes this field even when it holds an empty string.
                    instance.sessionIdSpecified = true;
                    break;
                }
                // Any field number other than 1 is not dropped: it is kept in the object's
                // extension data, so a later Write of the same object can emit it again.
                default: {
                    if ((object)instance == null) {
                        net.velmevel.proto.MsgBetCancelBetReq typedInstance = new net.velmevel.proto.MsgBetCancelBetReq();
                        ProtoBuf.ProtoReader.NoteObject(typedInstance, source);
                        instance = typedInstance;
                    }
                    // AppendExtensionData casts to IExtensible, so the message class must
                    // implement that interface or this cast throws.
                    source.AppendExtensionData((ProtoBuf.IExtensible)instance);
                    break;
                }
            }
        }
        // This final check runs when the loop saw no fields at all, so the caller receives a fresh
        // default object rather than null.
        if ((object)instance == null) {
            net.velmevel.proto.MsgBetCancelBetReq typedInstance = new net.velmevel.proto.MsgBetCancelBetReq();
            ProtoBuf.ProtoReader.NoteObject(typedInstance, source);
            instance = typedInstance;
        }
        return instance;
    }

    /// <summary>
    /// Encodes a MsgBetCancelBetRsp as field 1 (sessionId, string) and field 2 (status, enum as
    /// varint), followed by extension data.
    /// </summary>
    private static void Write(net.velmevel.proto.MsgBetCancelBetRsp instance, ProtoBuf.ProtoWriter dest) {
        // Only the exact class is accepted; a derived type reaching this overload throws, because
        // its extra members would have no field numbers here.
        if ((object)instance.GetType() != typeof(net.velmevel.proto.MsgBetCancelBetRsp)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(net.velmevel.proto.MsgBetCancelBetRsp), instance.GetType());
        }
        // An optional field is written only when its Specified flag is true, so an unset field
        // produces no bytes at all, not a default value.
        if (instance.sessionIdSpecified) {
            string value = instance.sessionId;
            // A specified but null string is skipped, so no header is written without a payload to
            // follow it.
            if (value != null) {
                // The header must come before the payload; WriteString then writes the varint
                // length prefix and the UTF-8 bytes.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString((string)value, dest);
            }
        }
        // A status whose flag is set is always written, even BET_NOT_FOUND, which maps to 0 on the
        // wire.
        if (instance.statusSpecified) {
            net.velmevel.proto.BetStatus value = instance.status;
            // The header is written before the switch, so an unmapped value throws after the
            // header has already gone into the output.
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            // Each enum member is mapped to an explicit wire number (BET_NOT_FOUND 0 through
            // BET_PAYED 5) rather than cast, so the wire values stay fixed even if the C# enum's
            // numeric values differ. For example, BET_CANCEL is sent as varint 3, giving the bytes
            // 0x10 0x03.
            switch (value) {
                case net.velmevel.proto.BetStatus.BET_NOT_FOUND: ProtoBuf.ProtoWriter.WriteInt32((int)0, dest); break;
                case net.velmevel.proto.BetStatus.BET_READY: ProtoBuf.ProtoWriter.WriteInt32((int)1, dest); break;
                case net.velmevel.proto.BetStatus.BET_RUNNING: ProtoBuf.ProtoWriter.WriteInt32((int)2, dest); break;
                case net.velmevel.proto.BetStatus.BET_CANCEL: ProtoBuf.ProtoWriter.WriteInt32((int)3, dest); break;
                case net.velmevel.proto.BetStatus.BET_FINISHED: ProtoBuf.ProtoWriter.WriteInt32((int)4, dest); break;
                case net.velmevel.proto.BetStatus.BET_PAYED: ProtoBuf.ProtoWriter.WriteInt32((int)5, dest); break;
                // A value that is not one of the six named members, such as an out-of-range value
                // cast to BetStatus, throws through the writer.
                default: ProtoBuf.ProtoWriter.ThrowEnumException((ProtoBuf.ProtoWriter)dest, (object)value); break;
            }
        }
        // Extension data captured by a prior Read is written last, after all the known fields.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, dest);
    }

    /// <summary>
    /// Decodes a MsgBetCancelBetRsp with field 1 (sessionId) and field 2 (status).
    /// </summary>
    private static net.velmevel.proto.MsgBetCancelBetRsp Read(net.velmevel.proto.MsgBetCancelBetRsp instance, ProtoBuf.ProtoReader source) {
        // The enum holder is declared outside the loop; each field-2 branch either assigns it from
        // the wire number or throws, so a stale value is never stored.
        net.velmevel.proto.BetStatus value = default(net.velmevel.proto.BetStatus);
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1: {
                    if ((object)instance == null) {
                        net.velmevel.proto.MsgBetCancelBetRsp typedInstance = new net.velmevel.proto.MsgBetCancelBetRsp();
                        ProtoBuf.ProtoReader.NoteObject(typedInstance, source);
                        instance = typedInstance;
                    }
                    string value0 = source.ReadString();
                    if (value0 != null) {
                        instance.sessionId = value0;
                    }
                    instance.sessionIdSpecified = true;
                    break;
                }
                case 2: {
                    if ((object)instance == null) {
                        net.velmevel.proto.MsgBetCancelBetRsp typedInstance = new net.velmevel.proto.MsgBetCancelBetRsp();
                        ProtoBuf.ProtoReader.NoteObject(typedInstance, source);
                        instance = typedInstance;
                    }
                    // The status arrives as a plain varint int32, and the switch below maps it
                    // back to a named member.
                    int value1 = source.ReadInt32();
                    // This is the exact inverse of the Write mapping. For example, wire 5 becomes
                    // BET_PAYED, and wire 6 or any negative number throws through
                    // ThrowEnumException before status is assigned.
                    switch (value1) {
                        case 0: value = net.velmevel.proto.BetStatus.BET_NOT_FOUND; break;
                        case 1: value = net.velmevel.proto.BetStatus.BET_READY; break;
                        case 2: value = net.velmevel.proto.BetStatus.BET_RUNNING; break;
                        case 3: value = net.velmevel.proto.BetStatus.BET_CANCEL; break;
                        case 4: value = net.velmevel.proto.BetStatus.BET_FINISHED; break;
                        case 5: value = net.velmevel.proto.BetStatus.BET_PAYED; break;
                        // Throwing here aborts the whole Read, so an unknown status never produces
                        // a partly valid message.
                        default: source.ThrowEnumException(typeof(net.velmevel.proto.BetStatus), value1); break;
                    }
                    // If field 2 appears more than once, each occurrence overwrites the last, so
                    // the final one wins.
                    instance.status = value;
                    instance.statusSpecified = true;
                    break;
                }
                default: {
                    if ((object)instance == null) {
                        net.velmevel.proto.MsgBetCancelBetRsp typedInstance = new net.velmevel.proto.MsgBetCancelBetRsp();
                        ProtoBuf.ProtoReader.NoteObject(typedInstance, source);
                        instance = typedInstance;
                    }
                    source.AppendExtensionData((ProtoBuf.IExtensible)instance);
                    break;
                }
            }
        }
        if ((object)instance == null) {
            net.velmevel.proto.MsgBetCancelBetRsp typedInstance = new net.velmevel.proto.MsgBetCancelBetRsp();
            ProtoBuf.ProtoReader.NoteObject(typedInstance, source);
            instance = typedInstance;
        }
        return instance;
    }

    /// <summary>
    /// Encodes a MsgBetJoinBetReq in field order: 1 sessionId (string), 2 playerId (string), 3
    /// amount (int32 varint), then extension data.
    /// </summary>
    private static void Write(net.velmevel.proto.MsgBetJoinBetReq instance, ProtoBuf.ProtoWriter dest) {
        if ((object)instance.GetType() != typeof(net.velmevel.proto.MsgBetJoinBetReq)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(net.velmevel.proto.MsgBetJoinBetReq), instance.GetType());
        }
        if (instance.sessionIdSpecified) {
            string value = instance.sessionId;
            if (value != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString((string)value, dest);
            }
        }
        if (instance.playerIdSpecified) {
            string value = instance.playerId;
            if (value != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString((string)value, dest);
            }
        }
        // The amount is written whenever its flag is set, including 0, so a deliberate zero amount
        // is told apart from an absent one.
        if (instance.amountSpecified) {
            int value = instance.amount;
            // Varint header for field 3 is (3 << 3) | 0 = 0x18; an amount of 300 then follows as
            // the bytes 0xAC 0x02. A negative amount is sign-extended and takes ten bytes.
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32((int)value, dest);
        }
        // Extension data goes after fields 1 to 3, so unknown fields kept from an earlier decode
        // are sent back unchanged.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, dest);
    }

    /// <summary>
    /// Decodes a MsgBetJoinBetReq. Fields 1 and 2 are strings guarded against null, field 3 is a
    /// varint int32, and any other field goes to extension data.
    /// </summary>
    private static net.velmevel.proto.MsgBetJoinBetReq Read(net.velmevel.proto.MsgBetJoinBetReq instance, ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1: {
                    if ((object)instance == null) {
                        net.velmevel.proto.MsgBetJoinBetReq typedInstance = new net.velmevel.proto.MsgBetJoinBetReq();
                        ProtoBuf.ProtoReader.NoteObject(typedInstance, source);
                        instance = typedInstance;
                    }
                    string value = source.ReadString();
                    if (value != null) {
                        instance.sessionId = value;
                    }
                    instance.sessionIdSpecified = true;
                    break;
                }
                case 2: {
                    if ((object)instance == null) {
                        net.velmevel.proto.MsgBetJoinBetReq typedInstance = new net.velmevel.proto.MsgBetJoinBetReq();
                        ProtoBuf.ProtoReader.NoteObject(typedInstance, source);
                        instance = typedInstance;
                    }
                    string value = source.ReadString();
                    if (value != null) {
                        instance.playerId = value;
                    }
                    instance.playerIdSpecified = true;
                    break;
                }
                case 3: {
                    if ((object)instance == null) {
                        net.velmevel.proto.MsgBetJoinBetReq typedInstance = new net.velmevel.proto.MsgBetJoinBetReq();
                        ProtoBuf.ProtoReader.NoteObject(typedInstance, source);
                        instance = typedInstance;
                    }
                    // ReadInt32 reads the varint back into an int, so the 300 example decodes from
                    // 0xAC 0x02 to (0x2C) + (0x02 << 7) = 44 + 256 = 300.
                    int value = source.ReadInt32();
                    instance.amount = value;
                    instance.amountSpecified = true;
                    break;
                }
                default: {
                    if ((object)instance == null) {
                        net.velmevel.proto.MsgBetJoinBetReq typedInstance = new net.velmevel.proto.MsgBetJoinBetReq();
                        ProtoBuf.ProtoReader.NoteObject(typedInstance, source);
                        instance = typedInstance;
                    }
                    source.AppendExtensionData((ProtoBuf.IExtensible)instance);
                    break;
                }
            }
        }
        if ((object)instance == null) {
            net.velmevel.proto.MsgBetJoinBetReq typedInstance = new net.velmevel.proto.MsgBetJoinBetReq();
            ProtoBuf.ProtoReader.NoteObject(typedInstance, source);
            instance = typedInstance;
        }
        return instance;
    }

    /// <summary>
    /// Encodes a MsgBetJoinBetRsp with the same layout and the same BetStatus wire mapping as
    /// MsgBetCancelBetRsp: field 1 sessionId, field 2 status.
    /// </summary>
    private static void Write(net.velmevel.proto.MsgBetJoinBetRsp instance, ProtoBuf.ProtoWriter dest) {
        if ((object)instance.GetType() != typeof(net.velmevel.proto.MsgBetJoinBetRsp)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(net.velmevel.proto.MsgBetJoinBetRsp), instance.GetType());
        }
        if (instance.sessionIdSpecified) {
            string value = instance.sessionId;
            if (value != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString((string)value, dest);
            }
        }
        // The same fixed enum-to-number table is repeated here, so adding a BetStatus member needs
        // a new case in every such switch, both here and in the Read overloads, or that member
        // throws.
        if (instance.statusSpecified) {
            net.velmevel.proto.BetStatus value = instance.status;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            switch (value) {
                case net.velmevel.proto.BetStatus.BET_NOT_FOUND: ProtoBuf.ProtoWriter.WriteInt32((int)0, dest); break;
                case net.velmevel.proto.BetStatus.BET_READY: ProtoBuf.ProtoWriter.WriteInt32((int)1, dest); break;
                case net.velmevel.proto.BetStatus.BET_RUNNING: ProtoBuf.ProtoWriter.WriteInt32((int)2, dest); break;
                case net.velmevel.proto.BetStatus.BET_CANCEL: ProtoBuf.ProtoWriter.WriteInt32((int)3, dest); break;
                case net.velmevel.proto.BetStatus.BET_FINISHED: ProtoBuf.ProtoWriter.WriteInt32((int)4, dest); break;
                case net.velmevel.proto.BetStatus.BET_PAYED: ProtoBuf.ProtoWriter.WriteInt32((int)5, dest); break;
                default: ProtoBuf.ProtoWriter.ThrowEnumException((ProtoBuf.ProtoWriter)dest, (object)value); break;
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, dest);
    }

    /// <summary>
    /// Decodes a MsgBetJoinBetRsp; the field-2 handling matches the cancel response, turning an
    /// unknown status number into an exception.
    /// </summary>
    private static net.velmevel.proto.MsgBetJoinBetRsp Read(net.velmevel.proto.MsgBetJoinBetRsp instance, ProtoBuf.ProtoReader source) {
        net.velmevel.proto.BetStatus value = default(net.velmevel.proto.BetStatus);
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1: {
                    if ((object)instance == null) {
                        net.velmevel.proto.MsgBetJoinBetRsp typedInstance = new net.velmevel.proto.MsgBetJoinBetRsp();
                        ProtoBuf.ProtoReader.NoteObject(typedInstance, source);
                        instance = typedInstance;
                    }
                    string value0 = source.ReadString();
                    if (value0 != null) {
                        instance.sessionId = value0;
                    }
                    instance.sessionIdSpecified = true;
                    break;
                }
                case 2: {
                    if ((object)instance == null) {
                        net.velmevel.proto.MsgBetJoinBetRsp typedInstance = new net.velmevel.proto.MsgBetJoinBetRsp();
                        ProtoBuf.ProtoReader.NoteObject(typedInstance, source);
                        instance = typedInstance;
                    }
                    // The varint is range-checked by the switch below instead of being cast to
                    // BetStatus, so only the six known numbers are accepted.
                    int value1 = source.ReadInt32();
                    switch (value1) {
                        case 0: value = net.velmevel.proto.BetStatus.BET_NOT_FOUND; break;
                        case 1: value = net.velmevel.proto.BetStatus.BET_READY; break;
                        case 2: value = net.velmevel.proto.BetStatus.BET_RUNNING; break;
                        case 3: value = net.velmevel.proto.BetStatus.BET_CANCEL; break;
                        case 4: value = net.velmevel.proto.BetStatus.BET_FINISHED; break;
                        case 5: value = net.velmevel.proto.BetStatus.BET_PAYED; break;
                        default: source.ThrowEnumException(typeof(net.velmevel.proto.BetStatus), value1); break;
                    }
                    instance.status = value;
                    instance.statusSpecified = true;
                    break;
                }
                default: {
                    if ((object)instance == null) {
                        net.velmevel.proto.MsgBetJoinBetRsp typedInstance = new net.velmevel.proto.MsgBetJoinBetRsp();
                        ProtoBuf.ProtoReader.NoteObject(typedInstance, source);
                        instance = typedInstance;
                    }
                    source.AppendExtensionData((ProtoBuf.IExtensible)instance);
                    break;
                }
            }
        }
        if ((object)instance == null) {
            net.velmevel.proto.MsgBetJoinBetRsp typedInstance = new net.velmevel.proto.MsgBetJoinBetRsp();
            ProtoBuf.ProtoReader.NoteObject(typedInstance, source);
            instance = typedInstance;
        }
        return instance;
    }

    /// <summary>
    /// Encodes a MsgBetReceiveRewardReq, which carries only field 1 (sessionId) plus any extension
    /// data.
    /// </summary>
    private static void Write(net.velmevel.proto.MsgBetReceiveRewardReq instance, ProtoBuf.ProtoWriter dest) {
        if ((object)instance.GetType() != typeof(net.velmevel.proto.MsgBetReceiveRewardReq)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(net.velmevel.proto.MsgBetReceiveRewardReq), instance.GetType());
        }
        if (instance.sessionIdSpecified) {
            string value = instance.sessionId;
            if (value != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString((string)value, dest);
            }
        }
        // With sessionId unset or null, the output holds only the extension data, and can be
        // empty.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, dest);
    }

    /// <summary>
    /// Decodes a MsgBetReceiveRewardReq; the single known field is 1 (sessionId), and everything
    /// else is kept as extension data.
    /// </summary>
    private static net.velmevel.proto.MsgBetReceiveRewardReq Read(net.velmevel.proto.MsgBetReceiveRewardReq instance, ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1: {
                    if ((object)instance == null) {
                        net.velmevel.proto.MsgBetReceiveRewardReq typedInstance = new net.velmevel.proto.MsgBetReceiveRewardReq();
                        ProtoBuf.ProtoReader.NoteObject(typedInstance, source);
                        instance = typedInstance;
                    }
                    string value = source.ReadString();
                    if (value != null) {
                        instance.sessionId = value;
                    }
                    instance.sessionIdSpecified = true;
                    break;
                }
                default: {
                    if ((object)instance == null) {
                        net.velmevel.proto.MsgBetReceiveRewardReq typedInstance = new net.velmevel.proto.MsgBetReceiveRewardReq();
                        ProtoBuf.ProtoReader.NoteObject(typedInstance, source);
                        instance = typedInstance;
                    }
                    source.AppendExtensionData((ProtoBuf.IExtensible)instance);
                    break;
                }
            }
        }
        if ((object)instance == null) {
            net.velmevel.proto.MsgBetReceiveRewardReq typedInstance = new net.velmevel.proto.MsgBetReceiveRewardReq();
            ProtoBuf.ProtoReader.NoteObject(typedInstance, source);
            instance = typedInstance;
        }
        return instance;
    }

    /// <summary>
    /// Encodes a MsgBetReceiveRewardRsp with six optional fields: 1 sessionId, 2 rewardsReady, 3
    /// hasBet, 4 winerId, 5 reward, 6 selectId. Each is gated by its own Specified flag.
    /// </summary>
    private static void Write(net.velmevel.proto.MsgBetReceiveRewardRsp instance, ProtoBuf.ProtoWriter dest) {
        if ((object)instance.GetType() != typeof(net.velmevel.proto.MsgBetReceiveRewardRsp)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(net.velmevel.proto.MsgBetReceiveRewardRsp), instance.GetType());
        }
        if (instance.sessionIdSpecified) {
            string value = instance.sessionId;
            if (value != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString((string)value, dest);
            }
        }
        // A bool is written whenever its flag is set, so a specified false still produces a header
        // and the byte 0, unlike an unset field.
        if (instance.rewardsReadySpecified) {
            bool value = instance.rewardsReady;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            // WriteBoolean encodes as a varint 0 or 1; with field 2, true becomes the bytes 0x10
            // 0x01.
            ProtoBuf.ProtoWriter.WriteBoolean((bool)value, dest);
        }
        if (instance.hasBetSpecified) {
            bool value = instance.hasBet;
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteBoolean((bool)value, dest);
        }
        // The string fields 4 and 6 follow the same rule as field 1: a null value is skipped even
        // when its flag is set.
        if (instance.winerIdSpecified) {
            string value = instance.winerId;
            if (value != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString((string)value, dest);
            }
        }
        // The reward is written as a varint int32 under field 5 whenever it is specified,
        // including 0.
        if (instance.rewardSpecified) {
            int value = instance.reward;
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32((int)value, dest);
        }
        // Field 6 is written last among the known fields, so the output keeps ascending field
        // order before the extension data.
        if (instance.selectIdSpecified) {
            string value = instance.selectId;
            if (value != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString((string)value, dest);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, dest);
    }

    /// <summary>
    /// Decodes a MsgBetReceiveRewardRsp, mapping field numbers 1 to 6 onto the members that the
    /// Write overload above reads from.
    /// </summary>
    private static net.velmevel.proto.MsgBetReceiveRewardRsp Read(net.velmevel.proto.MsgBetReceiveRewardRsp instance, ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1: {
                    if ((object)instance == null) {
                        net.velmevel.proto.MsgBetReceiveRewardRsp typedInstance = new net.velmevel.proto.MsgBetReceiveRewardRsp();
                        ProtoBuf.ProtoReader.NoteObject(typedInstance, source);
                        instance = typedInstance;
                    }
                    string value = source.ReadString();
                    if (value != null) {
                        instance.sessionId = value;
                    }
                    instance.sessionIdSpecified = true;
                    break;
                }
                case 2: {
                    if ((object)instance == null) {
                        net.velmevel.proto.MsgBetReceiveRewardRsp typedInstance = new net.velmevel.proto.MsgBetReceiveRewardRsp();
                        ProtoBuf.ProtoReader.NoteObject(typedInstance, source);
                        instance = typedInstance;
                    }
                    // ReadBoolean turns the varint into a bool, and the flag is then set so that a
                    // received false still counts as present.
                    bool value = source.ReadBoolean();
                    instance.rewardsReady = value;
                    instance.rewardsReadySpecified = true;
                    break;
                }
                case 3: {
                    if ((object)instance == null) {
                        net.velmevel.proto.MsgBetReceiveRewardRsp typedInstance = new net.velmevel.proto.MsgBetReceiveRewardRsp();
                        ProtoBuf.ProtoReader.NoteObject(typedInstance, source);
                        instance = typedInstance;
                    }
                    bool value = source.ReadBoolean();
                    instance.hasBet = value;
                    instance.hasBetSpecified = true;
                    break;
                }
                case 4: {
                    if ((object)instance == null) {
                        net.velmevel.proto.MsgBetReceiveRewardRsp typedInstance = new net.velmevel.proto.MsgBetReceiveRewardRsp();
                        ProtoBuf.ProtoReader.NoteObject(typedInstance, source);
                        instance = typedInstance;
                    }
                    // Field 4 fills winerId only when the read string is non-null, and marks it
                    // specified in both cases.
                    string value = source.ReadString();
                    if (value != null) {
                        instance.winerId = value;
                    }
                    instance.winerIdSpecified = true;
                    break;
                }
                case 5: {
                    if ((object)instance == null) {
                        net.velmevel.proto.MsgBetReceiveRewardRsp typedInstance = new net.velmevel.proto.MsgBetReceiveRewardRsp();
                        ProtoBuf.ProtoReader.NoteObject(typedInstance, source);
                        instance = typedInstance;
                    }
                    // The reward varint is stored as is; no range check is applied.
                    int value = source.ReadInt32();
                    instance.reward = value;
                    instance.rewardSpecified = true;
                    break;
                }
                case 6: {
                    if ((object)instance == null) {
                        net.velmevel.proto.MsgBetReceiveRewardRsp typedInstance = new net.velmevel.proto.MsgBetReceiveRewardRsp();
                        ProtoBuf.ProtoReader.NoteObject(typedInstance, source);
                        instance = typedInstance;
                    }
                    // Field 6 (selectId) uses the same null-guarded string pattern as fields 1 and
                    // 4.
                    string value = source.ReadString();
                    if (value != null) {
                        instance.selectId = value;
                    }
                    instance.selectIdSpecified = true;
                    break;
                }
                default: {
                    if ((object)instance == null) {
                        net.velmevel.proto.MsgBetReceiveRewardRsp typedInstance = new net.velmevel.proto.MsgBetReceiveRewardRsp();
                        ProtoBuf.ProtoReader.NoteObject(typedInstance, source);
                        instance = typedInstance;
                    }
                    source.AppendExtensionData((ProtoBuf.IExtensible)instance);
                    break;
                }
            }
        }
        if ((object)instance == null) {
            net.velmevel.proto.MsgBetReceiveRewardRsp typedInstance = new net.velmevel.proto.MsgBetReceiveRewardRsp();
            ProtoBuf.ProtoReader.NoteObject(typedInstance, source);
            instance = typedInstance;
        }
        return instance;
    }

    /// <summary>
    /// Encodes a MsgBetSyncDataReq as field 1 (sessionId) followed by extension data.
    /// </summary>
    private static void Write(net.velmevel.proto.MsgBetSyncDataReq instance, ProtoBuf.ProtoWriter dest) {
        if ((object)instance.GetType() != typeof(net.velmevel.proto.MsgBetSyncDataReq)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(net.velmevel.proto.MsgBetSyncDataReq), instance.GetType());
        }
        if (instance.sessionIdSpecified) {
            string value = instance.sessionId;
            if (value != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString((string)value, dest);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, dest);
    }

    /// <summary>
    /// Decodes a MsgBetSyncDataReq; field 1 is the only known field.
    /// </summary>
    private static net.velmevel.proto.MsgBetSyncDataReq Read(net.velmevel.proto.MsgBetSyncDataReq instance, ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1: {
                    if ((object)instance == null) {
                        net.velmevel.proto.MsgBetSyncDataReq typedInstance = new net.velmevel.proto.MsgBetSyncDataReq();
                        ProtoBuf.ProtoReader.NoteObject(typedInstance, source);
                        instance = typedInstance;
                    }
                    string value = source.ReadString();
                    if (value != null) {
                        instance.sessionId = value;
                    }
                    instance.sessionIdSpecified = true;
                    break;
                }
                default: {
                    if ((object)instance == null) {
                        net.velmevel.proto.MsgBetSyncDataReq typedInstance = new net.velmevel.proto.MsgBetSyncDataReq();
                        ProtoBuf.ProtoReader.NoteObject(typedInstance, source);
                        instance = typedInstance;
                    }
                    source.AppendExtensionData((ProtoBuf.IExtensible)instance);
                    break;
                }
            }
        }
        if ((object)instance == null) {
            net.velmevel.proto.MsgBetSyncDataReq typedInstance = new net.velmevel.proto.MsgBetSyncDataReq();
            ProtoBuf.ProtoReader.NoteObject(typedInstance, source);
            instance = typedInstance;
        }
        return instance;
    }

    /// <summary>
    /// Encodes a MsgBetSyncDataRsp: 1 sessionId, 2 selectPlayer, 3 amount, then field 4 repeated
    /// once per BetAmount in amountList, then extension data.
    /// </summary>
    private static void Write(net.velmevel.proto.MsgBetSyncDataRsp instance, ProtoBuf.ProtoWriter dest) {
        if ((object)instance.GetType() != typeof(net.velmevel.proto.MsgBetSyncDataRsp)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(net.velmevel.proto.MsgBetSyncDataRsp), instance.GetType());
        }
        if (instance.sessionIdSpecified) {
            string value = instance.sessionId;
            if (value != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString((string)value, dest);
            }
        }
        // selectPlayer is written as a length-delimited string only when it is specified and
        // non-null.
        if (instance.selectPlayerSpecified) {
            string value = instance.selectPlayer;
            if (value != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString((string)value, dest);
            }
        }
        // Field 3 is the scalar amount, written whenever its flag is set, separate from the
        // repeated list in field 4.
        if (instance.amountSpecified) {
            int value = instance.amount;
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32((int)value, dest);
        }
        {
            // The repeated field has no Specified flag; its presence is just whether the list
            // holds any elements.
            global::System.Collections.Generic.List<net.velmevel.proto.BetAmount> value = instance.amountList;
            // A null list and an empty list both write nothing for field 4.
            if (value != null) {
                foreach (net.velmevel.proto.BetAmount subItem in value) {
                    // Each element gets its own header, so three list items produce three field-4
                    // entries rather than one packed block.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
                    // StartSubItem reserves a length prefix for the nested message, and EndSubItem
                    // on the same token fills it in once the element's bytes are known.
                    ProtoBuf.SubItemToken token0 = ProtoBuf.ProtoWriter.StartSubItem(subItem, dest);
                    Write((net.velmevel.proto.BetAmount)subItem, dest);
                    // The token must be closed before the next element's header is written;
                    // otherwise the length prefixes would nest wrongly.
                    ProtoBuf.ProtoWriter.EndSubItem(token0, dest);
                }
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, dest);
    }

    /// <summary>
    /// Decodes a MsgBetSyncDataRsp; scalar fields 1 to 3 are handled like the other messages, and
    /// field 4 reads a run of nested BetAmount messages.
    /// </summary>
    private static net.velmevel.proto.MsgBetSyncDataRsp Read(net.velmevel.proto.MsgBetSyncDataRsp instance, ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1: {
                    if ((object)instance == null) {
                        net.velmevel.proto.MsgBetSyncDataRsp typedInstance = new net.velmevel.proto.MsgBetSyncDataRsp();
                        ProtoBuf.ProtoReader.NoteObject(typedInstance, source);
                        instance = typedInstance;
                    }
                    string value = source.ReadString();
                    if (value != null) {
                        instance.sessionId = value;
                    }
                    instance.sessionIdSpecified = true;
                    break;
                }
                case 2: {
                    if ((object)instance == null) {
                        net.velmevel.proto.MsgBetSyncDataRsp typedInstance = new net.velmevel.proto.MsgBetSyncDataRsp();
                        ProtoBuf.ProtoReader.NoteObject(typedInstance, source);
                        instance = typedInstance;
                    }
                    string value = source.ReadString();
                    if (value != null) {
                        instance.selectPlayer = value;
                    }
                    instance.selectPlayerSpecified = true;
                    break;
                }
                case 3: {
                    if ((object)instance == null) {
                        net.velmevel.proto.MsgBetSyncDataRsp typedInstance = new net.velmevel.proto.MsgBetSyncDataRsp();
                        ProtoBuf.ProtoReader.NoteObject(typedInstance, source);
                        instance = typedInstance;
                    }
                    int value = source.ReadInt32();
                    instance.amount = value;
                    instance.amountSpecified = true;
                    break;
                }
                case 4: {
                    if ((object)instance == null) {
                        net.velmevel.proto.MsgBetSyncDataRsp typedInstance = new net.velmevel.proto.MsgBetSyncDataRsp();
                        ProtoBuf.ProtoReader.NoteObject(typedInstance, source);
                        instance = typedInstance;
                    }
                    // The list is taken from amountList; if that is null, a new local list is made
                    // to receive the decoded elements.
                    global::System.Collections.Generic.List<net.velmevel.proto.BetAmount> value = instance.amountList;
                    if (value == null) {
                        value = new global::System.Collections.Generic.List<net.velmevel.proto.BetAmount>();
                    }
                    // The current field number is remembered so the loop below can keep consuming
                    // entries while the next header repeats it.
                    int field = source.FieldNumber;
                    // A do-while is used because the header of the first element has already been
                    // read by the outer loop.
                    do {
                        // StartSubItem reads the element's length prefix and limits the reader to
                        // those bytes until EndSubItem.
                        ProtoBuf.SubItemToken token0 = ProtoBuf.ProtoReader.StartSubItem(source);
                        // Passing null makes the BetAmount Read overload create the element
                        // itself, so each entry becomes a separate new object.
                        net.velmevel.proto.BetAmount newItem = Read((net.velmevel.proto.BetAmount)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token0, source);
                        value.Add(newItem);
                    } while (source.TryReadFieldHeader(field));
                    break;
                }
                default: {
                    if ((object)instance == null) {
                        net.velmevel.proto.MsgBetSyncDataRsp typedInstance = new net.velmevel.proto.MsgBetSyncDataRsp();
                        ProtoBuf.ProtoReader.NoteObject(typedInstance, source);
                        instance = typedInstance;
                    }
                    source.AppendExtensionData((ProtoBuf.IExtensible)instance);
                    break;
                }
            }
        }
        if ((object)instance == null) {
            net.velmevel.proto.MsgBetSyncDataRsp typedInstance = new net.velmevel.proto.MsgBetSyncDataRsp();
            ProtoBuf.ProtoReader.NoteObject(typedInstance, source);
            instance = typedInstance;
        }
        return instance;
    }

    /// <summary>
    /// Encodes a MsgBiLog, whose only known content is the repeated field 1 holding BiLog entries,
    /// followed by extension data.
    /// </summary>
    private static void Write(net.velmevel.proto.MsgBiLog instance, ProtoBuf.ProtoWriter dest) {
        if ((object)instance.GetType() != typeof(net.velmevel.proto.MsgBiLog)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(net.velmevel.proto.MsgBiLog), instance.GetType());
        }
        {
            // With logs null or empty, the message body holds only any extension data.
            global::System.Collections.Generic.List<net.velmevel.proto.BiLog> value = instance.logs;
            if (value != null) {
                foreach (net.velmevel.proto.BiLog subItem in value) {
                    // Each BiLog is written as its own length-delimited field-1 entry; header byte
                    // 0x0A is (1 << 3) | 2.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                    ProtoBuf.SubItemToken token0 = ProtoBuf.ProtoWriter.StartSubItem(subItem, dest);
                    Write((net.velmevel.proto.BiLog)subItem, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(token0, dest);
                }
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, dest);
    }

    /// <summary>
    /// Decodes a MsgBiLog, reading consecutive field-1 entries as nested BiLog messages and keeping
    /// any other field as extension data.
    /// </summary>
    private static net.velmevel.proto.MsgBiLog Read(net.velmevel.proto.MsgBiLog instance, ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1: {
                    if ((object)instance == null) {
                        net.velmevel.proto.MsgBiLog typedInstance = new net.velmevel.proto.MsgBiLog();
                        ProtoBuf.ProtoReader.NoteObject(typedInstance, source);
                        instance = typedInstance;
                    }
                    // The entries are collected into the list held by logs, or into a new local
                    // list when logs is null.
                    global::System.Collections.Generic.List<net.velmevel.proto.BiLog> value = instance.logs;
                    if (value == null) {
                        value = new global::System.Collections.Generic.List<net.velmevel.proto.BiLog>();
                    }
                    // The remembered field number lets TryReadFieldHeader below keep reading
                    // adjacent field-1 entries in one pass.
                    int field = source.FieldNumber;
                    do {
                        ProtoBuf.SubItemToken token0 = ProtoBuf.ProtoReader.StartSubItem(source);
                        // Each BiLog is decoded by its own Read overload within the limits set by
                        // StartSubItem, and EndSubItem then moves the reader past that element.
                        net.velmevel.proto.BiLog newItem = Read((net.velmevel.proto.BiLog)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token0, source);
                        value.Add(newItem);
                    } while (source.TryReadFieldHeader(field));
                    break;
                }
                default: {
                    if ((object)instance == null) {
                        net.velmevel.proto.MsgBiLog typedInstance = new net.velmevel.proto.MsgBiLog();
                        ProtoBuf.ProtoReader.NoteObject(typedInstance, source);
                        instance = typedInstance;
                    }
                    source.AppendExtensionData((ProtoBuf.IExtensible)instance);
                    break;
                }
            }
        }
        // A MsgBiLog payload with no fields still yields a new object, so callers never receive
        // null from this overload.
        if ((object)instance == null) {
            net.velmevel.proto.MsgBiLog typedInstance = new net.velmevel.proto.MsgBiLog();
            ProtoBuf.ProtoReader.NoteObject(typedInstance, source);
            instance = typedInstance;
        }
        return instance;
    }
}
