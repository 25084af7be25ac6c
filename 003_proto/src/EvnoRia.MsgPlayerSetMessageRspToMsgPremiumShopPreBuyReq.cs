/*
 * Converts several player and premium-shop message classes to and from the protocol-buffers wire
 * format, using paired static Write and Read overloads picked by message type. Each Write emits a
 * field only when its Specified flag is set and its value is non-null, in ascending field-number
 * order, and then appends any unknown fields kept from an earlier read. Each Read loops over field
 * headers until the reader returns zero. It creates the message on the first field or at the end,
 * registers it with the reader, and stores unknown fields as extension data. The buy replies nest
 * a PremiumBuyInfo sub-message, handled by its own overloads between StartSubItem and EndSubItem.
 * Enum fields accept only their listed numbers and throw on any other.
 */
#pragma warning disable CS0105, CS0612, CS0618, CS1062, CS1570, CS1573, CS1574, CS1580, CS1581, CS1584, CS1591, CS1592, CS1658, CS8019, CS8981, IDE0005, IDE0079, IDE0161, IDE1006, RCS1036, RCS1037, RCS1057, RCS1085, RCS1192
    public sealed partial class EvnoRia : global::ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Fills instance, or a new MsgPlayerSetMessageRsp when instance is null, from the reader's
        /// current message and returns it. Field 1 is the message text and field 2 a
        /// MessageChangeStatus. If a field number appears twice, the later one overwrites the
        /// earlier, so the last value wins.
        /// </summary>
        private static net.velmevel.proto.MsgPlayerSetMessageRsp Read(net.velmevel.proto.MsgPlayerSetMessageRsp instance, global::ProtoBuf.ProtoReader source)
        {
            // Holds the mapped enum between the switch and the assignment. The default value is
            // never stored from an unknown number, because unknown numbers throw before reaching
            // the assignment.
            net.velmevel.proto.MessageChangeStatus value = default;
            int num;
            // ReadFieldHeader returns zero at the end of the message or sub-item, which ends the
            // loop. Each positive value is the field number of the next field.
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            // The instance is created only when the first field arrives.
                            // NoteObject registers it with the reader at once, so reference
                            // tracking knows the object before any of its content is read.
                            if (instance is null) { instance = new net.velmevel.proto.MsgPlayerSetMessageRsp(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                            var text = source.ReadString();
                            if (!ReferenceEquals(text, null))
                            {
                                instance.message = (text);
                            }

                            // The flag is set whenever field 1 appears, even when the text is null
                            // and message keeps its old value, so a later Write treats the field
                            // as present.
                            instance.messageSpecified = true;
                            break;
                        }

                    case 2:
                        {
                            if (instance is null) { instance = new net.velmevel.proto.MsgPlayerSetMessageRsp(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                            // Field 2 is a varint. A raw value of 3 maps to MessageChangeStatus 3,
                            // while 5 or any negative number falls to the default branch.
                            var raw = source.ReadInt32();
                            switch (raw)
                            {
                                case 0:
                                    value = (net.velmevel.proto.MessageChangeStatus)0;
                                    break;

                                case 1:
                                    value = (net.velmevel.proto.MessageChangeStatus)1;
                                    break;

                                case 2:
                                    value = (net.velmevel.proto.MessageChangeStatus)2;
                                    break;

                                case 3:
                                    value = (net.velmevel.proto.MessageChangeStatus)3;
                                    break;

                                case 4:
                                    value = (net.velmevel.proto.MessageChangeStatus)4;
                                    break;

                                default:
                                    // Only 0 through 4 are accepted. Any other number throws
                                    // through the reader instead of storing an undefined enum
                                    // value in status.
                                    source.ThrowEnumException(typeof(net.velmevel.proto.MessageChangeStatus), raw);
                                    break;
                            }

                            var status = value;
                            instance.status = (status);
                            instance.statusSpecified = true;
                            break;
                        }

                    default:
                        {
                            if (instance is null) { instance = new net.velmevel.proto.MsgPlayerSetMessageRsp(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                            // Unknown field numbers are kept as extension data on the instance, so
                            // writing the same object later emits them again rather than dropping
                            // them.
                            source.AppendExtensionData(instance);
                            break;
                        }
                }
            }

            // Reached when the message has no fields at all, for example a zero-length payload.
            // The loop never runs, yet the caller still gets a non-null, registered object.
            if (instance is null) { instance = new net.velmevel.proto.MsgPlayerSetMessageRsp(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
            return instance;
        }

        /// <summary>
        /// Writes a name-change request whose only known field is name, sent as length-prefixed
        /// string field 1.
        /// </summary>
        private static void Write(net.velmevel.proto.MsgPlayerSetNameReq instance, global::ProtoBuf.ProtoWriter dest)
        {
            // Only the exact type is accepted. An instance of a derived class throws through
            // ThrowUnexpectedSubtype instead of being written with this layout.
            if (((object)(instance)).GetType() != typeof(net.velmevel.proto.MsgPlayerSetNameReq)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(net.velmevel.proto.MsgPlayerSetNameReq), ((object)instance).GetType());
            // Both conditions are needed: with nameSpecified true but name null, nothing is
            // written for field 1, and a reader will see the field as absent.
            if (instance.nameSpecified)
            {
                var value = (string)(instance.name);
                if (!ReferenceEquals(value, null))
                {
                    // The header for field 1 with wire type String is the single byte 0x0A, which
                    // is (1 << 3) | 2. The length and UTF-8 bytes follow, so the name "abc"
                    // becomes 0A 03 61 62 63.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(value, dest);
                }
            }

            // Extension data is written last, so fields kept from an earlier Read come after the
            // known field in the output.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Mirrors the Write above. Field 1 fills name and sets nameSpecified, and every other
        /// field number is kept as extension data.
        /// </summary>
        private static net.velmevel.proto.MsgPlayerSetNameReq Read(net.velmevel.proto.MsgPlayerSetNameReq instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (instance is null) { instance = new net.velmevel.proto.MsgPlayerSetNameReq(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                            var text = source.ReadString();
                            if (!ReferenceEquals(text, null))
                            {
                                instance.name = (text);
                            }

                            // Because the flag travels with the name, reading a request and
                            // writing it back reproduces field 1 whenever it was present in the
                            // input.
                            instance.nameSpecified = true;
                            break;
                        }

                    default:
                        {
                            if (instance is null) { instance = new net.velmevel.proto.MsgPlayerSetNameReq(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                            source.AppendExtensionData(instance);
                            break;
                        }
                }
            }

            // An empty payload still produces a new, registered request object here, never null.
            if (instance is null) { instance = new net.velmevel.proto.MsgPlayerSetNameReq(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
            return instance;
        }

        /// <summary>
        /// Writes the name-change reply: name as string field 1 and a NameChangeStatus as varint
        /// field 2, each only when its Specified flag is set.
        /// </summary>
        private static void Write(net.velmevel.proto.MsgPlayerSetNameRsp instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (((object)(instance)).GetType() != typeof(net.velmevel.proto.MsgPlayerSetNameRsp)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(net.velmevel.proto.MsgPlayerSetNameRsp), ((object)instance).GetType());
            if (instance.nameSpecified)
            {
                var value = (string)(instance.name);
                if (!ReferenceEquals(value, null))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(value, dest);
                }
            }

            if (instance.statusSpecified)
            {
                var value = (net.velmevel.proto.NameChangeStatus)(instance.status);
                // The field 2 header byte is 0x10, which is (2 << 3) | 0. It is written before the
                // switch, so an unknown status throws after the header is already in the output.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                // Each known status is written as its own number from 0 through 7. For example,
                // status 6 produces the two bytes 10 06.
                switch (value)
                {
                    case (net.velmevel.proto.NameChangeStatus)0:
                        global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                        break;

                    case (net.velmevel.proto.NameChangeStatus)1:
                        global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                        break;

                    case (net.velmevel.proto.NameChangeStatus)2:
                        global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                        break;

                    case (net.velmevel.proto.NameChangeStatus)3:
                        global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                        break;

                    case (net.velmevel.proto.NameChangeStatus)4:
                        global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
                        break;

                    case (net.velmevel.proto.NameChangeStatus)5:
                        global::ProtoBuf.ProtoWriter.WriteInt32(5, dest);
                        break;

                    case (net.velmevel.proto.NameChangeStatus)6:
                        global::ProtoBuf.ProtoWriter.WriteInt32(6, dest);
                        break;

                    case (net.velmevel.proto.NameChangeStatus)7:
                        global::ProtoBuf.ProtoWriter.WriteInt32(7, dest);
                        break;

                    default:
                        // Any value outside 0 through 7, such as one cast from an arbitrary int,
                        // throws from the writer instead of being sent.
                        global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
                        break;
                }
            }

            // Unknown fields kept from a previous read follow the name and status.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Reads the name-change reply. Field 1 text goes into name, field 2 into status, and all
        /// other fields into extension data.
        /// </summary>
        private static net.velmevel.proto.MsgPlayerSetNameRsp Read(net.velmevel.proto.MsgPlayerSetNameRsp instance, global::ProtoBuf.ProtoReader source)
        {
            // Declared once outside the loop, so a second field 2 simply replaces the status
            // mapped from the first.
            net.velmevel.proto.NameChangeStatus value = default;
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (instance is null) { instance = new net.velmevel.proto.MsgPlayerSetNameRsp(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                            var text = source.ReadString();
                            if (!ReferenceEquals(text, null))
                            {
                                instance.name = (text);
                            }

                            instance.nameSpecified = true;
                            break;
                        }

                    case 2:
                        {
                            if (instance is null) { instance = new net.velmevel.proto.MsgPlayerSetNameRsp(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                            // The accepted range here is 0 through 7, wider than the 0 through 4
                            // of MessageChangeStatus. A raw 5 is valid for this reply but would
                            // throw in the message reply above.
                            var raw = source.ReadInt32();
                            switch (raw)
                            {
                                case 0:
                                    value = (net.velmevel.proto.NameChangeStatus)0;
                                    break;

                                case 1:
                                    value = (net.velmevel.proto.NameChangeStatus)1;
                                    break;

                                case 2:
                                    value = (net.velmevel.proto.NameChangeStatus)2;
                                    break;

                                case 3:
                                    value = (net.velmevel.proto.NameChangeStatus)3;
                                    break;

                                case 4:
                                    value = (net.velmevel.proto.NameChangeStatus)4;
                                    break;

                                case 5:
                                    value = (net.velmevel.proto.NameChangeStatus)5;
                                    break;

                                case 6:
                                    value = (net.velmevel.proto.NameChangeStatus)6;
                                    break;

                                case 7:
                                    value = (net.velmevel.proto.NameChangeStatus)7;
                                    break;

                                default:
                                    // Numbers outside 0 through 7 throw through the reader, so
                                    // after a successful read status never holds an unlisted
                                    // value.
                                    source.ThrowEnumException(typeof(net.velmevel.proto.NameChangeStatus), raw);
                                    break;
                            }

                            var status = value;
                            instance.status = (status);
                            instance.statusSpecified = true;
                            break;
                        }

                    default:
                        {
                            if (instance is null) { instance = new net.velmevel.proto.MsgPlayerSetNameRsp(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                            // Unrecognised fields are preserved on the reply for a later Write.
                            source.AppendExtensionData(instance);
                            break;
                        }
                }
            }

            // With no fields in the input, a fresh reply with both flags false is returned.
            if (instance is null) { instance = new net.velmevel.proto.MsgPlayerSetNameRsp(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
            return instance;
        }

        /// <summary>
        /// The request has no known fields, so writing it emits only stored extension data. A
        /// freshly built request produces an empty payload of zero bytes.
        /// </summary>
        private static void Write(net.velmevel.proto.MsgPlayerSoftCurrencyReq instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (((object)(instance)).GetType() != typeof(net.velmevel.proto.MsgPlayerSoftCurrencyReq)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(net.velmevel.proto.MsgPlayerSoftCurrencyReq), ((object)instance).GetType());
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// With no known fields, every field read lands in the default branch and becomes extension
        /// data. An empty payload yields a new, empty request.
        /// </summary>
        private static net.velmevel.proto.MsgPlayerSoftCurrencyReq Read(net.velmevel.proto.MsgPlayerSoftCurrencyReq instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    default:
                        {
                            if (instance is null) { instance = new net.velmevel.proto.MsgPlayerSoftCurrencyReq(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                            source.AppendExtensionData(instance);
                            break;
                        }
                }
            }

            if (instance is null) { instance = new net.velmevel.proto.MsgPlayerSoftCurrencyReq(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
            return instance;
        }

        /// <summary>
        /// Writes the soft-currency balance as varint int32 field 1, only when
        /// softCurrencySpecified is true.
        /// </summary>
        private static void Write(net.velmevel.proto.MsgPlayerSoftCurrencyRsp instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (((object)(instance)).GetType() != typeof(net.velmevel.proto.MsgPlayerSoftCurrencyRsp)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(net.velmevel.proto.MsgPlayerSoftCurrencyRsp), ((object)instance).GetType());
            if (instance.softCurrencySpecified)
            {
                var value = (int)(instance.softCurrency);
                // The header byte 0x08 is (1 << 3) | 0. A balance of 150 is then written as 96 01,
                // giving 08 96 01 in all. A negative balance takes the ten-byte varint form used
                // for int32.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
            }

            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Reads field 1 as an int32 balance and marks it specified. Zero is stored and flagged
        /// like any other number, so a balance of 0 is still distinct from an absent one.
        /// </summary>
        private static net.velmevel.proto.MsgPlayerSoftCurrencyRsp Read(net.velmevel.proto.MsgPlayerSoftCurrencyRsp instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (instance is null) { instance = new net.velmevel.proto.MsgPlayerSoftCurrencyRsp(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                            // ReadInt32 decodes the varint written above, so the bytes 96 01 after
                            // header 08 give back 150.
                            var number = source.ReadInt32();
                            instance.softCurrency = (number);
                            instance.softCurrencySpecified = true;
                            break;
                        }

                    default:
                        {
                            if (instance is null) { instance = new net.velmevel.proto.MsgPlayerSoftCurrencyRsp(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                            source.AppendExtensionData(instance);
                            break;
                        }
                }
            }

            if (instance is null) { instance = new net.velmevel.proto.MsgPlayerSoftCurrencyRsp(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
            return instance;
        }

        /// <summary>
        /// Writes id as string field 1 when idSpecified is set and id is non-null, followed by the
        /// stored extension data.
        /// </summary>
        private static void Write(net.velmevel.proto.MsgPreCalcResponse instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (((object)(instance)).GetType() != typeof(net.velmevel.proto.MsgPreCalcResponse)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(net.velmevel.proto.MsgPreCalcResponse), ((object)instance).GetType());
            if (instance.idSpecified)
            {
                var value = (string)(instance.id);
                if (!ReferenceEquals(value, null))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(value, dest);
                }
            }

            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Reads field 1 into id and sets idSpecified, keeping every other field as extension data.
        /// The result is never null, even for an empty payload.
        /// </summary>
        private static net.velmevel.proto.MsgPreCalcResponse Read(net.velmevel.proto.MsgPreCalcResponse instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (instance is null) { instance = new net.velmevel.proto.MsgPreCalcResponse(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                            var text = source.ReadString();
                            if (!ReferenceEquals(text, null))
                            {
                                instance.id = (text);
                            }

                            instance.idSpecified = true;
                            break;
                        }

                    default:
                        {
                            if (instance is null) { instance = new net.velmevel.proto.MsgPreCalcResponse(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                            source.AppendExtensionData(instance);
                            break;
                        }
                }
            }

            if (instance is null) { instance = new net.velmevel.proto.MsgPreCalcResponse(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
            return instance;
        }

        /// <summary>
        /// Writes a buy request whose only known field is packageId, sent as string field 1 with
        /// header byte 0x0A.
        /// </summary>
        private static void Write(net.velmevel.proto.MsgPremiumShopBuyReq instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (((object)(instance)).GetType() != typeof(net.velmevel.proto.MsgPremiumShopBuyReq)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(net.velmevel.proto.MsgPremiumShopBuyReq), ((object)instance).GetType());
            if (instance.packageIdSpecified)
            {
                var value = (string)(instance.packageId);
                if (!ReferenceEquals(value, null))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(value, dest);
                }
            }

            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Reads field 1 into packageId and marks it specified. Other fields are kept as extension
        /// data, and a repeated field 1 keeps the last text read.
        /// </summary>
        private static net.velmevel.proto.MsgPremiumShopBuyReq Read(net.velmevel.proto.MsgPremiumShopBuyReq instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (instance is null) { instance = new net.velmevel.proto.MsgPremiumShopBuyReq(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                            var text = source.ReadString();
                            if (!ReferenceEquals(text, null))
                            {
                                instance.packageId = (text);
                            }

                            instance.packageIdSpecified = true;
                            break;
                        }

                    default:
                        {
                            if (instance is null) { instance = new net.velmevel.proto.MsgPremiumShopBuyReq(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                            source.AppendExtensionData(instance);
                            break;
                        }
                }
            }

            if (instance is null) { instance = new net.velmevel.proto.MsgPremiumShopBuyReq(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
            return instance;
        }

        /// <summary>
        /// Writes the buy reply in field order: a nested PremiumBuyInfo as field 1, then
        /// storeProductId as field 2 and context as field 3. Each string is written only when its
        /// Specified flag is set.
        /// </summary>
        private static void Write(net.velmevel.proto.MsgPremiumShopBuyRsp instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (((object)(instance)).GetType() != typeof(net.velmevel.proto.MsgPremiumShopBuyRsp)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(net.velmevel.proto.MsgPremiumShopBuyRsp), ((object)instance).GetType());
            {
                // The info sub-message has no Specified flag. It is written whenever info is
                // non-null and skipped entirely when info is null.
                var value = (net.velmevel.proto.PremiumBuyInfo)(instance.info);
                if (value is not null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                    // StartSubItem opens a length-prefixed region after the field 1 header byte
                    // 0x0A. The token it returns must go to EndSubItem once the nested Write is
                    // done, so the length covers exactly the PremiumBuyInfo bytes.
                    var tok = global::ProtoBuf.ProtoWriter.StartSubItem(value, dest);
                    // Overload resolution picks the PremiumBuyInfo Write, because value is typed
                    // as PremiumBuyInfo.
                    Write(value, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
                }
            }

            if (instance.storeProductIdSpecified)
            {
                var value = (string)(instance.storeProductId);
                if (!ReferenceEquals(value, null))
                {
                    // The field 2 header byte is 0x12, which is (2 << 3) | 2.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(value, dest);
                }
            }

            if (instance.contextSpecified)
            {
                var value = (string)(instance.context);
                if (!ReferenceEquals(value, null))
                {
                    // The field 3 header byte is 0x1A, which is (3 << 3) | 2.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(value, dest);
                }
            }

            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Reads the buy reply: field 1 as a nested PremiumBuyInfo, fields 2 and 3 as strings, and
        /// anything else as extension data.
        /// </summary>
        private static net.velmevel.proto.MsgPremiumShopBuyRsp Read(net.velmevel.proto.MsgPremiumShopBuyRsp instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (instance is null) { instance = new net.velmevel.proto.MsgPremiumShopBuyRsp(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                            // The current info, which is null on a fresh reply, is passed to the
                            // nested Read as its instance argument.
                            var existing = instance.info;
                            // StartSubItem limits the reader to field 1's length prefix, so the
                            // nested Read stops at the end of the sub-message instead of consuming
                            // the reply's later fields. EndSubItem must follow with the same
                            // token.
                            var tok = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            var read = Read(existing, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(tok, source);
                            var info = read;
                            // A null result leaves the previous info in place. This field has no
                            // Specified flag to update.
                            if (!ReferenceEquals(info, null))
                            {
                                instance.info = info;
                            }

                            break;
                        }

                    case 2:
                        {
                            if (instance is null) { instance = new net.velmevel.proto.MsgPremiumShopBuyRsp(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                            var text = source.ReadString();
                            if (!ReferenceEquals(text, null))
                            {
                                instance.storeProductId = (text);
                            }

                            // Set even when the text is null, matching the rule used for every
                            // string field in this class.
                            instance.storeProductIdSpecified = true;
                            break;
                        }

                    case 3:
                        {
                            if (instance is null) { instance = new net.velmevel.proto.MsgPremiumShopBuyRsp(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                            var text = source.ReadString();
                            if (!ReferenceEquals(text, null))
                            {
                                instance.context = (text);
                            }

                            // The context flag is independent of storeProductId, so either string
                            // can be present without the other.
                            instance.contextSpecified = true;
                            break;
                        }

                    default:
                        {
                            if (instance is null) { instance = new net.velmevel.proto.MsgPremiumShopBuyRsp(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                            source.AppendExtensionData(instance);
                            break;
                        }
                }
            }

            if (instance is null) { instance = new net.velmevel.proto.MsgPremiumShopBuyRsp(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
            return instance;
        }

        /// <summary>
        /// Writes the confirmation request: packageId as string field 1 and developmentMode as
        /// boolean field 2, each only when its flag is set.
        /// </summary>
        private static void Write(net.velmevel.proto.MsgPremiumShopConfirmReq instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (((object)(instance)).GetType() != typeof(net.velmevel.proto.MsgPremiumShopConfirmReq)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(net.velmevel.proto.MsgPremiumShopConfirmReq), ((object)instance).GetType());
            if (instance.packageIdSpecified)
            {
                var value = (string)(instance.packageId);
                if (!ReferenceEquals(value, null))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(value, dest);
                }
            }

            if (instance.developmentModeSpecified)
            {
                var value = (bool)(instance.developmentMode);
                // The header 0x10 is followed by one varint byte: true gives 10 01 and false gives
                // 10 00. An explicit false is therefore still sent when developmentModeSpecified
                // is set.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteBoolean(value, dest);
            }

            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Reads the confirmation request. Field 1 fills packageId, field 2 fills developmentMode,
        /// and other fields become extension data.
        /// </summary>
        private static net.velmevel.proto.MsgPremiumShopConfirmReq Read(net.velmevel.proto.MsgPremiumShopConfirmReq instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (instance is null) { instance = new net.velmevel.proto.MsgPremiumShopConfirmReq(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                            var text = source.ReadString();
                            if (!ReferenceEquals(text, null))
                            {
                                instance.packageId = (text);
                            }

                            instance.packageIdSpecified = true;
                            break;
                        }

                    case 2:
                        {
                            if (instance is null) { instance = new net.velmevel.proto.MsgPremiumShopConfirmReq(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                            // ReadBoolean decodes the varint of field 2. The flag is marked
                            // specified even when the value is false, which keeps false distinct
                            // from absent.
                            var flag = source.ReadBoolean();
                            instance.developmentMode = (flag);
                            instance.developmentModeSpecified = true;
                            break;
                        }

                    default:
                        {
                            if (instance is null) { instance = new net.velmevel.proto.MsgPremiumShopConfirmReq(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                            source.AppendExtensionData(instance);
                            break;
                        }
                }
            }

            if (instance is null) { instance = new net.velmevel.proto.MsgPremiumShopConfirmReq(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
            return instance;
        }

        /// <summary>
        /// Writes a free-buy request with packageId as string field 1, the same wire layout as the
        /// buy request.
        /// </summary>
        private static void Write(net.velmevel.proto.MsgPremiumShopFreeBuyReq instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (((object)(instance)).GetType() != typeof(net.velmevel.proto.MsgPremiumShopFreeBuyReq)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(net.velmevel.proto.MsgPremiumShopFreeBuyReq), ((object)instance).GetType());
            if (instance.packageIdSpecified)
            {
                var value = (string)(instance.packageId);
                if (!ReferenceEquals(value, null))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(value, dest);
                }
            }

            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Reads field 1 into packageId and sets its flag. Every other field is kept as extension
        /// data, and the result is never null.
        /// </summary>
        private static net.velmevel.proto.MsgPremiumShopFreeBuyReq Read(net.velmevel.proto.MsgPremiumShopFreeBuyReq instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (instance is null) { instance = new net.velmevel.proto.MsgPremiumShopFreeBuyReq(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                            var text = source.ReadString();
                            if (!ReferenceEquals(text, null))
                            {
                                instance.packageId = (text);
                            }

                            instance.packageIdSpecified = true;
                            break;
                        }

                    default:
                        {
                            if (instance is null) { instance = new net.velmevel.proto.MsgPremiumShopFreeBuyReq(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                            source.AppendExtensionData(instance);
                            break;
                        }
                }
            }

            if (instance is null) { instance = new net.velmevel.proto.MsgPremiumShopFreeBuyReq(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
            return instance;
        }

        /// <summary>
        /// Writes a free-buy reply whose only known field is the nested PremiumBuyInfo, field 1,
        /// wrapped in a length-prefixed sub-item. A null info leaves only extension data in the
        /// output.
        /// </summary>
        private static void Write(net.velmevel.proto.MsgPremiumShopFreeBuyRsp instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (((object)(instance)).GetType() != typeof(net.velmevel.proto.MsgPremiumShopFreeBuyRsp)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(net.velmevel.proto.MsgPremiumShopFreeBuyRsp), ((object)instance).GetType());
            {
                var value = (net.velmevel.proto.PremiumBuyInfo)(instance.info);
                if (value is not null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                    var tok = global::ProtoBuf.ProtoWriter.StartSubItem(value, dest);
                    Write(value, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
                }
            }

            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Reads field 1 as a nested PremiumBuyInfo inside a sub-item and keeps other fields as
        /// extension data. Unlike the paid reply, this one carries no store-product or context
        /// strings.
        /// </summary>
        private static net.velmevel.proto.MsgPremiumShopFreeBuyRsp Read(net.velmevel.proto.MsgPremiumShopFreeBuyRsp instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (instance is null) { instance = new net.velmevel.proto.MsgPremiumShopFreeBuyRsp(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                            var existing = instance.info;
                            // Paired with EndSubItem below. Without the pair, the nested reader
                            // would not be bounded by the sub-message's length.
                            var tok = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            var read = Read(existing, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(tok, source);
                            var info = read;
                            if (!ReferenceEquals(info, null))
                            {
                                instance.info = info;
                            }

                            break;
                        }

                    default:
                        {
                            if (instance is null) { instance = new net.velmevel.proto.MsgPremiumShopFreeBuyRsp(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                            source.AppendExtensionData(instance);
                            break;
                        }
                }
            }

            if (instance is null) { instance = new net.velmevel.proto.MsgPremiumShopFreeBuyRsp(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
            return instance;
        }

        /// <summary>
        /// Writes a pre-buy request: packageId as string field 1 and context as string field 2, in
        /// that order, followed by extension data.
        /// </summary>
        private static void Write(net.velmevel.proto.MsgPremiumShopPreBuyReq instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (((object)(instance)).GetType() != typeof(net.velmevel.proto.MsgPremiumShopPreBuyReq)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(net.velmevel.proto.MsgPremiumShopPreBuyReq), ((object)instance).GetType());
            if (instance.packageIdSpecified)
            {
                var value = (string)(instance.packageId);
                if (!ReferenceEquals(value, null))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(value, dest);
                }
            }

            if (instance.contextSpecified)
            {
                var value = (string)(instance.context);
                if (!ReferenceEquals(value, null))
                {
                    // Context is field 2 here, with header byte 0x12, while the buy reply carries
                    // context as field 3. Field numbers are set per message type.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(value, dest);
                }
            }

            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Reads the pre-buy request. Field 1 fills packageId, field 2 fills context, each setting
        /// its own flag, and anything else becomes extension data.
        /// </summary>
        private static net.velmevel.proto.MsgPremiumShopPreBuyReq Read(net.velmevel.proto.MsgPremiumShopPreBuyReq instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (instance is null) { instance = new net.velmevel.proto.MsgPremiumShopPreBuyReq(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                            var text = source.ReadString();
                            if (!ReferenceEquals(text, null))
                            {
                                instance.packageId = (text);
                            }

                            instance.packageIdSpecified = true;
                            break;
                        }

                    case 2:
                        {
                            if (instance is null) { instance = new net.velmevel.proto.MsgPremiumShopPreBuyReq(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                            var text = source.ReadString();
                            if (!ReferenceEquals(text, null))
                            {
                                instance.context = (text);
                            }

                            instance.contextSpecified = true;
                            break;
                        }

                    default:
                        {
                            if (instance is null) { instance = new net.velmevel.proto.MsgPremiumShopPreBuyReq(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                            source.AppendExtensionData(instance);
                            break;
                        }
                }
            }

            // An empty payload still yields a new pre-buy request with both flags false.
            if (instance is null) { instance = new net.velmevel.proto.MsgPremiumShopPreBuyReq(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
            return instance;
        }

    }
#pragma warning restore CS0105, CS0612, CS0618, CS1062, CS1570, CS1573, CS1574, CS1580, CS1581, CS1584, CS1591, CS1592, CS1658, CS8019, CS8981, IDE0005, IDE0079, IDE0161, IDE1006, RCS1036, RCS1037, RCS1057, RCS1085, RCS1192
