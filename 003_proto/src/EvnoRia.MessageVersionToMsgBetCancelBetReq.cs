/*
 * Protocol Buffers serialization for a set of message classes, written as hand-coded static
 * Write/Read pairs on a protobuf-net TypeModel subclass. Each Write first checks that the object
 * is exactly the expected class. It then emits the populated fields in field-number order and
 * finishes by writing back any unknown fields kept from an earlier read. Each Read loops over
 * field headers until the current message or sub-message ends, merging values into the instance
 * passed in or into one it creates on the first field. Nested FriendInfo values are framed with
 * StartSubItem/EndSubItem, and enum fields go through explicit switch tables in both directions.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class EvnoRia : TypeModel
{
    /// <summary>
    /// Emits MessageVersion fields 1 to 4, all as length-delimited strings. Field 1 depends only on
    /// being non-null, while fields 2 to 4 also need their Specified flag set.
    /// </summary>
    private static void Write(net.velmevel.proto.MessageVersion instance, ProtoWriter dest)
    {
        // The field layout below fits only this exact class, so an instance of a subclass is
        // rejected here. Without the check, any members the subclass adds would be silently
        // dropped from the output.
        if ((object) instance.GetType() != typeof (net.velmevel.proto.MessageVersion))
            TypeModel.ThrowUnexpectedSubtype(typeof (net.velmevel.proto.MessageVersion), instance.GetType());
        // version has no Specified flag, so any non-null value is written. An empty string is
        // still non-null and goes out as a field with a zero-length payload.
        string version = instance.version;
        if (version != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            ProtoWriter.WriteString(version, dest);
        }
        // Optional fields are written only when the flag is true and the value is non-null. If the
        // flag is set but the string is null, nothing is written for field 2.
        if (instance.linkSpecified)
        {
            string link = instance.link;
            if (link != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                ProtoWriter.WriteString(link, dest);
            }
        }
        if (instance.versionMinSpecified)
        {
            string versionMin = instance.versionMin;
            if (versionMin != null)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                ProtoWriter.WriteString(versionMin, dest);
            }
        }
        if (instance.versionMaxSpecified)
        {
            string versionMax = instance.versionMax;
            if (versionMax != null)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
                ProtoWriter.WriteString(versionMax, dest);
            }
        }
        // Writes out any fields that Read did not recognise and stored on the instance. Because of
        // this, a decode followed by an encode keeps data from newer senders instead of losing it.
        ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
    }

    /// <summary>
    /// Decodes a MessageVersion. If instance is non-null, the decoded fields are merged into it and
    /// a field that appears twice keeps its last value. If instance is null, a new object is made
    /// when the first field header is seen.
    /// </summary>
    private static net.velmevel.proto.MessageVersion Read(
        net.velmevel.proto.MessageVersion instance,
        ProtoReader source)
    {
        int num;
        // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
        // loop. Any positive number is the field number that selects a case.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    // The object is created lazily and registered with the reader through
                    // NoteObject before any field is assigned. This same block is repeated in
                    // every case so that whichever field comes first creates the object.
                    if (instance == null)
                    {
                        net.velmevel.proto.MessageVersion messageVersion = new net.velmevel.proto.MessageVersion();
                        ProtoReader.NoteObject(messageVersion, source);
                        instance = messageVersion;
                    }
                    // If ReadString returns null, the existing version value is left unchanged.
                    string version = source.ReadString();
                    if (version != null)
                    {
                        instance.version = version;
                        continue;
                    }
                    continue;
                case 2:
                    if (instance == null)
                    {
                        net.velmevel.proto.MessageVersion messageVersion = new net.velmevel.proto.MessageVersion();
                        ProtoReader.NoteObject(messageVersion, source);
                        instance = messageVersion;
                    }
                    // The Specified flag is set even when the string read back is null. That marks
                    // the field as present although link keeps its previous value.
                    string str1 = source.ReadString();
                    if (str1 != null)
                        instance.link = str1;
                    instance.linkSpecified = true;
                    continue;
                case 3:
                    if (instance == null)
                    {
                        net.velmevel.proto.MessageVersion messageVersion = new net.velmevel.proto.MessageVersion();
                        ProtoReader.NoteObject(messageVersion, source);
                        instance = messageVersion;
                    }
                    // Field 3 follows the same pattern as field 2: versionMinSpecified becomes
                    // true whenever the field appears on the wire.
                    string str2 = source.ReadString();
                    if (str2 != null)
                        instance.versionMin = str2;
                    instance.versionMinSpecified = true;
                    continue;
                case 4:
                    if (instance == null)
                    {
                        net.velmevel.proto.MessageVersion messageVersion = new net.velmevel.proto.MessageVersion();
                        ProtoReader.NoteObject(messageVersion, source);
                        instance = messageVersion;
                    }
                    string str3 = source.ReadString();
                    if (str3 != null)
                        instance.versionMax = str3;
                    instance.versionMaxSpecified = true;
                    continue;
                // Any field number other than 1 to 4 is copied as raw data into the instance's
                // extension storage. Write later re-emits it through AppendExtensionData.
                default:
                    if (instance == null)
                    {
                        net.velmevel.proto.MessageVersion messageVersion = new net.velmevel.proto.MessageVersion();
                        ProtoReader.NoteObject(messageVersion, source);
                        instance = messageVersion;
                    }
                    source.AppendExtensionData((IExtensible) instance);
                    continue;
            }
        }
        // Runs when the input held no fields at all, for example a zero-length payload. The caller
        // still gets a new default object, never null.
        if (instance == null)
        {
            net.velmevel.proto.MessageVersion messageVersion = new net.velmevel.proto.MessageVersion();
            ProtoReader.NoteObject(messageVersion, source);
            instance = messageVersion;
        }
        return instance;
    }

    /// <summary>
    /// MsgApplyFriendListReq declares no serialized fields, so the only output is any extension
    /// data kept from an earlier read.
    /// </summary>
    private static void Write(net.velmevel.proto.MsgApplyFriendListReq instance, ProtoWriter dest)
    {
        if ((object) instance.GetType() != typeof (net.velmevel.proto.MsgApplyFriendListReq))
            TypeModel.ThrowUnexpectedSubtype(typeof (net.velmevel.proto.MsgApplyFriendListReq), instance.GetType());
        ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
    }

    private static net.velmevel.proto.MsgApplyFriendListReq Read(
        net.velmevel.proto.MsgApplyFriendListReq instance,
        ProtoReader source)
    {
        // With no known fields, every header is treated as unknown and kept as extension data. A
        // message with no fields still produces a new instance through the block after the loop.
        while (source.ReadFieldHeader() > 0)
        {
            if (instance == null)
            {
                net.velmevel.proto.MsgApplyFriendListReq applyFriendListReq = new net.velmevel.proto.MsgApplyFriendListReq();
                ProtoReader.NoteObject(applyFriendListReq, source);
                instance = applyFriendListReq;
            }
            source.AppendExtensionData((IExtensible) instance);
        }
        if (instance == null)
        {
            net.velmevel.proto.MsgApplyFriendListReq applyFriendListReq = new net.velmevel.proto.MsgApplyFriendListReq();
            ProtoReader.NoteObject(applyFriendListReq, source);
            instance = applyFriendListReq;
        }
        return instance;
    }

    /// <summary>
    /// Writes the friends list as a repeated field 1. Each element gets its own header and
    /// length-delimited body, not a packed block. For example, three friends produce three field-1
    /// entries in list order.
    /// </summary>
    private static void Write(net.velmevel.proto.MsgApplyFriendListRsp instance, ProtoWriter dest)
    {
        if ((object) instance.GetType() != typeof (net.velmevel.proto.MsgApplyFriendListRsp))
            TypeModel.ThrowUnexpectedSubtype(typeof (net.velmevel.proto.MsgApplyFriendListRsp), instance.GetType());
        // A null list writes nothing for field 1. An empty list also writes nothing, because the
        // foreach body never runs.
        List<net.velmevel.proto.FriendInfo> friends = instance.friends;
        if (friends != null)
        {
            foreach (net.velmevel.proto.FriendInfo instance1 in friends)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                // StartSubItem opens a length-delimited frame, and the nested Write fills it.
                // EndSubItem then closes the frame using the same token, so each Start must be
                // paired with its End in this order.
                SubItemToken token = ProtoWriter.StartSubItem((object) instance1, dest);
                EvnoRia.Write(instance1, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
    }

    /// <summary>
    /// Decodes MsgApplyFriendListRsp. Consecutive field-1 entries are read as FriendInfo
    /// sub-messages, and every other field goes to extension storage.
    /// </summary>
    private static net.velmevel.proto.MsgApplyFriendListRsp Read(
        net.velmevel.proto.MsgApplyFriendListRsp instance,
        ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        net.velmevel.proto.MsgApplyFriendListRsp applyFriendListRsp = new net.velmevel.proto.MsgApplyFriendListRsp();
                        ProtoReader.NoteObject(applyFriendListRsp, source);
                        instance = applyFriendListRsp;
                    }
                    List<net.velmevel.proto.FriendInfo> friends = instance.friends;
                    if (friends == null)
                        friends = new List<net.velmevel.proto.FriendInfo>();
                    // The current field number is saved so that the loop below can recognise
                    // further entries with the same number.
                    int fieldNumber = source.FieldNumber;
                    // The header for the first element has already been read, so the body runs at
                    // least once. TryReadFieldHeader reads the next header only if it is field 1;
                    // otherwise it leaves the header for the outer loop. For example, with fields
                    // 1, 1, 5 the loop reads two FriendInfo values, and field 5 is then handled by
                    // the outer switch.
                    do
                    {
                        List<net.velmevel.proto.FriendInfo> friendInfoList = friends;
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        // Passing null makes the nested Read build a new FriendInfo for each
                        // element. It is read inside the frame opened by StartSubItem, and
                        // EndSubItem checks that the frame was fully consumed.
                        net.velmevel.proto.FriendInfo friendInfo = EvnoRia.Read((net.velmevel.proto.FriendInfo) null, source);
                        ProtoReader.EndSubItem(token, source);
                        friendInfoList.Add(friendInfo);
                    }
                    while (source.TryReadFieldHeader(fieldNumber));
                    continue;
                default:
                    if (instance == null)
                    {
                        net.velmevel.proto.MsgApplyFriendListRsp applyFriendListRsp = new net.velmevel.proto.MsgApplyFriendListRsp();
                        ProtoReader.NoteObject(applyFriendListRsp, source);
                        instance = applyFriendListRsp;
                    }
                    source.AppendExtensionData((IExtensible) instance);
                    continue;
            }
        }
        if (instance == null)
        {
            net.velmevel.proto.MsgApplyFriendListRsp applyFriendListRsp = new net.velmevel.proto.MsgApplyFriendListRsp();
            ProtoReader.NoteObject(applyFriendListRsp, source);
            instance = applyFriendListRsp;
        }
        return instance;
    }

    /// <summary>
    /// Writes MsgApplyFriendReplyReq: field 1 holds userId as a string and field 2 holds result as
    /// a boolean. Each field depends on its own Specified flag.
    /// </summary>
    private static void Write(net.velmevel.proto.MsgApplyFriendReplyReq instance, ProtoWriter dest)
    {
        if ((object) instance.GetType() != typeof (net.velmevel.proto.MsgApplyFriendReplyReq))
            TypeModel.ThrowUnexpectedSubtype(typeof (net.velmevel.proto.MsgApplyFriendReplyReq), instance.GetType());
        if (instance.userIdSpecified)
        {
            string userId = instance.userId;
            if (userId != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                ProtoWriter.WriteString(userId, dest);
            }
        }
        if (instance.resultSpecified)
        {
            bool result = instance.result;
            // A bool is sent as a varint with the value 0 or 1. Because of the flag, an explicit
            // false is still written when resultSpecified is true.
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(result, dest);
        }
        ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
    }

    /// <summary>
    /// Decodes MsgApplyFriendReplyReq, merging into instance when one is supplied.
    /// </summary>
    private static net.velmevel.proto.MsgApplyFriendReplyReq Read(
        net.velmevel.proto.MsgApplyFriendReplyReq instance,
        ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        net.velmevel.proto.MsgApplyFriendReplyReq applyFriendReplyReq = new net.velmevel.proto.MsgApplyFriendReplyReq();
                        ProtoReader.NoteObject(applyFriendReplyReq, source);
                        instance = applyFriendReplyReq;
                    }
                    // When the string is null, userId is left unchanged but userIdSpecified still
                    // becomes true.
                    string userId = source.ReadString();
                    if (userId != null)
                        instance.userId = userId;
                    instance.userIdSpecified = true;
                    continue;
                case 2:
                    if (instance == null)
                    {
                        net.velmevel.proto.MsgApplyFriendReplyReq applyFriendReplyReq = new net.velmevel.proto.MsgApplyFriendReplyReq();
                        ProtoReader.NoteObject(applyFriendReplyReq, source);
                        instance = applyFriendReplyReq;
                    }
                    // The boolean is assigned unconditionally, so a second field-2 entry in the
                    // same stream replaces the first.
                    bool flag = source.ReadBoolean();
                    instance.result = flag;
                    instance.resultSpecified = true;
                    continue;
                default:
                    if (instance == null)
                    {
                        net.velmevel.proto.MsgApplyFriendReplyReq applyFriendReplyReq = new net.velmevel.proto.MsgApplyFriendReplyReq();
                        ProtoReader.NoteObject(applyFriendReplyReq, source);
                        instance = applyFriendReplyReq;
                    }
                    source.AppendExtensionData((IExtensible) instance);
                    continue;
            }
        }
        if (instance == null)
        {
            net.velmevel.proto.MsgApplyFriendReplyReq applyFriendReplyReq = new net.velmevel.proto.MsgApplyFriendReplyReq();
            ProtoReader.NoteObject(applyFriendReplyReq, source);
            instance = applyFriendReplyReq;
        }
        return instance;
    }

    /// <summary>
    /// Writes MsgApplyFriendReplyRsp: field 1 holds a nested FriendInfo and field 2 holds an
    /// AddFriendStatus enum.
    /// </summary>
    private static void Write(net.velmevel.proto.MsgApplyFriendReplyRsp instance, ProtoWriter dest)
    {
        if ((object) instance.GetType() != typeof (net.velmevel.proto.MsgApplyFriendReplyRsp))
            TypeModel.ThrowUnexpectedSubtype(typeof (net.velmevel.proto.MsgApplyFriendReplyRsp), instance.GetType());
        // friendInfo has no Specified flag, so it is written whenever it is non-null, as a
        // length-delimited sub-message.
        net.velmevel.proto.FriendInfo friendInfo = instance.friendInfo;
        if (friendInfo != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem((object) friendInfo, dest);
            EvnoRia.Write(friendInfo, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        // Enum values are converted to wire integers through an explicit table instead of by
        // casting. A value that is not one of the eight listed members reaches the default case
        // and throws, so it is never written as a raw integer.
        if (instance.resultSpecified)
        {
            net.velmevel.proto.AddFriendStatus result = instance.result;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            switch (result)
            {
                // The mapping runs in member order from 0 to 7. For example, OPERATE_OWN_TOP_LIMIT
                // is written as the varint 3.
                case net.velmevel.proto.AddFriendStatus.OPERATE_AGREE:
                    ProtoWriter.WriteInt32(0, dest);
                    break;
                case net.velmevel.proto.AddFriendStatus.OPERATE_OFFLINE_USER:
                    ProtoWriter.WriteInt32(1, dest);
                    break;
                case net.velmevel.proto.AddFriendStatus.OPERATE_OPPOSITE_TOP_LIMIT:
                    ProtoWriter.WriteInt32(2, dest);
                    break;
                case net.velmevel.proto.AddFriendStatus.OPERATE_OWN_TOP_LIMIT:
                    ProtoWriter.WriteInt32(3, dest);
                    break;
                case net.velmevel.proto.AddFriendStatus.OPERATE_SWITCH_CLOSE:
                    ProtoWriter.WriteInt32(4, dest);
                    break;
                case net.velmevel.proto.AddFriendStatus.OPERATE_NOT_RECORD:
                    ProtoWriter.WriteInt32(5, dest);
                    break;
                case net.velmevel.proto.AddFriendStatus.OPERATE_RECORD_HAVE_BEEN_ACCEPT:
                    ProtoWriter.WriteInt32(6, dest);
                    break;
                case net.velmevel.proto.AddFriendStatus.OPERATE_RECORD_HAVE_BEEN_REJECT:
                    ProtoWriter.WriteInt32(7, dest);
                    break;
                default:
                    // ThrowEnumException reports an AddFriendStatus value with no wire mapping.
                    // Since the header for field 2 has already been written, the output is not
                    // usable once this throws.
                    ProtoWriter.ThrowEnumException(dest, (object) result);
                    break;
            }
        }
        ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
    }

    /// <summary>
    /// Decodes MsgApplyFriendReplyRsp. Field 1 is merged into any existing friendInfo, and field 2
    /// is converted from an integer back to AddFriendStatus.
    /// </summary>
    private static net.velmevel.proto.MsgApplyFriendReplyRsp Read(
        net.velmevel.proto.MsgApplyFriendReplyRsp instance,
        ProtoReader source)
    {
        // This local is declared once, outside the loop, and starts at the enum's default value.
        // Each field-2 entry overwrites it before it is copied into instance.result.
        net.velmevel.proto.AddFriendStatus addFriendStatus = new net.velmevel.proto.AddFriendStatus();
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        net.velmevel.proto.MsgApplyFriendReplyRsp applyFriendReplyRsp = new net.velmevel.proto.MsgApplyFriendReplyRsp();
                        ProtoReader.NoteObject(applyFriendReplyRsp, source);
                        instance = applyFriendReplyRsp;
                    }
                    // The current friendInfo is passed into the nested Read, so a second field-1
                    // entry merges into the object already present instead of replacing it.
                    net.velmevel.proto.FriendInfo instance1 = instance.friendInfo;
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    net.velmevel.proto.FriendInfo friendInfo = EvnoRia.Read(instance1, source);
                    ProtoReader.EndSubItem(token, source);
                    net.velmevel.proto.FriendInfo friendInfo1 = friendInfo;
                    // The result is stored only when it is non-null, so an existing friendInfo is
                    // never cleared by this case.
                    if (friendInfo1 != null)
                    {
                        instance.friendInfo = friendInfo1;
                        continue;
                    }
                    continue;
                case 2:
                    if (instance == null)
                    {
                        net.velmevel.proto.MsgApplyFriendReplyRsp applyFriendReplyRsp = new net.velmevel.proto.MsgApplyFriendReplyRsp();
                        ProtoReader.NoteObject(applyFriendReplyRsp, source);
                        instance = applyFriendReplyRsp;
                    }
                    // This is the reverse of the table in Write. For example, the varint 3 becomes
                    // OPERATE_OWN_TOP_LIMIT.
                    int resultValue = source.ReadInt32();
                    switch (resultValue)
                    {
                        case 0:
                            addFriendStatus = net.velmevel.proto.AddFriendStatus.OPERATE_AGREE;
                            break;
                        case 1:
                            addFriendStatus = net.velmevel.proto.AddFriendStatus.OPERATE_OFFLINE_USER;
                            break;
                        case 2:
                            addFriendStatus = net.velmevel.proto.AddFriendStatus.OPERATE_OPPOSITE_TOP_LIMIT;
                            break;
                        case 3:
                            addFriendStatus = net.velmevel.proto.AddFriendStatus.OPERATE_OWN_TOP_LIMIT;
                            break;
                        case 4:
                            addFriendStatus = net.velmevel.proto.AddFriendStatus.OPERATE_SWITCH_CLOSE;
                            break;
                        case 5:
                            addFriendStatus = net.velmevel.proto.AddFriendStatus.OPERATE_NOT_RECORD;
                            break;
                        case 6:
                            addFriendStatus = net.velmevel.proto.AddFriendStatus.OPERATE_RECORD_HAVE_BEEN_ACCEPT;
                            break;
                        case 7:
                            addFriendStatus = net.velmevel.proto.AddFriendStatus.OPERATE_RECORD_HAVE_BEEN_REJECT;
                            break;
                        default:
                            // Any integer outside 0 to 7 throws here, so instance.result is never
                            // given an unmapped value.
                            source.ThrowEnumException(typeof (net.velmevel.proto.AddFriendStatus), resultValue);
                            break;
                    }
                    // The converted value is copied from the local into the instance, and the
                    // field is marked present.
                    net.velmevel.proto.AddFriendStatus addFriendStatus1 = addFriendStatus;
                    instance.result = addFriendStatus1;
                    instance.resultSpecified = true;
                    continue;
                default:
                    if (instance == null)
                    {
                        net.velmevel.proto.MsgApplyFriendReplyRsp applyFriendReplyRsp = new net.velmevel.proto.MsgApplyFriendReplyRsp();
                        ProtoReader.NoteObject(applyFriendReplyRsp, source);
                        instance = applyFriendReplyRsp;
                    }
                    source.AppendExtensionData((IExtensible) instance);
                    continue;
            }
        }
        if (instance == null)
        {
            net.velmevel.proto.MsgApplyFriendReplyRsp applyFriendReplyRsp = new net.velmevel.proto.MsgApplyFriendReplyRsp();
            ProtoReader.NoteObject(applyFriendReplyRsp, source);
            instance = applyFriendReplyRsp;
        }
        return instance;
    }

    /// <summary>
    /// Writes MsgApplyFriendReq, which has a single optional string field 1 for userId.
    /// </summary>
    private static void Write(net.velmevel.proto.MsgApplyFriendReq instance, ProtoWriter dest)
    {
        if ((object) instance.GetType() != typeof (net.velmevel.proto.MsgApplyFriendReq))
            TypeModel.ThrowUnexpectedSubtype(typeof (net.velmevel.proto.MsgApplyFriendReq), instance.GetType());
        if (instance.userIdSpecified)
        {
            string userId = instance.userId;
            // A null userId writes nothing even when userIdSpecified is true.
            if (userId != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                ProtoWriter.WriteString(userId, dest);
            }
        }
        ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
    }

    /// <summary>
    /// Decodes MsgApplyFriendReq. Field 1 sets userId and its flag, and every other field goes to
    /// extension storage.
    /// </summary>
    private static net.velmevel.proto.MsgApplyFriendReq Read(
        net.velmevel.proto.MsgApplyFriendReq instance,
        ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        net.velmevel.proto.MsgApplyFriendReq applyFriendReq = new net.velmevel.proto.MsgApplyFriendReq();
                        ProtoReader.NoteObject(applyFriendReq, source);
                        instance = applyFriendReq;
                    }
                    string userId = source.ReadString();
                    if (userId != null)
                        instance.userId = userId;
                    instance.userIdSpecified = true;
                    continue;
                default:
                    if (instance == null)
                    {
                        net.velmevel.proto.MsgApplyFriendReq applyFriendReq = new net.velmevel.proto.MsgApplyFriendReq();
                        ProtoReader.NoteObject(applyFriendReq, source);
                        instance = applyFriendReq;
                    }
                    source.AppendExtensionData((IExtensible) instance);
                    continue;
            }
        }
        if (instance == null)
        {
            net.velmevel.proto.MsgApplyFriendReq applyFriendReq = new net.velmevel.proto.MsgApplyFriendReq();
            ProtoReader.NoteObject(applyFriendReq, source);
            instance = applyFriendReq;
        }
        return instance;
    }

    /// <summary>
    /// Writes MsgApplyFriendRsp with the same layout as MsgApplyFriendReplyRsp, except that field 1
    /// comes from the property named friend.
    /// </summary>
    private static void Write(net.velmevel.proto.MsgApplyFriendRsp instance, ProtoWriter dest)
    {
        if ((object) instance.GetType() != typeof (net.velmevel.proto.MsgApplyFriendRsp))
            TypeModel.ThrowUnexpectedSubtype(typeof (net.velmevel.proto.MsgApplyFriendRsp), instance.GetType());
        net.velmevel.proto.FriendInfo friend = instance.friend;
        if (friend != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem((object) friend, dest);
            EvnoRia.Write(friend, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        if (instance.resultSpecified)
        {
            // This uses the same AddFriendStatus table as the reply response, so both messages
            // agree on the wire values 0 to 7.
            net.velmevel.proto.AddFriendStatus result = instance.result;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            switch (result)
            {
                case net.velmevel.proto.AddFriendStatus.OPERATE_AGREE:
                    ProtoWriter.WriteInt32(0, dest);
                    break;
                case net.velmevel.proto.AddFriendStatus.OPERATE_OFFLINE_USER:
                    ProtoWriter.WriteInt32(1, dest);
                    break;
                case net.velmevel.proto.AddFriendStatus.OPERATE_OPPOSITE_TOP_LIMIT:
                    ProtoWriter.WriteInt32(2, dest);
                    break;
                case net.velmevel.proto.AddFriendStatus.OPERATE_OWN_TOP_LIMIT:
                    ProtoWriter.WriteInt32(3, dest);
                    break;
                case net.velmevel.proto.AddFriendStatus.OPERATE_SWITCH_CLOSE:
                    ProtoWriter.WriteInt32(4, dest);
                    break;
                case net.velmevel.proto.AddFriendStatus.OPERATE_NOT_RECORD:
                    ProtoWriter.WriteInt32(5, dest);
                    break;
                case net.velmevel.proto.AddFriendStatus.OPERATE_RECORD_HAVE_BEEN_ACCEPT:
                    ProtoWriter.WriteInt32(6, dest);
                    break;
                case net.velmevel.proto.AddFriendStatus.OPERATE_RECORD_HAVE_BEEN_REJECT:
                    ProtoWriter.WriteInt32(7, dest);
                    break;
                default:
                    ProtoWriter.ThrowEnumException(dest, (object) result);
                    break;
            }
        }
        ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
    }

    /// <summary>
    /// Decodes MsgApplyFriendRsp. A nested FriendInfo is merged into friend, and the status is
    /// mapped back from its integer.
    /// </summary>
    private static net.velmevel.proto.MsgApplyFriendRsp Read(
        net.velmevel.proto.MsgApplyFriendRsp instance,
        ProtoReader source)
    {
        net.velmevel.proto.AddFriendStatus addFriendStatus = new net.velmevel.proto.AddFriendStatus();
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        net.velmevel.proto.MsgApplyFriendRsp applyFriendRsp = new net.velmevel.proto.MsgApplyFriendRsp();
                        ProtoReader.NoteObject(applyFriendRsp, source);
                        instance = applyFriendRsp;
                    }
                    // Passing the existing friend lets repeated field-1 entries build up into one
                    // object instead of each replacing the last.
                    net.velmevel.proto.FriendInfo instance1 = instance.friend;
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    net.velmevel.proto.FriendInfo friendInfo = EvnoRia.Read(instance1, source);
                    ProtoReader.EndSubItem(token, source);
                    net.velmevel.proto.FriendInfo friendInfo1 = friendInfo;
                    if (friendInfo1 != null)
                    {
                        instance.friend = friendInfo1;
                        continue;
                    }
                    continue;
                case 2:
                    if (instance == null)
                    {
                        net.velmevel.proto.MsgApplyFriendRsp applyFriendRsp = new net.velmevel.proto.MsgApplyFriendRsp();
                        ProtoReader.NoteObject(applyFriendRsp, source);
                        instance = applyFriendRsp;
                    }
                    // Integers 0 to 7 map to the eight AddFriendStatus members in order. Anything
                    // else throws before instance.result is touched.
                    int resultValue = source.ReadInt32();
                    switch (resultValue)
                    {
                        case 0:
                            addFriendStatus = net.velmevel.proto.AddFriendStatus.OPERATE_AGREE;
                            break;
                        case 1:
                            addFriendStatus = net.velmevel.proto.AddFriendStatus.OPERATE_OFFLINE_USER;
                            break;
                        case 2:
                            addFriendStatus = net.velmevel.proto.AddFriendStatus.OPERATE_OPPOSITE_TOP_LIMIT;
                            break;
                        case 3:
                            addFriendStatus = net.velmevel.proto.AddFriendStatus.OPERATE_OWN_TOP_LIMIT;
                            break;
                        case 4:
                            addFriendStatus = net.velmevel.proto.AddFriendStatus.OPERATE_SWITCH_CLOSE;
                            break;
                        case 5:
                            addFriendStatus = net.velmevel.proto.AddFriendStatus.OPERATE_NOT_RECORD;
                            break;
                        case 6:
                            addFriendStatus = net.velmevel.proto.AddFriendStatus.OPERATE_RECORD_HAVE_BEEN_ACCEPT;
                            break;
                        case 7:
                            addFriendStatus = net.velmevel.proto.AddFriendStatus.OPERATE_RECORD_HAVE_BEEN_REJECT;
                            break;
                        default:
                            source.ThrowEnumException(typeof (net.velmevel.proto.AddFriendStatus), resultValue);
                            break;
                    }
                    net.velmevel.proto.AddFriendStatus addFriendStatus1 = addFriendStatus;
                    instance.result = addFriendStatus1;
                    instance.resultSpecified = true;
                    continue;
                default:
                    if (instance == null)
                    {
                        net.velmevel.proto.MsgApplyFriendRsp applyFriendRsp = new net.velmevel.proto.MsgApplyFriendRsp();
                        ProtoReader.NoteObject(applyFriendRsp, source);
                        instance = applyFriendRsp;
                    }
                    source.AppendExtensionData((IExtensible) instance);
                    continue;
            }
        }
        if (instance == null)
        {
            net.velmevel.proto.MsgApplyFriendRsp applyFriendRsp = new net.velmevel.proto.MsgApplyFriendRsp();
            ProtoReader.NoteObject(applyFriendRsp, source);
            instance = applyFriendRsp;
        }
        return instance;
    }

    /// <summary>
    /// Writes MsgBetAutoBetReq: field 1 holds userId as a string and field 2 holds amount as an
    /// int32.
    /// </summary>
    private static void Write(net.velmevel.proto.MsgBetAutoBetReq instance, ProtoWriter dest)
    {
        if ((object) instance.GetType() != typeof (net.velmevel.proto.MsgBetAutoBetReq))
            TypeModel.ThrowUnexpectedSubtype(typeof (net.velmevel.proto.MsgBetAutoBetReq), instance.GetType());
        if (instance.userIdSpecified)
        {
            string userId = instance.userId;
            if (userId != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                ProtoWriter.WriteString(userId, dest);
            }
        }
        if (instance.amountSpecified)
        {
            // amount is written as a plain int32 varint, not a zigzag-encoded value. Under
            // protobuf rules a negative amount therefore takes ten bytes on the wire, while 100
            // takes one byte.
            int amount = instance.amount;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(amount, dest);
        }
        ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
    }

    /// <summary>
    /// Decodes MsgBetAutoBetReq, merging into instance when one is supplied.
    /// </summary>
    private static net.velmevel.proto.MsgBetAutoBetReq Read(
        net.velmevel.proto.MsgBetAutoBetReq instance,
        ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        net.velmevel.proto.MsgBetAutoBetReq betAutoBetReq = new net.velmevel.proto.MsgBetAutoBetReq();
                        ProtoReader.NoteObject(betAutoBetReq, source);
                        instance = betAutoBetReq;
                    }
                    string userId = source.ReadString();
                    if (userId != null)
                        instance.userId = userId;
                    instance.userIdSpecified = true;
                    continue;
                case 2:
                    if (instance == null)
                    {
                        net.velmevel.proto.MsgBetAutoBetReq betAutoBetReq = new net.velmevel.proto.MsgBetAutoBetReq();
                        ProtoReader.NoteObject(betAutoBetReq, source);
                        instance = betAutoBetReq;
                    }
                    // The int is assigned directly, so the last field-2 entry in the stream
                    // decides amount.
                    int num1 = source.ReadInt32();
                    instance.amount = num1;
                    instance.amountSpecified = true;
                    continue;
                default:
                    if (instance == null)
                    {
                        net.velmevel.proto.MsgBetAutoBetReq betAutoBetReq = new net.velmevel.proto.MsgBetAutoBetReq();
                        ProtoReader.NoteObject(betAutoBetReq, source);
                        instance = betAutoBetReq;
                    }
                    source.AppendExtensionData((IExtensible) instance);
                    continue;
            }
        }
        if (instance == null)
        {
            net.velmevel.proto.MsgBetAutoBetReq betAutoBetReq = new net.velmevel.proto.MsgBetAutoBetReq();
            ProtoReader.NoteObject(betAutoBetReq, source);
            instance = betAutoBetReq;
        }
        return instance;
    }

    /// <summary>
    /// Writes MsgBetAutoBetRsp: field 1 is userId, field 2 is amount and field 3 is status. Each
    /// field is gated by its own Specified flag.
    /// </summary>
    private static void Write(net.velmevel.proto.MsgBetAutoBetRsp instance, ProtoWriter dest)
    {
        if ((object) instance.GetType() != typeof (net.velmevel.proto.MsgBetAutoBetRsp))
            TypeModel.ThrowUnexpectedSubtype(typeof (net.velmevel.proto.MsgBetAutoBetRsp), instance.GetType());
        if (instance.userIdSpecified)
        {
            string userId = instance.userId;
            if (userId != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                ProtoWriter.WriteString(userId, dest);
            }
        }
        if (instance.amountSpecified)
        {
            int amount = instance.amount;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(amount, dest);
        }
        if (instance.statusSpecified)
        {
            net.velmevel.proto.AutoBetStatus status = instance.status;
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            // AutoBetStatus has only two wire values. AUTO_BET_STATUS_ERROR is 0 and
            // AUTO_BET_STATUS_OK is 1, and any other value throws.
            switch (status)
            {
                case net.velmevel.proto.AutoBetStatus.AUTO_BET_STATUS_ERROR:
                    ProtoWriter.WriteInt32(0, dest);
                    break;
                case net.velmevel.proto.AutoBetStatus.AUTO_BET_STATUS_OK:
                    ProtoWriter.WriteInt32(1, dest);
                    break;
                default:
                    ProtoWriter.ThrowEnumException(dest, (object) status);
                    break;
            }
        }
        ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
    }

    /// <summary>
    /// Decodes MsgBetAutoBetRsp. The status integer is mapped back through the same two-entry table
    /// used by Write.
    /// </summary>
    private static net.velmevel.proto.MsgBetAutoBetRsp Read(
        net.velmevel.proto.MsgBetAutoBetRsp instance,
        ProtoReader source)
    {
        // This holds the converted status between the switch below and the assignment to
        // instance.status. It starts at the enum's default value.
        net.velmevel.proto.AutoBetStatus autoBetStatus = new net.velmevel.proto.AutoBetStatus();
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        net.velmevel.proto.MsgBetAutoBetRsp betAutoBetRsp = new net.velmevel.proto.MsgBetAutoBetRsp();
                        ProtoReader.NoteObject(betAutoBetRsp, source);
                        instance = betAutoBetRsp;
                    }
                    string userId = source.ReadString();
                    if (userId != null)
                        instance.userId = userId;
                    instance.userIdSpecified = true;
                    continue;
                case 2:
                    if (instance == null)
                    {
                        net.velmevel.proto.MsgBetAutoBetRsp betAutoBetRsp = new net.velmevel.proto.MsgBetAutoBetRsp();
                        ProtoReader.NoteObject(betAutoBetRsp, source);
                        instance = betAutoBetRsp;
                    }
                    int num1 = source.ReadInt32();
                    instance.amount = num1;
                    instance.amountSpecified = true;
                    continue;
                case 3:
                    if (instance == null)
                    {
                        net.velmevel.proto.MsgBetAutoBetRsp betAutoBetRsp = new net.velmevel.proto.MsgBetAutoBetRsp();
                        ProtoReader.NoteObject(betAutoBetRsp, source);
                        instance = betAutoBetRsp;
                    }
                    // A read value of 1 becomes AUTO_BET_STATUS_OK. A value such as 2 throws and
                    // leaves status and statusSpecified unchanged.
                    int statusValue = source.ReadInt32();
                    switch (statusValue)
                    {
                        case 0:
                            autoBetStatus = net.velmevel.proto.AutoBetStatus.AUTO_BET_STATUS_ERROR;
                            break;
                        case 1:
                            autoBetStatus = net.velmevel.proto.AutoBetStatus.AUTO_BET_STATUS_OK;
                            break;
                        default:
                            source.ThrowEnumException(typeof (net.velmevel.proto.AutoBetStatus), statusValue);
                            break;
                    }
                    net.velmevel.proto.AutoBetStatus autoBetStatus1 = autoBetStatus;
                    instance.status = autoBetStatus1;
                    instance.statusSpecified = true;
                    continue;
                default:
                    if (instance == null)
                    {
                        net.velmevel.proto.MsgBetAutoBetRsp betAutoBetRsp = new net.velmevel.proto.MsgBetAutoBetRsp();
                        ProtoReader.NoteObject(betAutoBetRsp, source);
                        instance = betAutoBetRsp;
                    }
                    source.AppendExtensionData((IExtensible) instance);
                    continue;
            }
        }
        if (instance == null)
        {
            net.velmevel.proto.MsgBetAutoBetRsp betAutoBetRsp = new net.velmevel.proto.MsgBetAutoBetRsp();
            ProtoReader.NoteObject(betAutoBetRsp, source);
            instance = betAutoBetRsp;
        }
        return instance;
    }

    /// <summary>
    /// Writes MsgBetCancelBetReq. Its only field is sessionId, written as string field 1 when the
    /// flag is set and the value is non-null.
    /// </summary>
    private static void Write(net.velmevel.proto.MsgBetCancelBetReq instance, ProtoWriter dest)
    {
        if ((object) instance.GetType() != typeof (net.velmevel.proto.MsgBetCancelBetReq))
            TypeModel.ThrowUnexpectedSubtype(typeof (net.velmevel.proto.MsgBetCancelBetReq), instance.GetType());
        if (instance.sessionIdSpecified)
        {
            string sessionId = instance.sessionId;
            if (sessionId != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                ProtoWriter.WriteString(sessionId, dest);
            }
        }
        // Unknown fields kept from an earlier decode are written after sessionId, following the
        // same rule as every other Write here.
        ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
    }
}
