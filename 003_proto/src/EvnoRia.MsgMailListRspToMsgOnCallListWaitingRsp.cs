/*
 * Converts several mail, mastery, mini-game, premium-shop and on-call waiting-list messages to and
 * from the protobuf wire format, using protobuf-net's ProtoReader and ProtoWriter inside the
 * partial EvnoRia type model. Each Write overload first rejects derived types. It then emits the
 * known fields in ascending field-number order, hands nested messages to the matching overload
 * between StartSubItem and EndSubItem, and finally appends any extension data. Each Read overload
 * loops over field headers until none remain, creating the instance lazily if none was passed in.
 * It stores known fields and keeps unknown ones as extension data, so a Read followed by a Write
 * carries them through.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
    public sealed partial class EvnoRia : global::ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Reads a MsgMailListRsp until ReadFieldHeader returns zero at the end of the message or
        /// sub-item. A non-null instance passed in is filled in place. Otherwise one is created on
        /// the first field or after the loop, so even an empty input returns a usable object rather
        /// than null.
        /// </summary>
        private static net.velmevel.proto.MsgMailListRsp Read(net.velmevel.proto.MsgMailListRsp instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            // ReadFieldHeader decodes the next tag and returns its field number. For example, a
            // tag byte of 10, that is (1 << 3) | 2, gives field 1 with the length-delimited wire
            // type that the case below expects.
            while ((num = source.ReadFieldHeader()) > 0)
                switch (num)
                {
                    case 1:
                        // Instance creation appears in every branch because any field may be the
                        // first one read. NoteObject registers the newly built object with the
                        // reader before its contents are filled.
                        if (instance == null)
                        {
                            object obj;
                            global::ProtoBuf.ProtoReader.NoteObject(
                            obj = (instance = new net.velmevel.proto.MsgMailListRsp()), source);
                        }
                        List<net.velmevel.proto.Mail> mails =
                        instance.mails;
                        if (mails == null)
                            mails = new List<net.velmevel.proto.Mail>();
                        // Keeping the current field number lets the inner loop consume consecutive
                        // entries of this repeated field directly, without a round trip through
                        // the outer switch.
                        int fieldNumber = source.FieldNumber;
                        // TryReadFieldHeader consumes the next tag only when it carries the same
                        // field number. Any other tag is left for the outer ReadFieldHeader, so
                        // field 1 entries that are interleaved with other fields still arrive
                        // through this case later.
                        do
                        {
                            // Each mail is a length-prefixed nested message. StartSubItem confines
                            // the reader to that length, and EndSubItem must be called with the
                            // same token before the next entry so that reading resumes at the
                            // right place in the outer message.
                            global::ProtoBuf.SubItemToken subItemToken =
                            global::ProtoBuf.ProtoReader.StartSubItem(source);
                            // Passing null makes the Mail overload create a fresh object for every
                            // entry instead of merging successive entries into one.
                            net.velmevel.proto.Mail mail = Read((net.velmevel.proto.Mail)null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
                            mails.Add(mail);
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                        continue;
                    default:
                        if (instance == null)
                        {
                            object obj;
                            global::ProtoBuf.ProtoReader.NoteObject(
                            obj = (instance = new net.velmevel.proto.MsgMailListRsp()), source);
                        }
                        // Every field number other than 1 is saved on the instance as extension
                        // data rather than skipped, so a later Write can emit it again after the
                        // known fields.
                        source.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
                        continue;
                }
            // Reached only when the input held no fields at all and the caller supplied no
            // instance; the result is then a default MsgMailListRsp.
            if (instance == null)
            {
                object obj;
                global::ProtoBuf.ProtoReader.NoteObject(
                obj = (instance = new net.velmevel.proto.MsgMailListRsp()), source);
            }
            return instance;
        }
        /// <summary>
        /// Writes mailId as field 1 and op as field 2. Both are always emitted as varints, even
        /// when their values are zero or the enum default, since neither has a Specified flag or a
        /// null check.
        /// </summary>
        private static void Write(net.velmevel.proto.MsgMailOpReq instance,
        global::ProtoBuf.ProtoWriter dest)
        {
            // Only the exact MsgMailOpReq type is accepted. An instance of any derived type makes
            // ThrowUnexpectedSubtype throw before any byte is written.
            if ((object)instance.GetType() != (object)typeof(net.velmevel.proto.MsgMailOpReq))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(net.velmevel.proto.MsgMailOpReq),
                ((object)instance).GetType());
            int mailId = instance.mailId;
            // The header for field 1 with the varint wire type is the single byte 8, that is (1 <<
            // 3) | 0, followed by the int32 value. For example, a mailId of 300 becomes the two
            // bytes 0xAC 0x02.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(mailId, dest);
            net.velmevel.proto.MailOp op1 = instance.op;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            // The enum is mapped to its wire number explicitly: Read becomes 0, Attachment 1 and
            // Delete 2. Any other value, such as an integer 5 cast to MailOp, reaches
            // ThrowEnumException, but only after the field 2 header has already been written to
            // dest.
            switch (op1)
            {
                    case net.velmevel.proto.MailOp.Read:
                    global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                    break;
                    case net.velmevel.proto.MailOp.Attachment:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                    break;
                    case net.velmevel.proto.MailOp.Delete:
                    global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                    break;
                    default:
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, (object)op1);
                    break;
            }
            // Unknown fields captured by an earlier Read are written after the known ones, so they
            // pass through a read and write cycle unchanged.
            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, dest);
        }
        /// <summary>
        /// Mirrors the Write above. Field 1 sets mailId, field 2 sets op, and anything else goes to
        /// extension data. A field that is absent from the input leaves the current value of that
        /// member untouched, which matters when an existing instance is passed in.
        /// </summary>
        private static net.velmevel.proto.MsgMailOpReq Read(net.velmevel.proto.MsgMailOpReq instance,
        global::ProtoBuf.ProtoReader source)
        {
            // op lives outside the loop and starts at the enum default. Each occurrence of field 2
            // overwrites it before it is copied to the instance.
            net.velmevel.proto.MailOp op = default(net.velmevel.proto.MailOp);
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
                switch (num)
                {
                    case 1:
                        if (instance == null)
                        {
                            object obj;
                            global::ProtoBuf.ProtoReader.NoteObject(
                            obj = (instance = new net.velmevel.proto.MsgMailOpReq()), source);
                        }
                        // A repeated field 1 simply overwrites mailId, so the last occurrence in
                        // the input wins.
                        instance.mailId = source.ReadInt32();
                        continue;
                        case 2:
                        if (instance == null)
                        {
                            object obj;
                            global::ProtoBuf.ProtoReader.NoteObject(
                            obj = (instance = new net.velmevel.proto.MsgMailOpReq()), source);
                        }
                        int value = source.ReadInt32();
                        // Decoding is the reverse of the Write mapping: 0 gives Read, 1 gives
                        // Attachment and 2 gives Delete. Any other number, for example 7, goes to
                        // ThrowEnumException together with the MailOp type instead of being
                        // stored.
                        switch (value)
                        {
                                case 0:
                                op = net.velmevel.proto.MailOp.Read;
                                break;
                                case 1:
                                op = net.velmevel.proto.MailOp.Attachment;
                                break;
                                case 2:
                                op = net.velmevel.proto.MailOp.Delete;
                                break;
                                default:
                                source.ThrowEnumException(typeof(net.velmevel.proto.MailOp), value);
                                break;
                        }
                        instance.op = op;
                        continue;
                    default:
                        if (instance == null)
                        {
                            object obj;
                            global::ProtoBuf.ProtoReader.NoteObject(
                            obj = (instance = new net.velmevel.proto.MsgMailOpReq()), source);
                        }
                        // Field numbers other than 1 and 2 are kept as extension data on the
                        // instance.
                        source.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
                        continue;
                }
            if (instance == null)
            {
                object obj;
                global::ProtoBuf.ProtoReader.NoteObject(
                obj = (instance = new net.velmevel.proto.MsgMailOpReq()), source);
            }
            return instance;
        }
        /// <summary>
        /// Writes fields 1 and 2 with the same layout and enum mapping as MsgMailOpReq. It then
        /// adds thing as an optional nested message in field 3, which is left out entirely when
        /// thing is null.
        /// </summary>
        private static void Write(net.velmevel.proto.MsgMailOpRsp instance,
        global::ProtoBuf.ProtoWriter dest)
        {
            if ((object)instance.GetType() != (object)typeof(net.velmevel.proto.MsgMailOpRsp))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(net.velmevel.proto.MsgMailOpRsp),
                ((object)instance).GetType());
            int mailId = instance.mailId;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(mailId, dest);
            net.velmevel.proto.MailOp op1 = instance.op;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            // An op outside Read, Attachment and Delete ends in ThrowEnumException after the field
            // 2 header has been written, just as for the request.
            switch (op1)
            {
                    case net.velmevel.proto.MailOp.Read:
                    global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                    break;
                    case net.velmevel.proto.MailOp.Attachment:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                    break;
                    case net.velmevel.proto.MailOp.Delete:
                    global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                    break;
                    default:
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, (object)op1);
                    break;
            }
            net.velmevel.proto.GameThingInfo gameThingInfo = instance.thing;
            if (gameThingInfo != null)
            {
                // Field 3 uses the length-delimited wire type. Its header byte is 26, that is (3
                // << 3) | 2, followed by the byte length of the nested GameThingInfo and then its
                // body.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String,
                dest);
                // StartSubItem and EndSubItem must bracket the nested Write with the same token,
                // so the writer can supply the length prefix for the bytes written in between.
                global::ProtoBuf.SubItemToken token =
                global::ProtoBuf.ProtoWriter.StartSubItem((object)gameThingInfo, dest);
                Write(gameThingInfo, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, dest);
        }
        /// <summary>
        /// Reads fields 1 and 2 exactly as the request reader does. Field 3 is decoded through the
        /// GameThingInfo overload, and any other field is saved as extension data.
        /// </summary>
        private static net.velmevel.proto.MsgMailOpRsp Read(net.velmevel.proto.MsgMailOpRsp instance,
        global::ProtoBuf.ProtoReader source)
        {
            net.velmevel.proto.MailOp op = default(net.velmevel.proto.MailOp);
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
                switch (num)
                {
                    case 1:
                        if (instance == null)
                        {
                            object obj;
                            global::ProtoBuf.ProtoReader.NoteObject(
                            obj = (instance = new net.velmevel.proto.MsgMailOpRsp()), source);
                        }
                        instance.mailId = source.ReadInt32();
                        continue;
                        case 2:
                        if (instance == null)
                        {
                            object obj;
                            global::ProtoBuf.ProtoReader.NoteObject(
                            obj = (instance = new net.velmevel.proto.MsgMailOpRsp()), source);
                        }
                        int value = source.ReadInt32();
                        switch (value)
                        {
                                case 0:
                                op = net.velmevel.proto.MailOp.Read;
                                break;
                                case 1:
                                op = net.velmevel.proto.MailOp.Attachment;
                                break;
                                case 2:
                                op = net.velmevel.proto.MailOp.Delete;
                                break;
                                default:
                                // Wire values other than 0, 1 and 2 raise ThrowEnumException
                                // rather than being assigned to op.
                                source.ThrowEnumException(typeof(net.velmevel.proto.MailOp), value);
                                break;
                        }
                        instance.op = op;
                        continue;
                        case 3:
                        if (instance == null)
                        {
                            object obj;
                            global::ProtoBuf.ProtoReader.NoteObject(
                            obj = (instance = new net.velmevel.proto.MsgMailOpRsp()), source);
                        }
                        // The current thing is passed to the nested Read, so a second field 3 in
                        // the input is merged into the same GameThingInfo instead of replacing it.
                        // When thing is still null, the nested Read creates a new object.
                        net.velmevel.proto.GameThingInfo gameThingInfo1 =
                        instance.thing;
                        global::ProtoBuf.SubItemToken token =
                        global::ProtoBuf.ProtoReader.StartSubItem(source);
                        net.velmevel.proto.GameThingInfo gameThingInfo2 =
                        Read(gameThingInfo1, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        // Only a non-null result is stored; otherwise thing keeps its previous
                        // value.
                        if (gameThingInfo2 != null)
                        {
                            instance.thing = gameThingInfo2;
                            continue;
                        }
                        continue;
                    default:
                        if (instance == null)
                        {
                            object obj;
                            global::ProtoBuf.ProtoReader.NoteObject(
                            obj = (instance = new net.velmevel.proto.MsgMailOpRsp()), source);
                        }
                        source.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
                        continue;
                }
            if (instance == null)
            {
                object obj;
                global::ProtoBuf.ProtoReader.NoteObject(
                obj = (instance = new net.velmevel.proto.MsgMailOpRsp()), source);
            }
            return instance;
        }
        /// <summary>
        /// Writes toUserId, title and text as string fields 1 to 3, each only when non-null. A null
        /// member and an absent field therefore look the same on the wire, while an empty string is
        /// still sent as a field with zero length.
        /// </summary>
        private static void Write(net.velmevel.proto.MsgMailSendReq instance,
        global::ProtoBuf.ProtoWriter dest)
        {
            if ((object)instance.GetType() != (object)typeof(net.velmevel.proto.MsgMailSendReq))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(net.velmevel.proto.MsgMailSendReq),
                ((object)instance).GetType());
            // The header byte for field 1 as a string is 10, that is (1 << 3) | 2, followed by the
            // UTF-8 byte length and then the bytes.
            if (instance.toUserId != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String,
                dest);
                global::ProtoBuf.ProtoWriter.WriteString(instance.toUserId, dest);
            }
            if (instance.title != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String,
                dest);
                global::ProtoBuf.ProtoWriter.WriteString(instance.title, dest);
            }
            if (instance.text != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String,
                dest);
                global::ProtoBuf.ProtoWriter.WriteString(instance.text, dest);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, dest);
        }
        /// <summary>
        /// Reads the three string fields of MsgMailSendReq into the matching members and keeps any
        /// other field number as extension data.
        /// </summary>
        private static net.velmevel.proto.MsgMailSendReq Read(net.velmevel.proto.MsgMailSendReq instance,
        global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
                switch (num)
                {
                    case 1:
                        if (instance == null)
                        {
                            object obj;
                            global::ProtoBuf.ProtoReader.NoteObject(
                            obj = (instance = new net.velmevel.proto.MsgMailSendReq()), source);
                        }
                        // The null check keeps toUserId's current value if ReadString yields null.
                        // If field 1 occurs twice, the later value replaces the earlier one.
                        string str1 = source.ReadString();
                        if (str1 != null)
                        {
                            instance.toUserId = str1;
                            continue;
                        }
                        continue;
                        case 2:
                        if (instance == null)
                        {
                            object obj;
                            global::ProtoBuf.ProtoReader.NoteObject(
                            obj = (instance = new net.velmevel.proto.MsgMailSendReq()), source);
                        }
                        // The same rule applies to title: a non-null result overwrites the member
                        // and the last occurrence wins.
                        string str2 = source.ReadString();
                        if (str2 != null)
                        {
                            instance.title = str2;
                            continue;
                        }
                        continue;
                        case 3:
                        if (instance == null)
                        {
                            object obj;
                            global::ProtoBuf.ProtoReader.NoteObject(
                            obj = (instance = new net.velmevel.proto.MsgMailSendReq()), source);
                        }
                        // text follows the same pattern as the other two strings.
                        string str3 = source.ReadString();
                        if (str3 != null)
                        {
                            instance.text = str3;
                            continue;
                        }
                        continue;
                    default:
                        if (instance == null)
                        {
                            object obj;
                            global::ProtoBuf.ProtoReader.NoteObject(
                            obj = (instance = new net.velmevel.proto.MsgMailSendReq()), source);
                        }
                        source.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
                        continue;
                }
            if (instance == null)
            {
                object obj;
                global::ProtoBuf.ProtoReader.NoteObject(
                obj = (instance = new net.velmevel.proto.MsgMailSendReq()), source);
            }
            return instance;
        }
        /// <summary>
        /// Writes mastery as nested message field 1 when it is non-null. Otherwise only extension
        /// data is emitted, and an instance with neither produces an empty body.
        /// </summary>
        private static void Write(net.velmevel.proto.MsgMasteryUpdateRsp instance,
        global::ProtoBuf.ProtoWriter dest)
        {
            if ((object)instance.GetType() != (object)typeof(net.velmevel.proto.MsgMasteryUpdateRsp))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(net.velmevel.proto.MsgMasteryUpdateRsp),
                ((object)instance).GetType());
            net.velmevel.proto.MemMastery memMastery = instance.mastery;
            if (memMastery != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String,
                dest);
                global::ProtoBuf.SubItemToken token =
                global::ProtoBuf.ProtoWriter.StartSubItem((object)memMastery, dest);
                Write(memMastery, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, dest);
        }
        /// <summary>
        /// Reads the nested MemMastery from field 1 and stores everything else as extension data.
        /// </summary>
        private static net.velmevel.proto.MsgMasteryUpdateRsp Read(net.velmevel.proto.MsgMasteryUpdateRsp instance,
        global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
                switch (num)
                {
                    case 1:
                        if (instance == null)
                        {
                            object obj;
                            global::ProtoBuf.ProtoReader.NoteObject(
                            obj = (instance = new net.velmevel.proto.MsgMasteryUpdateRsp()), source);
                        }
                        // The existing mastery is handed to the nested Read, so repeated field 1
                        // entries merge into one MemMastery object rather than replacing it.
                        net.velmevel.proto.MemMastery memMastery1 =
                        instance.mastery;
                        global::ProtoBuf.SubItemToken token =
                        global::ProtoBuf.ProtoReader.StartSubItem(source);
                        net.velmevel.proto.MemMastery memMastery2 =
                        Read(memMastery1, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        // A null result leaves the current mastery in place.
                        if (memMastery2 != null)
                        {
                            instance.mastery = memMastery2;
                            continue;
                        }
                        continue;
                    default:
                        if (instance == null)
                        {
                            object obj;
                            global::ProtoBuf.ProtoReader.NoteObject(
                            obj = (instance = new net.velmevel.proto.MsgMasteryUpdateRsp()), source);
                        }
                        source.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
                        continue;
                }
            if (instance == null)
            {
                object obj;
                global::ProtoBuf.ProtoReader.NoteObject(
                obj = (instance = new net.velmevel.proto.MsgMasteryUpdateRsp()), source);
            }
            return instance;
        }
        /// <summary>
        /// The message has no known fields, so only extension data from an earlier Read is written.
        /// A freshly constructed instance therefore serializes to zero bytes.
        /// </summary>
        private static void Write(net.velmevel.proto.MsgMiniGameListReq instance,
        global::ProtoBuf.ProtoWriter dest)
        {
            if ((object)instance.GetType() != (object)typeof(net.velmevel.proto.MsgMiniGameListReq))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(net.velmevel.proto.MsgMiniGameListReq),
                ((object)instance).GetType());
            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, dest);
        }
        /// <summary>
        /// Every field number is unknown to this message, so each field read is appended to
        /// extension data and no switch on the number is needed.
        /// </summary>
        private static net.velmevel.proto.MsgMiniGameListReq Read(net.velmevel.proto.MsgMiniGameListReq instance,
        global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                // The instance is created before the first field is stored, because
                // AppendExtensionData needs a target object.
                if (instance == null)
                {
                    object obj;
                    global::ProtoBuf.ProtoReader.NoteObject(
                    obj = (instance = new net.velmevel.proto.MsgMiniGameListReq()), source);
                }
                source.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
            }
            if (instance == null)
            {
                object obj;
                global::ProtoBuf.ProtoReader.NoteObject(
                obj = (instance = new net.velmevel.proto.MsgMiniGameListReq()), source);
            }
            return instance;
        }
        /// <summary>
        /// Writes every element of miniGamePlays as a separate field 1 entry, then nextChangeTime
        /// as field 2 when flagged, then extension data.
        /// </summary>
        private static void Write(net.velmevel.proto.MsgMiniGameListRsp instance,
        global::ProtoBuf.ProtoWriter dest)
        {
            if ((object)instance.GetType() != (object)typeof(net.velmevel.proto.MsgMiniGameListRsp))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(net.velmevel.proto.MsgMiniGameListRsp),
                ((object)instance).GetType());
            List<net.velmevel.proto.MemMiniGamePlay> miniGamePlays = instance.miniGamePlays;
            if (miniGamePlays != null)
            {
                // Each element becomes its own tag-plus-length record, so a list of three plays
                // produces three field 1 entries in list order. A null list writes nothing, and an
                // empty list also writes nothing, so the two cannot be told apart on the wire.
                foreach (net.velmevel.proto.MemMiniGamePlay current in miniGamePlays)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String,
                    dest);
                    global::ProtoBuf.SubItemToken subItemToken =
                    global::ProtoBuf.ProtoWriter.StartSubItem((object)current, dest);
                    Write(current, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(subItemToken, dest);
                }
            }
            // nextChangeTime is written only when nextChangeTimeSpecified is true. This lets a
            // time of zero be sent explicitly while an unset time is omitted.
            if (instance.nextChangeTimeSpecified)
            {
                long changeTime = instance.nextChangeTime;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant,
                dest);
                // WriteInt64 uses varint encoding, so any value of 128 or more takes more than one
                // byte; for example, 1000 becomes 0xE8 0x07.
                global::ProtoBuf.ProtoWriter.WriteInt64(changeTime, dest);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, dest);
        }
        /// <summary>
        /// Reads repeated field 1 into MemMiniGamePlay objects, reads field 2 as the 64-bit change
        /// time, and keeps other fields as extension data.
        /// </summary>
        private static net.velmevel.proto.MsgMiniGameListRsp Read(net.velmevel.proto.MsgMiniGameListRsp instance,
        global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
                switch (num)
                {
                    case 1:
                        if (instance == null)
                        {
                            object obj;
                            global::ProtoBuf.ProtoReader.NoteObject(
                            obj = (instance = new net.velmevel.proto.MsgMiniGameListRsp()), source);
                        }
                        List<net.velmevel.proto.MemMiniGamePlay> miniGamePlays =
                        instance.miniGamePlays;
                        if (miniGamePlays == null)
                            miniGamePlays = new List<net.velmevel.proto.MemMiniGamePlay>();
                        // Consecutive field 1 entries are consumed in the inner loop, and each
                        // entry is decoded into a new MemMiniGamePlay because null is passed as
                        // the instance.
                        int fieldNumber = source.FieldNumber;
                        do
                        {
                            // Each play is bounded by its own sub-item token, and EndSubItem must
                            // run before TryReadFieldHeader looks for the next entry.
                            global::ProtoBuf.SubItemToken subItemToken =
                            global::ProtoBuf.ProtoReader.StartSubItem(source);
                            net.velmevel.proto.MemMiniGamePlay miniGamePlay =
                            Read((net.velmevel.proto.MemMiniGamePlay)null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
                            miniGamePlays.Add(miniGamePlay);
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                        continue;
                        case 2:
                        if (instance == null)
                        {
                            object obj;
                            global::ProtoBuf.ProtoReader.NoteObject(
                            obj = (instance = new net.velmevel.proto.MsgMiniGameListRsp()), source);
                        }
                        // Setting the Specified flag together with the value means that a message
                        // which is read and then written again keeps field 2 present, even when
                        // the time is zero.
                        instance.nextChangeTime = source.ReadInt64();
                        instance.nextChangeTimeSpecified = true;
                        continue;
                    default:
                        if (instance == null)
                        {
                            object obj;
                            global::ProtoBuf.ProtoReader.NoteObject(
                            obj = (instance = new net.velmevel.proto.MsgMiniGameListRsp()), source);
                        }
                        source.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
                        continue;
                }
            if (instance == null)
            {
                object obj;
                global::ProtoBuf.ProtoReader.NoteObject(
                obj = (instance = new net.velmevel.proto.MsgMiniGameListRsp()), source);
            }
            return instance;
        }
        /// <summary>
        /// Writes seven optional fields in number order. Each string needs both its Specified flag
        /// and a non-null value, while the int cost needs only its flag.
        /// </summary>
        private static void Write(net.velmevel.proto.MsgNewPremiumShopConfirmReq instance,
        global::ProtoBuf.ProtoWriter dest)
        {
            if ((object)instance.GetType() !=
            (object)typeof(net.velmevel.proto.MsgNewPremiumShopConfirmReq))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(net.velmevel.proto.MsgNewPremiumShopConfirmReq),
                ((object)instance).GetType());
            // When transactionIdSpecified is true but transactionId is null, nothing is written
            // for field 1, so the flag alone does not guarantee the field is present.
            if (instance.transactionIdSpecified)
            {
                string transactionId = instance.transactionId;
                if (transactionId != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String,
                    dest);
                    global::ProtoBuf.ProtoWriter.WriteString(transactionId, dest);
                }
            }
            if (instance.storeIdSpecified)
            {
                string storeId = instance.storeId;
                if (storeId != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String,
                    dest);
                    global::ProtoBuf.ProtoWriter.WriteString(storeId, dest);
                }
            }
            // Field 3 is emitted with header byte 26, that is (3 << 3) | 2, followed by the length
            // of receipt and its bytes.
            if (instance.receiptSpecified)
            {
                string receipt = instance.receipt;
                if (receipt != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String,
                    dest);
                    global::ProtoBuf.ProtoWriter.WriteString(receipt, dest);
                }
            }
            if (instance.isoCurrencyCodeSpecified)
            {
                string currencyCode = instance.isoCurrencyCode;
                if (currencyCode != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String,
                    dest);
                    global::ProtoBuf.ProtoWriter.WriteString(currencyCode, dest);
                }
            }
            // storeProductId and signature follow the same two checks as the earlier strings,
            // using field numbers 5 and 6.
            if (instance.storeProductIdSpecified)
            {
                string productId = instance.storeProductId;
                if (productId != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String,
                    dest);
                    global::ProtoBuf.ProtoWriter.WriteString(productId, dest);
                }
            }
            if (instance.signatureSpecified)
            {
                string signature = instance.signature;
                if (signature != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String,
                    dest);
                    global::ProtoBuf.ProtoWriter.WriteString(signature, dest);
                }
            }
            // cost is a varint field 7 with header byte 56, that is (7 << 3) | 0. It is written
            // whenever costSpecified is true, including when the value is 0 or negative.
            if (instance.costSpecified)
            {
                int cost = instance.cost;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant,
                dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(cost, dest);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, dest);
        }
        /// <summary>
        /// Reads the seven fields of MsgNewPremiumShopConfirmReq. For each known field it both
        /// stores the value and sets its Specified flag, so the flags record which fields were
        /// present in the input.
        /// </summary>
        private static net.velmevel.proto.MsgNewPremiumShopConfirmReq Read(net.velmevel.proto.MsgNewPremiumShopConfirmReq instance,
        global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
                switch (num)
                {
                    case 1:
                        if (instance == null)
                        {
                            object obj;
                            global::ProtoBuf.ProtoReader.NoteObject(
                            obj = (instance = new net.velmevel.proto.MsgNewPremiumShopConfirmReq()), source);
                        }
                        // The Specified flag is set whenever field 1 is present, whether or not
                        // ReadString produced a non-null value for transactionId.
                        string str1 = source.ReadString();
                        if (str1 != null)
                            instance.transactionId = str1;
                        instance.transactionIdSpecified = true;
                        continue;
                        case 2:
                        if (instance == null)
                        {
                            object obj;
                            global::ProtoBuf.ProtoReader.NoteObject(
                            obj = (instance = new net.velmevel.proto.MsgNewPremiumShopConfirmReq()), source);
                        }
                        string str2 = source.ReadString();
                        if (str2 != null)
                            instance.storeId = str2;
                        instance.storeIdSpecified = true;
                        continue;
                        case 3:
                        if (instance == null)
                        {
                            object obj;
                            global::ProtoBuf.ProtoReader.NoteObject(
                            obj = (instance = new net.velmevel.proto.MsgNewPremiumShopConfirmReq()), source);
                        }
                        // receipt and the other string fields repeat this pattern; if a field
                        // appears twice, the later value replaces the earlier one and the flag
                        // stays true.
                        string str3 = source.ReadString();
                        if (str3 != null)
                            instance.receipt = str3;
                        instance.receiptSpecified = true;
                        continue;
                        case 4:
                        if (instance == null)
                        {
                            object obj;
                            global::ProtoBuf.ProtoReader.NoteObject(
                            obj = (instance = new net.velmevel.proto.MsgNewPremiumShopConfirmReq()), source);
                        }
                        string str4 = source.ReadString();
                        if (str4 != null)
                            instance.isoCurrencyCode = str4;
                        instance.isoCurrencyCodeSpecified = true;
                        continue;
                        case 5:
                        if (instance == null)
                        {
                            object obj;
                            global::ProtoBuf.ProtoReader.NoteObject(
                            obj = (instance = new net.velmevel.proto.MsgNewPremiumShopConfirmReq()), source);
                        }
                        string str5 = source.ReadString();
                        if (str5 != null)
                            instance.storeProductId = str5;
                        instance.storeProductIdSpecified = true;
                        continue;
                        case 6:
                        if (instance == null)
                        {
                            object obj;
                            global::ProtoBuf.ProtoReader.NoteObject(
                            obj = (instance = new net.velmevel.proto.MsgNewPremiumShopConfirmReq()), source);
                        }
                        string str6 = source.ReadString();
                        if (str6 != null)
                            instance.signature = str6;
                        instance.signatureSpecified = true;
                        continue;
                        case 7:
                        if (instance == null)
                        {
                            object obj;
                            global::ProtoBuf.ProtoReader.NoteObject(
                            obj = (instance = new net.velmevel.proto.MsgNewPremiumShopConfirmReq()), source);
                        }
                        // cost is read as a signed 32-bit varint, and costSpecified is set so a
                        // later Write emits it again even when it is zero.
                        instance.cost = source.ReadInt32();
                        instance.costSpecified = true;
                        continue;
                    default:
                        if (instance == null)
                        {
                            object obj;
                            global::ProtoBuf.ProtoReader.NoteObject(
                            obj = (instance = new net.velmevel.proto.MsgNewPremiumShopConfirmReq()), source);
                        }
                        // Field numbers above 7 or other unknown numbers are preserved as
                        // extension data.
                        source.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
                        continue;
                }
            if (instance == null)
            {
                object obj;
                global::ProtoBuf.ProtoReader.NoteObject(
                obj = (instance = new net.velmevel.proto.MsgNewPremiumShopConfirmReq()), source);
            }
            return instance;
        }
        /// <summary>
        /// Writes count as varint field 1 only when countSpecified is true, then any extension
        /// data.
        /// </summary>
        private static void Write(net.velmevel.proto.MsgOnCallListWaitingReq instance,
        global::ProtoBuf.ProtoWriter dest)
        {
            if ((object)instance.GetType() != (object)typeof(net.velmevel.proto.MsgOnCallListWaitingReq))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(net.velmevel.proto.MsgOnCallListWaitingReq),
                ((object)instance).GetType());
            if (instance.countSpecified)
            {
                int count = instance.count;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant,
                dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(count, dest);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, dest);
        }
        /// <summary>
        /// Reads field 1 into count and marks it specified; any other field is kept as extension
        /// data.
        /// </summary>
        private static net.velmevel.proto.MsgOnCallListWaitingReq Read(net.velmevel.proto.MsgOnCallListWaitingReq instance,
        global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
                switch (num)
                {
                    case 1:
                        if (instance == null)
                        {
                            object obj;
                            global::ProtoBuf.ProtoReader.NoteObject(
                            obj = (instance = new net.velmevel.proto.MsgOnCallListWaitingReq()), source);
                        }
                        instance.count = source.ReadInt32();
                        // Without this flag, a count read from the input would be dropped by the
                        // next Write, whose field 1 output depends only on countSpecified.
                        instance.countSpecified = true;
                        continue;
                    default:
                        if (instance == null)
                        {
                            object obj;
                            global::ProtoBuf.ProtoReader.NoteObject(
                            obj = (instance = new net.velmevel.proto.MsgOnCallListWaitingReq()), source);
                        }
                        source.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
                        continue;
                }
            if (instance == null)
            {
                object obj;
                global::ProtoBuf.ProtoReader.NoteObject(
                obj = (instance = new net.velmevel.proto.MsgOnCallListWaitingReq()), source);
            }
            return instance;
        }
        /// <summary>
        /// Writes each entry of players as a nested field 1 message, in list order, followed by
        /// extension data. A null list emits no field 1 entries.
        /// </summary>
        private static void Write(net.velmevel.proto.MsgOnCallListWaitingRsp instance,
        global::ProtoBuf.ProtoWriter dest)
        {
            if ((object)instance.GetType() != (object)typeof(net.velmevel.proto.MsgOnCallListWaitingRsp))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(net.velmevel.proto.MsgOnCallListWaitingRsp),
                ((object)instance).GetType());
            List<net.velmevel.proto.MemOnCallServicePlayerInfo> players = instance.players;
            if (players != null)
            {
                // Each player is written between its own StartSubItem and EndSubItem pair so that
                // it receives its own length prefix.
                foreach (net.velmevel.proto.MemOnCallServicePlayerInfo current in players)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String,
                    dest);
                    global::ProtoBuf.SubItemToken subItemToken =
                    global::ProtoBuf.ProtoWriter.StartSubItem((object)current, dest);
                    Write(current, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(subItemToken, dest);
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, dest);
        }
        /// <summary>
        /// Reads repeated field 1 into MemOnCallServicePlayerInfo objects and keeps all other field
        /// numbers as extension data.
        /// </summary>
        private static net.velmevel.proto.MsgOnCallListWaitingRsp Read(net.velmevel.proto.MsgOnCallListWaitingRsp instance,
        global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
                switch (num)
                {
                    case 1:
                        if (instance == null)
                        {
                            object obj;
                            global::ProtoBuf.ProtoReader.NoteObject(
                            obj = (instance = new net.velmevel.proto.MsgOnCallListWaitingRsp()), source);
                        }
                        List<net.velmevel.proto.MemOnCallServicePlayerInfo> players =
                        instance.players;
                        if (players == null)
                            players = new List<net.velmevel.proto.MemOnCallServicePlayerInfo>();
                        // Consecutive field 1 entries are consumed in the inner loop below. An
                        // entry that appears after some other field comes back through this case
                        // on a later pass of the outer loop.
                        int fieldNumber = source.FieldNumber;
                        do
                        {
                            global::ProtoBuf.SubItemToken subItemToken =
                            global::ProtoBuf.ProtoReader.StartSubItem(source);
                            // null is passed so every entry is decoded into a fresh
                            // MemOnCallServicePlayerInfo rather than merged into an earlier one.
                            net.velmevel.proto.MemOnCallServicePlayerInfo player =
                            Read((net.velmevel.proto.MemOnCallServicePlayerInfo)null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
                            players.Add(player);
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                        continue;
                    default:
                        if (instance == null)
                        {
                            object obj;
                            global::ProtoBuf.ProtoReader.NoteObject(
                            obj = (instance = new net.velmevel.proto.MsgOnCallListWaitingRsp()), source);
                        }
                        source.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
                        continue;
                }
            // Reached only when the input held no fields and no instance was supplied, giving a
            // default MsgOnCallListWaitingRsp.
            if (instance == null)
            {
                object obj;
                global::ProtoBuf.ProtoReader.NoteObject(
                obj = (instance = new net.velmevel.proto.MsgOnCallListWaitingRsp()), source);
            }
            return instance;
        }
    }
