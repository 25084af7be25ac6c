/*
 * Converts each message type here to and from the protobuf wire format, with one Write and one
 * Read overload per type, chosen by the static type of the argument. Write rejects derived types
 * and emits known fields in field-number order. It recurses into nested messages inside
 * length-prefixed sub-items and ends with the object's stored extension data. Read loops over
 * field headers until the reader reports zero, creates its target lazily and registers it with the
 * reader, sets each Specified flag as its field arrives, and passes unrecognised field numbers to
 * the object's extension store. Every nested Read or Write must sit between a StartSubItem and the
 * matching EndSubItem so that lengths and boundaries line up.
 */
using System;

public sealed partial class EvnoRia : ProtoBuf.Meta.TypeModel {

    /// <summary>
    /// Writes context as field 1 with wire type String, which means length-delimited, so the header
    /// byte is (1 &lt;&lt; 3) | 2 = 0x0A, followed by the length and the text. An unset or null
    /// context adds nothing, and the output may then hold only extension data.
    /// </summary>
    private static void Write(net.velmevel.proto.MsgPremiumShopUpdateReq obj, ProtoBuf.ProtoWriter dest) {
        // The exact-type test makes a subclass throw rather than be written with only this type's
        // fields. obj must be non-null here because GetType is called on it.
        if (obj.GetType() != typeof(net.velmevel.proto.MsgPremiumShopUpdateReq)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(net.velmevel.proto.MsgPremiumShopUpdateReq), obj.GetType());
        // write fields
        if (obj.contextSpecified) { var val = obj.context; if (val is object) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(val, dest); } }
        // extension data
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// obj is the instance to merge into and may be null. The result is that instance or a new one,
    /// and every shown path returns non-null. If field 1 arrives twice, the last string wins
    /// because each occurrence overwrites context.
    /// </summary>
    private static net.velmevel.proto.MsgPremiumShopUpdateReq Read(net.velmevel.proto.MsgPremiumShopUpdateReq obj, ProtoBuf.ProtoReader source) {
        int num;
        // ReadFieldHeader returns zero at the end of the data or at the end of the current
        // sub-item. Inside a nested message, the loop therefore stops at the length that the
        // caller's StartSubItem set.
        while ((num = source.ReadFieldHeader()) > 0) {
            switch( num ) {
                case 1:
                    // The instance is created only when the first field arrives and is registered
                    // with the reader through NoteObject before any of its content is stored.
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new net.velmevel.proto.MsgPremiumShopUpdateReq(), source);
                    { System.String val = source.ReadString();
                    if (val is object) obj.context = val;}
                    // The flag is set whatever the check above decided, so a received field 1
                    // always counts as present and Write will send it back out.
                    obj.contextSpecified = true;
                    continue;
				// Any other field number, including numbers added to the schema later, is kept raw
				// on obj. This also consumes the field's payload, so the loop can move on to the
				// next header.
				default:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new net.velmevel.proto.MsgPremiumShopUpdateReq(), source);
                    source.AppendExtensionData(obj);
					continue;
            }
        }
        // An empty input or an empty sub-item still yields a fresh instance with every Specified
        // flag false.
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new net.velmevel.proto.MsgPremiumShopUpdateReq(), source);
        return obj;
    }

    /// <summary>
    /// records has no Specified flag, so presence is judged only by null. A non-null record is
    /// written as field 1 inside a sub-item whose length prefix is settled when EndSubItem closes
    /// the token.
    /// </summary>
    private static void Write(net.velmevel.proto.MsgPremiumShopUpdateRsp obj, ProtoBuf.ProtoWriter dest) {
        if (obj.GetType() != typeof(net.velmevel.proto.MsgPremiumShopUpdateRsp)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(net.velmevel.proto.MsgPremiumShopUpdateRsp), obj.GetType());
        // write fields
        { var val = obj.records; if (val is object) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
        // The token from StartSubItem must reach this EndSubItem after the nested Write has
        // finished. Write(val, dest) resolves to the PremiumRecord overload through the static
        // type of val.
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, dest); Write(val, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest);}}
        // extension data
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    private static net.velmevel.proto.MsgPremiumShopUpdateRsp Read(net.velmevel.proto.MsgPremiumShopUpdateRsp obj, ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch( num ) {
                case 1:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new net.velmevel.proto.MsgPremiumShopUpdateRsp(), source);
                    { var tmp = obj.records; ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                    // The current records value is passed in, so a second field 1 merges into that
                    // same object instead of replacing it. StartSubItem confines the nested Read
                    // to the sub-message's bytes, and EndSubItem returns the reader to the outer
                    // message.
                    net.velmevel.proto.PremiumRecord val = Read(tmp, source); ProtoBuf.ProtoReader.EndSubItem(token, source);
                    // This assignment attaches whatever the nested Read returned, which matters
                    // when records started out null.
                    if (val is object) obj.records = val;}
                    continue;
				default:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new net.velmevel.proto.MsgPremiumShopUpdateRsp(), source);
                    source.AppendExtensionData(obj);
					continue;
            }
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new net.velmevel.proto.MsgPremiumShopUpdateRsp(), source);
        return obj;
    }

    /// <summary>
    /// Writes header as field 1 and body as field 2, each in its own length-prefixed sub-item and
    /// each skipped when null. The header bytes therefore always come before the body bytes,
    /// although Read accepts the two in either order.
    /// </summary>
    private static void Write(net.velmevel.proto.MsgProto obj, ProtoBuf.ProtoWriter dest) {
        if (obj.GetType() != typeof(net.velmevel.proto.MsgProto)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(net.velmevel.proto.MsgProto), obj.GetType());
        // write fields
        { var val = obj.header; if (val is object) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, dest); Write(val, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest);}}
        { var val = obj.body; if (val is object) { ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, dest); Write(val, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest);}}
        // extension data
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Both parts merge into any header or body already on obj, because the current values are
    /// handed to the nested Read calls. For example, a stream holding field 2 and then field 1
    /// fills body first and header second, with no reordering needed.
    /// </summary>
    private static net.velmevel.proto.MsgProto Read(net.velmevel.proto.MsgProto obj, ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch( num ) {
                case 1:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new net.velmevel.proto.MsgProto(), source);
                    { var tmp = obj.header; ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                    // The nested Read for MessageHeader runs inside the sub-item limits, so its
                    // own loop ends at the header's length and leaves the reader positioned at the
                    // next envelope field.
                    net.velmevel.proto.MessageHeader val = Read(tmp, source); ProtoBuf.ProtoReader.EndSubItem(token, source);
                    if (val is object) obj.header = val;}
                    continue;
                case 2:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new net.velmevel.proto.MsgProto(), source);
                    { var tmp = obj.body; ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                    // The same merge rule as for the header applies: a repeated field 2 continues
                    // filling the existing body object.
                    net.velmevel.proto.MessageBody val = Read(tmp, source); ProtoBuf.ProtoReader.EndSubItem(token, source);
                    if (val is object) obj.body = val;}
                    continue;
				default:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new net.velmevel.proto.MsgProto(), source);
                    source.AppendExtensionData(obj);
					continue;
            }
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new net.velmevel.proto.MsgProto(), source);
        return obj;
    }

    /// <summary>
    /// Writes authProvider, authData and snsId as fields 1, 2 and 3, with header bytes 0x0A, 0x12
    /// and 0x1A. Each is written only if its own flag is set and its value is non-null, so a set
    /// flag on a null string still writes nothing for that field.
    /// </summary>
    private static void Write(net.velmevel.proto.MsgRebindAccountReq obj, ProtoBuf.ProtoWriter dest) {
        if (obj.GetType() != typeof(net.velmevel.proto.MsgRebindAccountReq)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(net.velmevel.proto.MsgRebindAccountReq), obj.GetType());
        // write fields
        if (obj.authProviderSpecified) { var val = obj.authProvider; if (val is object) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(val, dest); } }
        if (obj.authDataSpecified) { var val = obj.authData; if (val is object) { ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(val, dest); } }
        if (obj.snsIdSpecified) { var val = obj.snsId; if (val is object) { ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(val, dest); } }
        // extension data
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// The three fields are independent, so any subset may arrive in any order. A field that does
    /// not arrive keeps whatever flag the incoming obj already had, which is false for a fresh
    /// instance.
    /// </summary>
    private static net.velmevel.proto.MsgRebindAccountReq Read(net.velmevel.proto.MsgRebindAccountReq obj, ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch( num ) {
                case 1:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new net.velmevel.proto.MsgRebindAccountReq(), source);
                    { System.String val = source.ReadString();
                    if (val is object) obj.authProvider = val;}
                    obj.authProviderSpecified = true;
                    continue;
                case 2:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new net.velmevel.proto.MsgRebindAccountReq(), source);
                    { System.String val = source.ReadString();
                    if (val is object) obj.authData = val;}
                    // authData gets its own flag, so receiving it says nothing about authProvider
                    // or snsId.
                    obj.authDataSpecified = true;
                    continue;
                case 3:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new net.velmevel.proto.MsgRebindAccountReq(), source);
                    { System.String val = source.ReadString();
                    if (val is object) obj.snsId = val;}
                    obj.snsIdSpecified = true;
                    continue;
				default:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new net.velmevel.proto.MsgRebindAccountReq(), source);
                    source.AppendExtensionData(obj);
					continue;
            }
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new net.velmevel.proto.MsgRebindAccountReq(), source);
        return obj;
    }

    /// <summary>
    /// An empty but non-null code still counts as set and is written as the two bytes 0x0A 0x00.
    /// This is a different encoding from leaving the field out.
    /// </summary>
    private static void Write(net.velmevel.proto.MsgRecoverAccountReq obj, ProtoBuf.ProtoWriter dest) {
        if (obj.GetType() != typeof(net.velmevel.proto.MsgRecoverAccountReq)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(net.velmevel.proto.MsgRecoverAccountReq), obj.GetType());
        // write fields
        if (obj.codeSpecified) { var val = obj.code; if (val is object) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(val, dest); } }
        // extension data
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reading 0x0A 0x00 marks codeSpecified true, so a received empty code stays distinct from a
    /// code that was never sent.
    /// </summary>
    private static net.velmevel.proto.MsgRecoverAccountReq Read(net.velmevel.proto.MsgRecoverAccountReq obj, ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch( num ) {
                case 1:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new net.velmevel.proto.MsgRecoverAccountReq(), source);
                    { System.String val = source.ReadString();
                    if (val is object) obj.code = val;}
                    obj.codeSpecified = true;
                    continue;
				default:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new net.velmevel.proto.MsgRecoverAccountReq(), source);
                    source.AppendExtensionData(obj);
					continue;
            }
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new net.velmevel.proto.MsgRecoverAccountReq(), source);
        return obj;
    }

    /// <summary>
    /// userId goes out as field 1 only when userIdSpecified is true and userId is non-null.
    /// Otherwise only extension data is written.
    /// </summary>
    private static void Write(net.velmevel.proto.MsgRemoveFriendReq obj, ProtoBuf.ProtoWriter dest) {
        if (obj.GetType() != typeof(net.velmevel.proto.MsgRemoveFriendReq)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(net.velmevel.proto.MsgRemoveFriendReq), obj.GetType());
        // write fields
        if (obj.userIdSpecified) { var val = obj.userId; if (val is object) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(val, dest); } }
        // extension data
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// A stream carrying only unknown fields yields an object with userIdSpecified false and those
    /// fields kept in extension data, so Write emits them again.
    /// </summary>
    private static net.velmevel.proto.MsgRemoveFriendReq Read(net.velmevel.proto.MsgRemoveFriendReq obj, ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch( num ) {
                case 1:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new net.velmevel.proto.MsgRemoveFriendReq(), source);
                    { System.String val = source.ReadString();
                    if (val is object) obj.userId = val;}
                    obj.userIdSpecified = true;
                    continue;
				default:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new net.velmevel.proto.MsgRemoveFriendReq(), source);
                    source.AppendExtensionData(obj);
					continue;
            }
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new net.velmevel.proto.MsgRemoveFriendReq(), source);
        return obj;
    }

    /// <summary>
    /// searchString is sent as field 1 under the same flag-and-null test. An empty search string
    /// that is flagged as set is still written, as 0x0A 0x00.
    /// </summary>
    private static void Write(net.velmevel.proto.MsgSearchFriendReq obj, ProtoBuf.ProtoWriter dest) {
        if (obj.GetType() != typeof(net.velmevel.proto.MsgSearchFriendReq)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(net.velmevel.proto.MsgSearchFriendReq), obj.GetType());
        // write fields
        if (obj.searchStringSpecified) { var val = obj.searchString; if (val is object) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(val, dest); } }
        // extension data
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// A repeated field 1 replaces the earlier search string, so only the last one received is
    /// kept.
    /// </summary>
    private static net.velmevel.proto.MsgSearchFriendReq Read(net.velmevel.proto.MsgSearchFriendReq obj, ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch( num ) {
                case 1:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new net.velmevel.proto.MsgSearchFriendReq(), source);
                    { System.String val = source.ReadString();
                    if (val is object) obj.searchString = val;}
                    obj.searchStringSpecified = true;
                    continue;
				default:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new net.velmevel.proto.MsgSearchFriendReq(), source);
                    source.AppendExtensionData(obj);
					continue;
            }
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new net.velmevel.proto.MsgSearchFriendReq(), source);
        return obj;
    }

    /// <summary>
    /// Each FriendInfo is written as its own field 1 entry, with its own header and length prefix,
    /// not as one packed block. Three friends produce three sub-items tagged 0x0A, in list order. A
    /// null list writes nothing, and so does an empty list.
    /// </summary>
    private static void Write(net.velmevel.proto.MsgSearchFriendRsp obj, ProtoBuf.ProtoWriter dest) {
        if (obj.GetType() != typeof(net.velmevel.proto.MsgSearchFriendRsp)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(net.velmevel.proto.MsgSearchFriendRsp), obj.GetType());
        // write fields
        { var val = obj.friends; if (val is object) { foreach (var tmp in val) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(tmp, dest); Write(tmp, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest);} }}
        // extension data
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Fields other than 1 go to extension data, and the friend entries are gathered into a list by
    /// the repeated-field loop in case 1.
    /// </summary>
    private static net.velmevel.proto.MsgSearchFriendRsp Read(net.velmevel.proto.MsgSearchFriendRsp obj, ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch( num ) {
                case 1:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new net.velmevel.proto.MsgSearchFriendRsp(), source);
                    { var val = obj.friends;
                    if (val == null) val = new System.Collections.Generic.List<net.velmevel.proto.FriendInfo>();
                    // The field number is remembered so the loop below keeps consuming entries
                    // only while the next header repeats it.
                    int fieldNumber = source.FieldNumber;
                    // The first pass reads the entry whose header the outer loop already consumed.
                    // TryReadFieldHeader then consumes the next header only if it is field 1
                    // again, so a run of consecutive friends is handled in one visit here and any
                    // other header is left for ReadFieldHeader.
                    do {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        // Each entry starts from a fresh FriendInfo. The cast on null selects the
                        // FriendInfo overload of Read, which a bare null could not pick out.
                        net.velmevel.proto.FriendInfo item = Read((net.velmevel.proto.FriendInfo) null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        // Entries are appended to val in wire order, one per sub-item read.
                        val.Add(item);
                    } while (source.TryReadFieldHeader(fieldNumber));}
                    continue;
				default:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new net.velmevel.proto.MsgSearchFriendRsp(), source);
                    source.AppendExtensionData(obj);
					continue;
            }
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new net.velmevel.proto.MsgSearchFriendRsp(), source);
        return obj;
    }

    /// <summary>
    /// serverId is written as field 1 under its flag. With no flag set, the output is only the
    /// extension data.
    /// </summary>
    private static void Write(net.velmevel.proto.MsgSessionCreatePlayerReq obj, ProtoBuf.ProtoWriter dest) {
        if (obj.GetType() != typeof(net.velmevel.proto.MsgSessionCreatePlayerReq)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(net.velmevel.proto.MsgSessionCreatePlayerReq), obj.GetType());
        // write fields
        if (obj.serverIdSpecified) { var val = obj.serverId; if (val is object) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(val, dest); } }
        // extension data
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// A received serverId sets serverIdSpecified, and a repeated field 1 keeps the last value.
    /// </summary>
    private static net.velmevel.proto.MsgSessionCreatePlayerReq Read(net.velmevel.proto.MsgSessionCreatePlayerReq obj, ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch( num ) {
                case 1:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new net.velmevel.proto.MsgSessionCreatePlayerReq(), source);
                    { System.String val = source.ReadString();
                    if (val is object) obj.serverId = val;}
                    obj.serverIdSpecified = true;
                    continue;
				default:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new net.velmevel.proto.MsgSessionCreatePlayerReq(), source);
                    source.AppendExtensionData(obj);
					continue;
            }
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new net.velmevel.proto.MsgSessionCreatePlayerReq(), source);
        return obj;
    }

    /// <summary>
    /// playerId is written as field 1 with header byte 0x0A when playerIdSpecified is true and the
    /// string is non-null.
    /// </summary>
    private static void Write(net.velmevel.proto.MsgSessionCreatePlayerRsp obj, ProtoBuf.ProtoWriter dest) {
        if (obj.GetType() != typeof(net.velmevel.proto.MsgSessionCreatePlayerRsp)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(net.velmevel.proto.MsgSessionCreatePlayerRsp), obj.GetType());
        // write fields
        if (obj.playerIdSpecified) { var val = obj.playerId; if (val is object) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(val, dest); } }
        // extension data
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// A later playerId overwrites an earlier one, and unknown fields are kept for re-sending.
    /// </summary>
    private static net.velmevel.proto.MsgSessionCreatePlayerRsp Read(net.velmevel.proto.MsgSessionCreatePlayerRsp obj, ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch( num ) {
                case 1:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new net.velmevel.proto.MsgSessionCreatePlayerRsp(), source);
                    { System.String val = source.ReadString();
                    if (val is object) obj.playerId = val;}
                    obj.playerIdSpecified = true;
                    continue;
				default:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new net.velmevel.proto.MsgSessionCreatePlayerRsp(), source);
                    source.AppendExtensionData(obj);
					continue;
            }
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new net.velmevel.proto.MsgSessionCreatePlayerRsp(), source);
        return obj;
    }

    /// <summary>
    /// The message declares no fields, so its whole encoding is whatever extension data it holds.
    /// An instance with none encodes to zero bytes.
    /// </summary>
    private static void Write(net.velmevel.proto.MsgSessionCreateServerReq obj, ProtoBuf.ProtoWriter dest) {
        if (obj.GetType() != typeof(net.velmevel.proto.MsgSessionCreateServerReq)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(net.velmevel.proto.MsgSessionCreateServerReq), obj.GetType());
        // extension data
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// The switch has only a default branch, so every field number lands in extension data. An
    /// empty stream yields a fresh instance.
    /// </summary>
    private static net.velmevel.proto.MsgSessionCreateServerReq Read(net.velmevel.proto.MsgSessionCreateServerReq obj, ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch( num ) {
				default:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new net.velmevel.proto.MsgSessionCreateServerReq(), source);
                    source.AppendExtensionData(obj);
					continue;
            }
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new net.velmevel.proto.MsgSessionCreateServerReq(), source);
        return obj;
    }

    /// <summary>
    /// Writes three strings as fields 1 to 3 and serverPort as field 4, in that order.
    /// </summary>
    private static void Write(net.velmevel.proto.MsgSessionCreateServerRsp obj, ProtoBuf.ProtoWriter dest) {
        if (obj.GetType() != typeof(net.velmevel.proto.MsgSessionCreateServerRsp)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(net.velmevel.proto.MsgSessionCreateServerRsp), obj.GetType());
        // write fields
        if (obj.serverIdSpecified) { var val = obj.serverId; if (val is object) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(val, dest); } }
        if (obj.serverNameSpecified) { var val = obj.serverName; if (val is object) { ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(val, dest); } }
        if (obj.serverAddressSpecified) { var val = obj.serverAddress; if (val is object) { ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(val, dest); } }
        // serverPort is a value type, so only its flag decides whether it is written, and a set
        // port of 0 still goes out. For port 8080 the output is 0x20 (field 4, varint) followed by
        // 0x90 0x3F. A negative port takes ten bytes under the protobuf int32 varint encoding.
        if (obj.serverPortSpecified) { var val = obj.serverPort; ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteInt32(val, dest); }
        // extension data
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Fields 1 to 4 may come in any order, and each sets only its own flag, so a reply carrying
    /// just the port leaves the three string flags as they were.
    /// </summary>
    private static net.velmevel.proto.MsgSessionCreateServerRsp Read(net.velmevel.proto.MsgSessionCreateServerRsp obj, ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch( num ) {
                case 1:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new net.velmevel.proto.MsgSessionCreateServerRsp(), source);
                    { System.String val = source.ReadString();
                    if (val is object) obj.serverId = val;}
                    obj.serverIdSpecified = true;
                    continue;
                case 2:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new net.velmevel.proto.MsgSessionCreateServerRsp(), source);
                    { System.String val = source.ReadString();
                    if (val is object) obj.serverName = val;}
                    obj.serverNameSpecified = true;
                    continue;
                case 3:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new net.velmevel.proto.MsgSessionCreateServerRsp(), source);
                    { System.String val = source.ReadString();
                    if (val is object) obj.serverAddress = val;}
                    obj.serverAddressSpecified = true;
                    continue;
                case 4:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new net.velmevel.proto.MsgSessionCreateServerRsp(), source);
                    // The varint is decoded straight into the int property. There is no null case,
                    // and a repeated field 4 leaves the last value.
                    obj.serverPort = source.ReadInt32();
                    obj.serverPortSpecified = true;
                    continue;
				default:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new net.velmevel.proto.MsgSessionCreateServerRsp(), source);
                    source.AppendExtensionData(obj);
					continue;
            }
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new net.velmevel.proto.MsgSessionCreateServerRsp(), source);
        return obj;
    }

    /// <summary>
    /// serverId is the only known field, written as field 1 when flagged and non-null.
    /// </summary>
    private static void Write(net.velmevel.proto.MsgSessionQueryServerReq obj, ProtoBuf.ProtoWriter dest) {
        if (obj.GetType() != typeof(net.velmevel.proto.MsgSessionQueryServerReq)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(net.velmevel.proto.MsgSessionQueryServerReq), obj.GetType());
        // write fields
        if (obj.serverIdSpecified) { var val = obj.serverId; if (val is object) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(val, dest); } }
        // extension data
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// A received serverId sets serverIdSpecified, and every other field number is kept as
    /// extension data on the returned instance.
    /// </summary>
    private static net.velmevel.proto.MsgSessionQueryServerReq Read(net.velmevel.proto.MsgSessionQueryServerReq obj, ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch( num ) {
                case 1:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new net.velmevel.proto.MsgSessionQueryServerReq(), source);
                    { System.String val = source.ReadString();
                    if (val is object) obj.serverId = val;}
                    obj.serverIdSpecified = true;
                    continue;
				default:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new net.velmevel.proto.MsgSessionQueryServerReq(), source);
                    source.AppendExtensionData(obj);
					continue;
            }
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new net.velmevel.proto.MsgSessionQueryServerReq(), source);
        return obj;
    }
}
