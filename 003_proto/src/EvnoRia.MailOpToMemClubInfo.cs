/*
 * Converts game message objects to and from the protobuf wire format through paired static Write
 * and Read overloads on a partial TypeModel, one pair per type, with nested types handled by
 * calling the matching overload. Writers emit each field only when its Specified flag is set. They
 * wrap nested messages in length-prefixed sub-items and finish by re-emitting any unknown fields
 * kept from an earlier read. Readers loop over field headers until the current message or sub-item
 * ends. They create the target object on first use, register it with the reader, and store
 * unrecognized fields as extension data. Enum helpers map enum members to fixed wire numbers and
 * back, and throw on anything unmapped.
 */
using net.velmevel.proto;
using ProtoBuf.Meta;

    public sealed partial class EvnoRia : ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Frames a MailOp as field 1 with the varint wire type. The header is written before the
        /// switch, so an unmapped value throws after the header is already in the output.
        /// </summary>
        private static void Write(MailOp value, ProtoBuf.ProtoWriter dest)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            switch (value)
            {
                // Wire numbers are given as explicit literals instead of being taken from the
                // enum's underlying values, so the bytes depend only on this table; for example,
                // MAILOPDELETE always goes out as 2.
                case MailOp.MAILOPDISCARD: ProtoBuf.ProtoWriter.WriteInt32((int)0, dest); break;
                case MailOp.MAILOPUPDATE: ProtoBuf.ProtoWriter.WriteInt32((int)1, dest); break;
                case MailOp.MAILOPDELETE: ProtoBuf.ProtoWriter.WriteInt32((int)2, dest); break;
                default: ProtoBuf.ProtoWriter.ThrowEnumException(dest, value); break;
            }
        }
        /// <summary>
        /// The caller must have already consumed the field header, because the varint payload is
        /// read straight away. The incoming value is overwritten for every accepted number and only
        /// carries the result.
        /// </summary>
        private static MailOp Read(MailOp value, ProtoBuf.ProtoReader source)
        {
            int num = source.ReadInt32();
            switch (num)
            {
                case 0: value = MailOp.MAILOPDISCARD; break;
                case 1: value = MailOp.MAILOPUPDATE; break;
                case 2: value = MailOp.MAILOPDELETE; break;
                // A number outside 0 to 2, such as 3, throws instead of being kept as an unknown
                // value, so both sides must agree on the member list.
                default: source.ThrowEnumException(typeof(MailOp), num); break;
            }
            return value;
        }
        /// <summary>
        /// Emits MasteryReward fields 1 to 3 in field-number order, then appends any unknown fields
        /// kept from a prior read. The rewards list has no Specified flag; only being non-null
        /// gates it.
        /// </summary>
        private static void Write(MasteryReward obj, ProtoBuf.ProtoWriter dest)
        {
            // Only the exact type is accepted. A derived instance throws here, so this writer
            // never silently drops members it has no mapping for.
            if (obj.GetType() != typeof(MasteryReward)) TypeModel.ThrowUnexpectedSubtype(typeof(MasteryReward), obj.GetType());
            // The Specified flag decides presence, not the value: with the flag unset, field 1 is
            // omitted even if mastertyId holds text.
            if (obj.mastertyIdSpecified)
            {
                string val = (string)obj.mastertyId;
                // A set flag is not enough for strings. A null value writes nothing, so the field
                // is absent on the wire and a reader will leave mastertyIdSpecified false.
                if (val != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(val, dest);
                }
            }

            if (obj.masteryLevelSpecified)
            {
                int val = (int)obj.masteryLevel;
                // Ints go out as plain varints. For a level of 5, the output is the header byte
                // 0x10 (field 2 shifted left three, wire type 0) followed by the single byte 0x05.
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }

            {
                // Each reward is written as its own field-3 entry, not as a packed block, so two
                // rewards produce two headers. A null list and an empty list both write nothing
                // and look identical on the wire.
                System.Collections.Generic.List<GameThingInfo> list = obj.rewards;
                if (list != null)
                {
                    // Walks the list with its struct enumerator, so changing the list while it is
                    // being written makes MoveNext throw.
                    System.Collections.Generic.List<GameThingInfo>.Enumerator en = list.GetEnumerator();
                    while (en.MoveNext())
                    {
                        GameThingInfo val = (GameThingInfo)en.Current;
                        {
                            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                            // StartSubItem reserves room for the length prefix and returns a
                            // token. EndSubItem needs that same token to fill in the length once
                            // the nested GameThingInfo is written, so these three calls must stay
                            // paired in this order.
                            ProtoBuf.SubItemToken st = ProtoBuf.ProtoWriter.StartSubItem(val, dest);
                            Write(val, dest);
                            ProtoBuf.ProtoWriter.EndSubItem(st, dest);
                        }
                    }
                }
            }

            // This call must stay last. It re-emits fields that were not recognized when the
            // object was read and places them after the known ones, so a read-modify-write keeps
            // them.
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Fills obj, or a new MasteryReward when obj is null, from the wire. The loop ends when
        /// ReadFieldHeader returns 0, which means either the end of the stream or the end of the
        /// enclosing sub-item.
        /// </summary>
        private static MasteryReward Read(MasteryReward obj, ProtoBuf.ProtoReader source)
        {
            while (source.ReadFieldHeader() > 0)
            {
                switch (source.FieldNumber)
                {
                    case 1:
                        // The instance is created only when the first field arrives, and
                        // NoteObject registers it with the reader before any nested data is read.
                        // The same guard appears in every case, so whichever field comes first
                        // creates the object.
                        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new MasteryReward(), source);
                        {
                            string val;
                            // A repeated field 1 overwrites the earlier value, so the last
                            // occurrence wins. A null string leaves the old value in place but
                            // still marks the field as specified.
                            if ((val = source.ReadString()) != null) obj.mastertyId = val;
                        }
                        obj.mastertyIdSpecified = true;
                        break;
                    case 2:
                        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new MasteryReward(), source);
                        {
                            int val = source.ReadInt32();
                            obj.masteryLevel = val;
                        }
                        obj.masteryLevelSpecified = true;
                        break;
                    case 3:
                        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new MasteryReward(), source);
                        {
                            System.Collections.Generic.List<GameThingInfo> list = obj.rewards;
                            if (list == null) list = new System.Collections.Generic.List<GameThingInfo>();
                            // Keeps the field number so that TryReadFieldHeader consumes only
                            // back-to-back field-3 entries in one pass. A field-3 entry that
                            // reappears after some other field enters this case again.
                            int num = source.FieldNumber;
                            do
                            {
                                ProtoBuf.SubItemToken st = ProtoBuf.ProtoReader.StartSubItem(source);
                                // Passing null makes every element a fresh GameThingInfo instead
                                // of filling an earlier one.
                                GameThingInfo val = (GameThingInfo)Read((GameThingInfo)null, source);
                                ProtoBuf.ProtoReader.EndSubItem(st, source);
                                list.Add((GameThingInfo)val);
                            } while (source.TryReadFieldHeader(num));
                        }
                        break;
                    default:
                        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new MasteryReward(), source);
                        // Unrecognized field numbers are stored on the object as extension data
                        // instead of being skipped, which is what lets Write send them back out.
                        source.AppendExtensionData(obj);
                        break;
                }
            }
            // Guarantees a non-null result even for an empty message: zero bytes yield a new
            // MasteryReward with every Specified flag false.
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new MasteryReward(), source);
            return (MasteryReward)obj;
        }

        /// <summary>
        /// MatchDataBlob has two members, written as 0 and 1 under a field-1 varint header. Any
        /// other value throws after the header has been written.
        /// </summary>
        private static void Write(MatchDataBlob value, ProtoBuf.ProtoWriter dest)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            switch (value)
            {
                case MatchDataBlob.MATCHDATANONE: ProtoBuf.ProtoWriter.WriteInt32((int)0, dest); break;
                case MatchDataBlob.MATCHDATASUDDENDEATHPOSITIONS: ProtoBuf.ProtoWriter.WriteInt32((int)1, dest); break;
                default: ProtoBuf.ProtoWriter.ThrowEnumException(dest, value); break;
            }
        }
        /// <summary>
        /// Reads the bare varint payload. Anything other than 0 or 1 throws, so an unknown value is
        /// never passed through.
        /// </summary>
        private static MatchDataBlob Read(MatchDataBlob value, ProtoBuf.ProtoReader source)
        {
            int num = source.ReadInt32();
            switch (num)
            {
                case 0: value = MatchDataBlob.MATCHDATANONE; break;
                case 1: value = MatchDataBlob.MATCHDATASUDDENDEATHPOSITIONS; break;
                default: source.ThrowEnumException(typeof(MatchDataBlob), num); break;
            }
            return value;
        }
        /// <summary>
        /// Uses the same framing as the other enum writers: field 1 as a varint, then 0 for
        /// MATCHONGOING, 1 for MATCHCOMPLETEWIN and 2 for MATCHCOMPLETELOSS.
        /// </summary>
        private static void Write(MatchStatus value, ProtoBuf.ProtoWriter dest)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            switch (value)
            {
                case MatchStatus.MATCHONGOING: ProtoBuf.ProtoWriter.WriteInt32((int)0, dest); break;
                case MatchStatus.MATCHCOMPLETEWIN: ProtoBuf.ProtoWriter.WriteInt32((int)1, dest); break;
                case MatchStatus.MATCHCOMPLETELOSS: ProtoBuf.ProtoWriter.WriteInt32((int)2, dest); break;
                default: ProtoBuf.ProtoWriter.ThrowEnumException(dest, value); break;
            }
        }
        /// <summary>
        /// A payload of 2 yields MATCHCOMPLETELOSS, while 3 throws instead of returning the
        /// incoming value.
        /// </summary>
        private static MatchStatus Read(MatchStatus value, ProtoBuf.ProtoReader source)
        {
            int num = source.ReadInt32();
            switch (num)
            {
                case 0: value = MatchStatus.MATCHONGOING; break;
                case 1: value = MatchStatus.MATCHCOMPLETEWIN; break;
                case 2: value = MatchStatus.MATCHCOMPLETELOSS; break;
                default: source.ThrowEnumException(typeof(MatchStatus), num); break;
            }
            return value;
        }
        /// <summary>
        /// Writes up to seven optional fields in number order. Strings also need a non-null value,
        /// but ints, bools and the float are written whenever their flag is set, even when they
        /// hold 0 or false.
        /// </summary>
        private static void Write(MemBetSpectator obj, ProtoBuf.ProtoWriter dest)
        {
            // Follows the same exact-type rule as the other writers: a subclass instance throws
            // before anything is written.
            if (obj.GetType() != typeof(MemBetSpectator)) TypeModel.ThrowUnexpectedSubtype(typeof(MemBetSpectator), obj.GetType());
            if (obj.userIdSpecified)
            {
                string val = (string)obj.userId;
                if (val != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(val, dest);
                }
            }

            if (obj.selectIdSpecified)
            {
                string val = (string)obj.selectId;
                if (val != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(val, dest);
                }
            }

            if (obj.amountSpecified)
            {
                int val = (int)obj.amount;
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
                // WriteInt32 sign-extends a negative amount to ten bytes, so negative amounts cost
                // far more on the wire than small positive ones.
                ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }

            if (obj.receivedRewardSpecified)
            {
                bool val = (bool)obj.receivedReward;
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
                // A boolean is written as a one-byte varint, 0 or 1, after the field-4 header.
                ProtoBuf.ProtoWriter.WriteBoolean(val, dest);
            }

            if (obj.totalCurrencySpecified)
            {
                int val = (int)obj.totalCurrency;
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }

            if (obj.bAutoBetSpecified)
            {
                bool val = (bool)obj.bAutoBet;
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteBoolean(val, dest);
            }

            if (obj.betBonusRateSpecified)
            {
                float val = (float)obj.betBonusRate;
                // The bonus rate uses Fixed32, so it always costs four raw bytes after the header
                // byte 0x3D (field 7, wire type 5), whatever the value.
                ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Fixed32, dest);
                ProtoBuf.ProtoWriter.WriteSingle(val, dest);
            }

            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Accepts fields 1 to 7 in whatever order they arrive and sets each value together with
        /// its Specified flag. Fields that never arrive keep the flag false.
        /// </summary>
        private static MemBetSpectator Read(MemBetSpectator obj, ProtoBuf.ProtoReader source)
        {
            while (source.ReadFieldHeader() > 0)
            {
                switch (source.FieldNumber)
                {
                    case 1:
                        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new MemBetSpectator(), source);
                        {
                            string val;
                            if ((val = source.ReadString()) != null) obj.userId = val;
                        }
                        obj.userIdSpecified = true;
                        break;
                    case 2:
                        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new MemBetSpectator(), source);
                        {
                            string val;
                            if ((val = source.ReadString()) != null) obj.selectId = val;
                        }
                        obj.selectIdSpecified = true;
                        break;
                    case 3:
                        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new MemBetSpectator(), source);
                        {
                            int val = source.ReadInt32();
                            obj.amount = val;
                        }
                        obj.amountSpecified = true;
                        break;
                    case 4:
                        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new MemBetSpectator(), source);
                        {
                            bool val = source.ReadBoolean();
                            obj.receivedReward = val;
                        }
                        obj.receivedRewardSpecified = true;
                        break;
                    case 5:
                        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new MemBetSpectator(), source);
                        {
                            int val = source.ReadInt32();
                            obj.totalCurrency = val;
                        }
                        obj.totalCurrencySpecified = true;
                        break;
                    case 6:
                        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new MemBetSpectator(), source);
                        {
                            bool val = source.ReadBoolean();
                            obj.bAutoBet = val;
                        }
                        obj.bAutoBetSpecified = true;
                        break;
                    case 7:
                        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new MemBetSpectator(), source);
                        {
                            float val = source.ReadSingle();
                            obj.betBonusRate = val;
                        }
                        obj.betBonusRateSpecified = true;
                        break;
                    default:
                        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new MemBetSpectator(), source);
                        source.AppendExtensionData(obj);
                        break;
                }
            }
            // An empty payload still returns a fresh MemBetSpectator, with nothing marked as
            // specified.
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new MemBetSpectator(), source);
            return (MemBetSpectator)obj;
        }
        /// <summary>
        /// Writes two fields, boostId and quantity, under the same gating rules as the other
        /// writers, with unknown fields from a prior read going out last.
        /// </summary>
        private static void Write(MemBoostInfo obj, ProtoBuf.ProtoWriter dest)
        {
            if (obj.GetType() != typeof(MemBoostInfo)) TypeModel.ThrowUnexpectedSubtype(typeof(MemBoostInfo), obj.GetType());
            if (obj.boostIdSpecified)
            {
                string val = (string)obj.boostId;
                if (val != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(val, dest);
                }
            }

            if (obj.quantitySpecified)
            {
                int val = (int)obj.quantity;
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }

            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Mirrors the writer field for field. A quantity sent twice keeps the later value.
        /// </summary>
        private static MemBoostInfo Read(MemBoostInfo obj, ProtoBuf.ProtoReader source)
        {
            while (source.ReadFieldHeader() > 0)
            {
                switch (source.FieldNumber)
                {
                    case 1:
                        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new MemBoostInfo(), source);
                        {
                            string val;
                            if ((val = source.ReadString()) != null) obj.boostId = val;
                        }
                        obj.boostIdSpecified = true;
                        break;
                    case 2:
                        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new MemBoostInfo(), source);
                        {
                            int val = source.ReadInt32();
                            obj.quantity = val;
                        }
                        obj.quantitySpecified = true;
                        break;
                    default:
                        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new MemBoostInfo(), source);
                        source.AppendExtensionData(obj);
                        break;
                }
            }
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new MemBoostInfo(), source);
            return (MemBoostInfo)obj;
        }
        /// <summary>
        /// Writes a channel server entry's six optional fields. serverPort is a plain int32 varint,
        /// so a port of 7777 takes two bytes after the 0x20 header because it is below 16384.
        /// </summary>
        private static void Write(MemChannelServerEntry obj, ProtoBuf.ProtoWriter dest)
        {
            if (obj.GetType() != typeof(MemChannelServerEntry)) TypeModel.ThrowUnexpectedSubtype(typeof(MemChannelServerEntry), obj.GetType());
            if (obj.channelIdSpecified)
            {
                string val = (string)obj.channelId;
                if (val != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(val, dest);
                }
            }

            if (obj.pidSpecified)
            {
                int val = (int)obj.pid;
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }

            if (obj.serverAddressSpecified)
            {
                string val = (string)obj.serverAddress;
                if (val != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(val, dest);
                }
            }

            if (obj.serverPortSpecified)
            {
                int val = (int)obj.serverPort;
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }

            if (obj.lookingForMatchSpecified)
            {
                bool val = (bool)obj.lookingForMatch;
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteBoolean(val, dest);
            }

            if (obj.provisionerUrlSpecified)
            {
                string val = (string)obj.provisionerUrl;
                if (val != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(val, dest);
                }
            }

            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Every field is optional on the wire, so callers must check the Specified flags. An
        /// absent serverPort leaves the object holding its prior or freshly constructed value.
        /// </summary>
        private static MemChannelServerEntry Read(MemChannelServerEntry obj, ProtoBuf.ProtoReader source)
        {
            while (source.ReadFieldHeader() > 0)
            {
                switch (source.FieldNumber)
                {
                    case 1:
                        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new MemChannelServerEntry(), source);
                        {
                            string val;
                            if ((val = source.ReadString()) != null) obj.channelId = val;
                        }
                        obj.channelIdSpecified = true;
                        break;
                    case 2:
                        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new MemChannelServerEntry(), source);
                        {
                            int val = source.ReadInt32();
                            obj.pid = val;
                        }
                        obj.pidSpecified = true;
                        break;
                    case 3:
                        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new MemChannelServerEntry(), source);
                        {
                            string val;
                            if ((val = source.ReadString()) != null) obj.serverAddress = val;
                        }
                        obj.serverAddressSpecified = true;
                        break;
                    case 4:
                        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new MemChannelServerEntry(), source);
                        {
                            int val = source.ReadInt32();
                            obj.serverPort = val;
                        }
                        obj.serverPortSpecified = true;
                        break;
                    case 5:
                        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new MemChannelServerEntry(), source);
                        {
                            bool val = source.ReadBoolean();
                            obj.lookingForMatch = val;
                        }
                        obj.lookingForMatchSpecified = true;
                        break;
                    case 6:
                        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new MemChannelServerEntry(), source);
                        {
                            string val;
                            if ((val = source.ReadString()) != null) obj.provisionerUrl = val;
                        }
                        obj.provisionerUrlSpecified = true;
                        break;
                    default:
                        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new MemChannelServerEntry(), source);
                        source.AppendExtensionData(obj);
                        break;
                }
            }
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new MemChannelServerEntry(), source);
            return (MemChannelServerEntry)obj;
        }
        /// <summary>
        /// Writes the url, then each channel entry as its own length-prefixed field 2, then the
        /// stats message as field 3. Stats has no Specified flag, so leaving it null is the only
        /// way to omit it.
        /// </summary>
        private static void Write(MemChannelServerProvisionerInfo obj, ProtoBuf.ProtoWriter dest)
        {
            if (obj.GetType() != typeof(MemChannelServerProvisionerInfo)) TypeModel.ThrowUnexpectedSubtype(typeof(MemChannelServerProvisionerInfo), obj.GetType());
            if (obj.urlSpecified)
            {
                string val = (string)obj.url;
                if (val != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(val, dest);
                }
            }

            {
                System.Collections.Generic.List<MemChannelServerEntry> list = obj.channels;
                if (list != null)
                {
                    System.Collections.Generic.List<MemChannelServerEntry>.Enumerator en = list.GetEnumerator();
                    while (en.MoveNext())
                    {
                        MemChannelServerEntry val = (MemChannelServerEntry)en.Current;
                        {
                            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                            ProtoBuf.SubItemToken st = ProtoBuf.ProtoWriter.StartSubItem(val, dest);
                            // Calls the MemChannelServerEntry writer, so the nested bytes follow
                            // that writer's rules, including its exact-type check.
                            Write(val, dest);
                            ProtoBuf.ProtoWriter.EndSubItem(st, dest);
                        }
                    }
                }
            }

            {
                MemProvisionerStats val = (MemProvisionerStats)obj.stats;
                if (val != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                    ProtoBuf.SubItemToken st = ProtoBuf.ProtoWriter.StartSubItem(val, dest);
                    // The MemProvisionerStats writer is chosen by overload, and its output sits
                    // inside the same length-prefixed frame as the channel entries.
                    Write(val, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(st, dest);
                }
            }

            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Reads the provisioner info. Channel entries and stats arrive as nested sub-items, each
        /// bounded by its own length prefix.
        /// </summary>
        private static MemChannelServerProvisionerInfo Read(MemChannelServerProvisionerInfo obj, ProtoBuf.ProtoReader source)
        {
            while (source.ReadFieldHeader() > 0)
            {
                switch (source.FieldNumber)
                {
                    case 1:
                        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new MemChannelServerProvisionerInfo(), source);
                        {
                            string val;
                            if ((val = source.ReadString()) != null) obj.url = val;
                        }
                        obj.urlSpecified = true;
                        break;
                    case 2:
                        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new MemChannelServerProvisionerInfo(), source);
                        {
                            System.Collections.Generic.List<MemChannelServerEntry> list = obj.channels;
                            if (list == null) list = new System.Collections.Generic.List<MemChannelServerEntry>();
                            int num = source.FieldNumber;
                            do
                            {
                                ProtoBuf.SubItemToken st = ProtoBuf.ProtoReader.StartSubItem(source);
                                // Each entry goes through the MemChannelServerEntry reader, whose
                                // loop stops at the sub-item boundary rather than at the end of
                                // the outer stream.
                                MemChannelServerEntry val = (MemChannelServerEntry)Read((MemChannelServerEntry)null, source);
                                ProtoBuf.ProtoReader.EndSubItem(st, source);
                                list.Add((MemChannelServerEntry)val);
                            } while (source.TryReadFieldHeader(num));
                        }
                        break;
                    case 3:
                        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new MemChannelServerProvisionerInfo(), source);
                        {
                            // Hands the current stats to the nested reader as the object to fill.
                            // The result is stored back only when it is non-null, so a null return
                            // keeps the existing stats.
                            MemProvisionerStats val = obj.stats;
                            ProtoBuf.SubItemToken st = ProtoBuf.ProtoReader.StartSubItem(source);
                            val = (MemProvisionerStats)Read(val, source);
                            ProtoBuf.ProtoReader.EndSubItem(st, source);
                            if (val != null) obj.stats = val;
                        }
                        break;
                    default:
                        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new MemChannelServerProvisionerInfo(), source);
                        source.AppendExtensionData(obj);
                        break;
                }
            }
            // Ensures a non-null result even for an empty message.
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new MemChannelServerProvisionerInfo(), source);
            return (MemChannelServerProvisionerInfo)obj;
        }
        /// <summary>
        /// Writes club info fields 1 to 5. Rarity goes through an explicit table in which SPECIAL is
        /// 10, after LEGENDARY at 5, so the wire numbers are not contiguous.
        /// </summary>
        private static void Write(MemClubInfo obj, ProtoBuf.ProtoWriter dest)
        {
            if (obj.GetType() != typeof(MemClubInfo)) TypeModel.ThrowUnexpectedSubtype(typeof(MemClubInfo), obj.GetType());
            if (obj.clubIdSpecified)
            {
                string val = (string)obj.clubId;
                if (val != null)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                    ProtoBuf.ProtoWriter.WriteString(val, dest);
                }
            }

            if (obj.levelSpecified)
            {
                int val = (int)obj.level;
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }

            if (obj.raritySpecified)
            {
                Rarity val = (Rarity)obj.rarity;
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
                // RARE goes out as 3 and SPECIAL as 10, while 6 through 9 have no member. Any
                // Rarity value outside the seven listed throws after the field-3 header.
                switch (val)
                {
                    case Rarity.NRARITY: ProtoBuf.ProtoWriter.WriteInt32((int)0, dest); break;
                    case Rarity.COMMON: ProtoBuf.ProtoWriter.WriteInt32((int)1, dest); break;
                    case Rarity.UNCOMMON: ProtoBuf.ProtoWriter.WriteInt32((int)2, dest); break;
                    case Rarity.RARE: ProtoBuf.ProtoWriter.WriteInt32((int)3, dest); break;
                    case Rarity.EPIC: ProtoBuf.ProtoWriter.WriteInt32((int)4, dest); break;
                    case Rarity.LEGENDARY: ProtoBuf.ProtoWriter.WriteInt32((int)5, dest); break;
                    case Rarity.SPECIAL: ProtoBuf.ProtoWriter.WriteInt32((int)10, dest); break;
                    default: ProtoBuf.ProtoWriter.ThrowEnumException(dest, val); break;
                }
            }

            // Won and lost counts are independent optional ints. A count of 0 with its flag set is
            // still written, which a reader can tell apart from the flag being unset.
            if (obj.gameWonSpecified)
            {
                int val = (int)obj.gameWon;
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }

            if (obj.gameLostSpecified)
            {
                int val = (int)obj.gameLost;
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }

            // Unknown fields kept on the object are appended after the known ones, so they survive
            // a read-then-write.
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
    }
