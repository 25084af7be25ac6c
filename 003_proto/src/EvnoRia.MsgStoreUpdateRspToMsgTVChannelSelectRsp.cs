/*
 * Converts a set of game message classes to and from the protocol-buffer wire format, with one
 * static Write and one static Read overload per message type, chosen by overload resolution on the
 * instance's static type. Each Write checks the exact runtime type and emits, in ascending
 * field-number order, only the fields whose Specified flag is set (and, for strings, only non-null
 * values). It then re-emits any unknown fields kept on the instance. Each Read loops over field
 * headers until the reader reports zero, creates the instance on the first field, sets values
 * together with their Specified flags, and stores unrecognised fields so a later Write passes them
 * through. The methods share no state beyond the reader or writer passed in.
 */
#pragma warning disable CS1591, CS0612, CS3021
using global::System;

public sealed partial class EvnoRia : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Reads a MsgStoreUpdateRsp whose only known field, 1, is a nested StoreInfo message. When
    /// instance is non-null, the fields are filled into that object instead of a new one.
    /// </summary>
    private static net.velmevel.proto.MsgStoreUpdateRsp Read(net.velmevel.proto.MsgStoreUpdateRsp instance, ProtoBuf.ProtoReader source)
    {
        int num;
        // ReadFieldHeader returns 0 at the end of the message or of the enclosing sub-item, so
        // this loop stops at the right boundary whether the message is top-level or nested.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    
                    // Creation waits for the first field, so a caller-supplied instance is filled
                    // in place. A new object is registered with NoteObject straight after
                    // construction, before any nested message is read.
                    if (instance == null)
                    {
                        instance = new net.velmevel.proto.MsgStoreUpdateRsp();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // The current store is passed to the StoreInfo reader, so if field 1 appears
                    // twice the second occurrence is handed the object built by the first instead
                    // of starting from null.
                    net.velmevel.proto.StoreInfo store = instance.store;
                    // StartSubItem reads the length prefix and confines the reader to the nested
                    // message. The returned token must go back to EndSubItem, which restores the
                    // outer message's limit; without it the reader would stay bounded by the
                    // child's bytes.
                    var token = ProtoBuf.ProtoReader.StartSubItem(source);
                    var tmp = Read(store, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    store = tmp;
                    
                    // A null result leaves any store already on instance untouched rather than
                    // clearing it.
                    if (store != null)
                    {
                        instance.store = store;
                    }
                    break;

                // Unknown field numbers are kept rather than skipped: AppendExtensionData copies
                // the raw field into the instance's extension data, so it can be written out again
                // later.
                default:
                    if (instance == null)
                    {
                        instance = new net.velmevel.proto.MsgStoreUpdateRsp();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        // Reached when the payload held no fields at all, for example a zero-length sub-message.
        // The caller still gets a fresh registered object, never null.
        if (instance == null)
        {
            instance = new net.velmevel.proto.MsgStoreUpdateRsp();
            ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    /// <summary>
    /// Writes field 1 as an optional string and field 2 as a repeated string, with one header per
    /// element in list order. For example, a list of three parts produces three separate field-2
    /// entries.
    /// </summary>
    private static void Write(net.velmevel.proto.MsgSystemMessageRsp instance, ProtoBuf.ProtoWriter dest)
    {
        // Only the exact class is accepted because only its own fields are written here. A
        // subclass makes ThrowUnexpectedSubtype throw before any bytes for this message are
        // written.
        Type type = instance.GetType();
        if (type != typeof(net.velmevel.proto.MsgSystemMessageRsp))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(net.velmevel.proto.MsgSystemMessageRsp), type);
        }
        // Field 1 needs both the flag and a non-null value. A specified but null main writes
        // nothing, so after a round trip mainSpecified comes back false.
        if (instance.mainSpecified)
        {
            string main = instance.main;
            
            if (main != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(main, dest);
            }
        }
        System.Collections.Generic.List<string> parts = instance.parts;
        // A null list and an empty list both write nothing for field 2, so a reader cannot tell
        // them apart.
        if (parts != null)
        {
            System.Collections.Generic.List<string> list = parts;
            global::System.Collections.Generic.IEnumerator<string> enumerator = list.GetEnumerator();
            while (enumerator.MoveNext())
            {
                string current = enumerator.Current;
                // Strings are length-delimited and cannot use packed encoding, so every element
                // repeats the field-2 header.
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(current, dest);
            }
        }
        // Unknown fields captured by an earlier Read are appended after the known ones, so they
        // pass through unchanged.
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads a MsgSystemMessageRsp: an optional string in field 1 and a repeated string in field 2,
    /// plus any unknown fields.
    /// </summary>
    private static net.velmevel.proto.MsgSystemMessageRsp Read(net.velmevel.proto.MsgSystemMessageRsp instance, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    
                    if (instance == null)
                    {
                        instance = new net.velmevel.proto.MsgSystemMessageRsp();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    string main = source.ReadString();
                    
                    if (main != null)
                    {
                        instance.main = main;
                    }
                    // The flag is set even when ReadString returned null. So mainSpecified records
                    // that field 1 was present on the wire, not that main holds a value.
                    instance.mainSpecified = true;
                    break;

                case 2:
                    
                    if (instance == null)
                    {
                        instance = new net.velmevel.proto.MsgSystemMessageRsp();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    System.Collections.Generic.List<string> parts = instance.parts ?? new System.Collections.Generic.List<string>();
                    // FieldNumber still holds the number of the header just read (2). It is saved
                    // so the loop below can recognise further entries of the same field.
                    int tmp = source.FieldNumber;
                    // The do-while first reads the value for the header already consumed.
                    // TryReadFieldHeader then consumes the next header only if it is field 2, and
                    // otherwise leaves it for the outer loop. For wire entries 2, 2, 1, both 2s
                    // are read in one pass here and the 1 takes one outer iteration; for 2, 1, 2
                    // this case is entered twice.
                    do parts.Add(source.ReadString());
                    while (source.TryReadFieldHeader(tmp));
                    break;

                default:
                    if (instance == null)
                    {
                        instance = new net.velmevel.proto.MsgSystemMessageRsp();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Any field number other than 1 or 2 lands here, including fields added to the
                    // message later, and is stored rather than dropped.
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null)
        {
            instance = new net.velmevel.proto.MsgSystemMessageRsp();
            ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    /// <summary>
    /// Writes up to three optional strings, puid, pass and type, as fields 1 to 3 in that order.
    /// MsgTransferConfirmRsp below uses the same field layout.
    /// </summary>
    private static void Write(net.velmevel.proto.MsgTransferCodeReq instance, ProtoBuf.ProtoWriter dest)
    {
        Type type = instance.GetType();
        if (type != typeof(net.velmevel.proto.MsgTransferCodeReq))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(net.velmevel.proto.MsgTransferCodeReq), type);
        }
        // Each string field is gated twice, first by its Specified flag and then by a null check,
        // so a flagged null value is omitted silently rather than written empty.
        if (instance.puidSpecified)
        {
            string puid = instance.puid;
            
            if (puid != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(puid, dest);
            }
        }
        if (instance.passSpecified)
        {
            string pass = instance.pass;
            
            if (pass != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(pass, dest);
            }
        }
        if (instance.typeSpecified)
        {
            // The local is named type2 because type already holds the runtime Type used for the
            // subtype check above.
            string type2 = instance.type;
            
            if (type2 != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(type2, dest);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Fields may arrive in any order and may repeat. A repeated field overwrites the earlier
    /// value, so the last occurrence wins, as protobuf expects for singular fields.
    /// </summary>
    private static net.velmevel.proto.MsgTransferCodeReq Read(net.velmevel.proto.MsgTransferCodeReq instance, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            // One shared local serves all three string cases; each case assigns it before reading
            // it.
            string text;
            switch (num)
            {
                case 1:

                    if (instance == null)
                    {
                        instance = new net.velmevel.proto.MsgTransferCodeReq();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    text = source.ReadString();

                    if (text != null)
                    {
                        instance.puid = text;
                    }
                    // Setting the flag here lets a later Write of this instance emit puid again,
                    // so a read-then-write round trip keeps field 1.
                    instance.puidSpecified = true;
                    break;

                case 2:

                    if (instance == null)
                    {
                        instance = new net.velmevel.proto.MsgTransferCodeReq();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    text = source.ReadString();

                    if (text != null)
                    {
                        instance.pass = text;
                    }
                    instance.passSpecified = true;
                    break;

                case 3:
                    
                    if (instance == null)
                    {
                        instance = new net.velmevel.proto.MsgTransferCodeReq();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    text = source.ReadString();
                    
                    if (text != null)
                    {
                        instance.type = text;
                    }
                    instance.typeSpecified = true;
                    break;

                default:
                    if (instance == null)
                    {
                        instance = new net.velmevel.proto.MsgTransferCodeReq();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Unrecognised fields are stored on the instance, so they survive a read
                    // followed by a write.
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        // With no fields on the wire, the result is a new instance with every Specified flag at
        // its default.
        if (instance == null)
        {
            instance = new net.velmevel.proto.MsgTransferCodeReq();
            ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    /// <summary>
    /// Writes the optional code string as field 1 and endTime as a plain varint in field 2.
    /// </summary>
    private static void Write(net.velmevel.proto.MsgTransferCodeRsp instance, ProtoBuf.ProtoWriter dest)
    {
        Type type = instance.GetType();
        if (type != typeof(net.velmevel.proto.MsgTransferCodeRsp))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(net.velmevel.proto.MsgTransferCodeRsp), type);
        }
        if (instance.codeSpecified)
        {
            string code = instance.code;
            
            if (code != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(code, dest);
            }
        }
        // An int has no null to guard against, so the Specified flag alone decides, and a flagged
        // endTime of 0 is still written. Variant encoding sign-extends negatives: -1 takes ten
        // bytes, while 300 takes two.
        if (instance.endTimeSpecified)
        {
            int endTime = instance.endTime;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(endTime, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads a MsgTransferCodeRsp: a string code in field 1 and an int endTime in field 2.
    /// </summary>
    private static net.velmevel.proto.MsgTransferCodeRsp Read(net.velmevel.proto.MsgTransferCodeRsp instance, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    
                    if (instance == null)
                    {
                        instance = new net.velmevel.proto.MsgTransferCodeRsp();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    string code = source.ReadString();

                    if (code != null)
                    {
                        instance.code = code;
                    }
                    instance.codeSpecified = true;
                    break;

                case 2:

                    if (instance == null)
                    {
                        instance = new net.velmevel.proto.MsgTransferCodeRsp();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // ReadInt32 decodes the plain varint that Write produces for field 2. The flag
                    // is set alongside so the value is emitted again on a later Write.
                    int num2 = source.ReadInt32();
                    instance.endTime = num2;
                    instance.endTimeSpecified = true;
                    break;

                default:

                    if (instance == null)
                    {
                        instance = new net.velmevel.proto.MsgTransferCodeRsp();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field numbers other than 1 and 2 are kept as extension data on the instance.
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null)
        {
            instance = new net.velmevel.proto.MsgTransferCodeRsp();
            ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    /// <summary>
    /// Writes four optional strings as fields 1 to 4: code, authProvider, authData and snsId. Each
    /// needs both its flag and a non-null value to be written.
    /// </summary>
    private static void Write(net.velmevel.proto.MsgTransferConfirmReq instance, ProtoBuf.ProtoWriter dest)
    {
        Type type = instance.GetType();
        if (type != typeof(net.velmevel.proto.MsgTransferConfirmReq))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(net.velmevel.proto.MsgTransferConfirmReq), type);
        }
        if (instance.codeSpecified)
        {
            string code = instance.code;
            
            if (code != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(code, dest);
            }
        }
        // Field 2 is written only after field 1, keeping the output in ascending field order even
        // though readers accept any order.
        if (instance.authProviderSpecified)
        {
            string authProvider = instance.authProvider;
            
            if (authProvider != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(authProvider, dest);
            }
        }
        if (instance.authDataSpecified)
        {
            string authData = instance.authData;
            
            if (authData != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(authData, dest);
            }
        }
        if (instance.snsIdSpecified)
        {
            string snsId = instance.snsId;
            
            if (snsId != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(snsId, dest);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads a MsgTransferConfirmReq, mapping field numbers 1 to 4 onto code, authProvider,
    /// authData and snsId.
    /// </summary>
    private static net.velmevel.proto.MsgTransferConfirmReq Read(net.velmevel.proto.MsgTransferConfirmReq instance, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            string text;
            switch (num)
            {
                case 1:
                    
                    if (instance == null)
                    {
                        instance = new net.velmevel.proto.MsgTransferConfirmReq();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // The shared text local is overwritten in each case, so a value from one field
                    // never leaks into another.
                    text = source.ReadString();
                    
                    if (text != null)
                    {
                        instance.code = text;
                    }
                    instance.codeSpecified = true;
                    break;

                case 2:
                    
                    if (instance == null)
                    {
                        instance = new net.velmevel.proto.MsgTransferConfirmReq();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    text = source.ReadString();
                    
                    if (text != null)
                    {
                        instance.authProvider = text;
                    }
                    instance.authProviderSpecified = true;
                    break;

                case 3:
                    
                    if (instance == null)
                    {
                        instance = new net.velmevel.proto.MsgTransferConfirmReq();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    text = source.ReadString();
                    
                    if (text != null)
                    {
                        instance.authData = text;
                    }
                    instance.authDataSpecified = true;
                    break;

                case 4:

                    if (instance == null)
                    {
                        instance = new net.velmevel.proto.MsgTransferConfirmReq();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    text = source.ReadString();
                    
                    if (text != null)
                    {
                        instance.snsId = text;
                    }
                    // The flag is set even for a null result, so it marks that field 4 appeared on
                    // the wire.
                    instance.snsIdSpecified = true;
                    break;

                default:
                    
                    if (instance == null)
                    {
                        instance = new net.velmevel.proto.MsgTransferConfirmReq();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Unknown fields, including any numbered above 4, are stored on the instance
                    // rather than skipped.
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null)
        {
            instance = new net.velmevel.proto.MsgTransferConfirmReq();
            ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    /// <summary>
    /// Writes puid, pass and type as string fields 1 to 3, the same numbering MsgTransferCodeReq
    /// uses. Each field needs its flag and a non-null value.
    /// </summary>
    private static void Write(net.velmevel.proto.MsgTransferConfirmRsp instance, ProtoBuf.ProtoWriter dest)
    {
        Type type = instance.GetType();
        if (type != typeof(net.velmevel.proto.MsgTransferConfirmRsp))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(net.velmevel.proto.MsgTransferConfirmRsp), type);
        }
        if (instance.puidSpecified)
        {
            string puid = instance.puid;
            
            if (puid != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(puid, dest);
            }
        }
        if (instance.passSpecified)
        {
            string pass = instance.pass;
            
            if (pass != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(pass, dest);
            }
        }
        if (instance.typeSpecified)
        {
            // The local is named type2 to avoid clashing with the Type local declared for the
            // subtype check.
            string type2 = instance.type;
            
            if (type2 != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(type2, dest);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads a MsgTransferConfirmRsp into puid, pass and type. Fields 1 to 3 set their value and
    /// their flag.
    /// </summary>
    private static net.velmevel.proto.MsgTransferConfirmRsp Read(net.velmevel.proto.MsgTransferConfirmRsp instance, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:

                    if (instance == null)
                    {
                        instance = new net.velmevel.proto.MsgTransferConfirmRsp();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    string puid = source.ReadString();

                    if (puid != null)
                    {
                        instance.puid = puid;
                    }
                    instance.puidSpecified = true;
                    break;

                case 2:

                    if (instance == null)
                    {
                        instance = new net.velmevel.proto.MsgTransferConfirmRsp();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    string pass = source.ReadString();

                    if (pass != null)
                    {
                        instance.pass = pass;
                    }
                    instance.passSpecified = true;
                    break;

                case 3:

                    if (instance == null)
                    {
                        instance = new net.velmevel.proto.MsgTransferConfirmRsp();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // No Type local exists in this method, so the plain name type is free here.
                    string type = source.ReadString();

                    if (type != null)
                    {
                        instance.type = type;
                    }
                    instance.typeSpecified = true;
                    break;

                default:

                    if (instance == null)
                    {
                        instance = new net.velmevel.proto.MsgTransferConfirmRsp();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        // An empty payload still yields a registered instance, so callers never receive null.
        if (instance == null)
        {
            instance = new net.velmevel.proto.MsgTransferConfirmRsp();
            ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    /// <summary>
    /// Writes the optional code and provider strings as fields 1 and 2.
    /// </summary>
    private static void Write(net.velmevel.proto.MsgTransferInfoReq instance, ProtoBuf.ProtoWriter dest)
    {
        Type type = instance.GetType();
        if (type != typeof(net.velmevel.proto.MsgTransferInfoReq))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(net.velmevel.proto.MsgTransferInfoReq), type);
        }
        if (instance.codeSpecified)
        {
            string code = instance.code;
            
            if (code != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(code, dest);
            }
        }
        if (instance.providerSpecified)
        {
            string provider = instance.provider;
            
            if (provider != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(provider, dest);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads a MsgTransferInfoReq. Fields 1 and 2 fill code and provider through the shared text
    /// local, and each sets its flag.
    /// </summary>
    private static net.velmevel.proto.MsgTransferInfoReq Read(net.velmevel.proto.MsgTransferInfoReq instance, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            string text;
            switch (num)
            {
                case 1:

                    if (instance == null)
                    {
                        instance = new net.velmevel.proto.MsgTransferInfoReq();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    text = source.ReadString();

                    if (text != null)
                    {
                        instance.code = text;
                    }
                    instance.codeSpecified = true;
                    break;

                case 2:
                    
                    if (instance == null)
                    {
                        instance = new net.velmevel.proto.MsgTransferInfoReq();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    text = source.ReadString();
                    
                    if (text != null)
                    {
                        instance.provider = text;
                    }
                    instance.providerSpecified = true;
                    break;

                default:
                    
                    if (instance == null)
                    {
                        instance = new net.velmevel.proto.MsgTransferInfoReq();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Fields other than 1 and 2 are kept as extension data.
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null)
        {
            instance = new net.velmevel.proto.MsgTransferInfoReq();
            ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    /// <summary>
    /// Writes name as string field 1 and four ints, level, food, gold and gem, as varint fields 2
    /// to 5. A flagged zero still costs two bytes: a one-byte header plus a single zero byte.
    /// </summary>
    private static void Write(net.velmevel.proto.MsgTransferInfoRsp instance, ProtoBuf.ProtoWriter dest)
    {
        Type type = instance.GetType();
        if (type != typeof(net.velmevel.proto.MsgTransferInfoRsp))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(net.velmevel.proto.MsgTransferInfoRsp), type);
        }
        if (instance.nameSpecified)
        {
            string name = instance.name;
            
            if (name != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(name, dest);
            }
        }
        // Each numeric field depends only on its own flag. Setting goldSpecified alone writes
        // field 4 and nothing for fields 2, 3 or 5.
        if (instance.levelSpecified)
        {
            int level = instance.level;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(level, dest);
        }
        if (instance.foodSpecified)
        {
            int food = instance.food;
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(food, dest);
        }
        if (instance.goldSpecified)
        {
            int gold = instance.gold;
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(gold, dest);
        }
        if (instance.gemSpecified)
        {
            int gem = instance.gem;
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(gem, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads a MsgTransferInfoRsp. Each numeric case stores its value and sets only its own flag,
    /// so a payload carrying only gold (field 4) leaves level, food and gem and their flags
    /// unchanged.
    /// </summary>
    private static net.velmevel.proto.MsgTransferInfoRsp Read(net.velmevel.proto.MsgTransferInfoRsp instance, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    
                    if (instance == null)
                    {
                        instance = new net.velmevel.proto.MsgTransferInfoRsp();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    string name = source.ReadString();
                    
                    if (name != null)
                    {
                        instance.name = name;
                    }
                    instance.nameSpecified = true;
                    break;

                case 2:
                    
                    if (instance == null)
                    {
                        instance = new net.velmevel.proto.MsgTransferInfoRsp();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // ReadInt32 reverses the plain varint used by Write, so a negative level
                    // round-trips through its ten-byte form.
                    int num2 = source.ReadInt32();
                    instance.level = num2;
                    instance.levelSpecified = true;
                    break;

                case 3:

                    if (instance == null)
                    {
                        instance = new net.velmevel.proto.MsgTransferInfoRsp();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    int num3 = source.ReadInt32();
                    instance.food = num3;
                    instance.foodSpecified = true;
                    break;

                case 4:
                    
                    if (instance == null)
                    {
                        instance = new net.velmevel.proto.MsgTransferInfoRsp();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    int num4 = source.ReadInt32();
                    instance.gold = num4;
                    instance.goldSpecified = true;
                    break;

                case 5:
                    
                    if (instance == null)
                    {
                        instance = new net.velmevel.proto.MsgTransferInfoRsp();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    int num5 = source.ReadInt32();
                    instance.gem = num5;
                    instance.gemSpecified = true;
                    break;

                default:
                    
                    if (instance == null)
                    {
                        instance = new net.velmevel.proto.MsgTransferInfoRsp();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Anything outside fields 1 to 5 is stored on the instance and written back by
                    // Write after field 5.
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null)
        {
            instance = new net.velmevel.proto.MsgTransferInfoRsp();
            ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    /// <summary>
    /// Writes tutorialProgress as varint field 1 when its flag is set; a flagged value of 0 is
    /// still emitted.
    /// </summary>
    private static void Write(net.velmevel.proto.MsgTutorialProgressReq instance, ProtoBuf.ProtoWriter dest)
    {
        Type type = instance.GetType();
        if (type != typeof(net.velmevel.proto.MsgTutorialProgressReq))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(net.velmevel.proto.MsgTutorialProgressReq), type);
        }
        if (instance.tutorialProgressSpecified)
        {
            int tutorialProgress = instance.tutorialProgress;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(tutorialProgress, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads a MsgTutorialProgressReq. Only field 1 is known and it sets both the value and its
    /// flag; every other field is kept as extension data.
    /// </summary>
    private static net.velmevel.proto.MsgTutorialProgressReq Read(net.velmevel.proto.MsgTutorialProgressReq instance, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    
                    if (instance == null)
                    {
                        instance = new net.velmevel.proto.MsgTutorialProgressReq();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // If field 1 appears more than once, each read overwrites the previous value,
                    // leaving the last one.
                    int num2 = source.ReadInt32();
                    instance.tutorialProgress = num2;
                    instance.tutorialProgressSpecified = true;
                    break;

                default:
                    
                    if (instance == null)
                    {
                        instance = new net.velmevel.proto.MsgTutorialProgressReq();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null)
        {
            instance = new net.velmevel.proto.MsgTutorialProgressReq();
            ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    /// <summary>
    /// Writes channelId as string field 1 when it is flagged and non-null.
    /// </summary>
    private static void Write(net.velmevel.proto.MsgTVChannelSelectReq instance, ProtoBuf.ProtoWriter dest)
    {
        Type type = instance.GetType();
        if (type != typeof(net.velmevel.proto.MsgTVChannelSelectReq))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(net.velmevel.proto.MsgTVChannelSelectReq), type);
        }
        if (instance.channelIdSpecified)
        {
            string channelId = instance.channelId;
            
            if (channelId != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(channelId, dest);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads a MsgTVChannelSelectReq with the same single-string layout that Write produces.
    /// </summary>
    private static net.velmevel.proto.MsgTVChannelSelectReq Read(net.velmevel.proto.MsgTVChannelSelectReq instance, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:

                    if (instance == null)
                    {
                        instance = new net.velmevel.proto.MsgTVChannelSelectReq();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    string channelId = source.ReadString();

                    if (channelId != null)
                    {
                        instance.channelId = channelId;
                    }
                    // The flag marks that field 1 was present on the wire, whether or not
                    // ReadString returned a value.
                    instance.channelIdSpecified = true;
                    break;

                default:
                    
                    if (instance == null)
                    {
                        instance = new net.velmevel.proto.MsgTVChannelSelectReq();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Unknown fields are stored on the instance for later pass-through.
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null)
        {
            instance = new net.velmevel.proto.MsgTVChannelSelectReq();
            ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    /// <summary>
    /// Writes channelId, connectStatus, serverIPAddress and serverPort as fields 1 to 4. The status
    /// goes through an explicit enum-to-number mapping, and the port uses zigzag encoding.
    /// </summary>
    private static void Write(net.velmevel.proto.MsgTVChannelSelectRsp instance, ProtoBuf.ProtoWriter dest)
    {
        Type type = instance.GetType();
        if (type != typeof(net.velmevel.proto.MsgTVChannelSelectRsp))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(net.velmevel.proto.MsgTVChannelSelectRsp), type);
        }
        if (instance.channelIdSpecified)
        {
            string channelId = instance.channelId;
            
            if (channelId != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(channelId, dest);
            }
        }
        if (instance.connectStatusSpecified)
        {
            net.velmevel.proto.TVChannelConnectStatus connectStatus = instance.connectStatus;
            // The header is written before the switch, so an unmapped status throws after field
            // 2's header has already gone to the writer.
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            // Each enum member maps to a fixed wire number (OK 0, Fail 1, Timeout 2,
            // NotEnoughChannels 3) instead of a cast, so the wire values do not depend on the
            // enum's own numbering. Any other value reaches ThrowEnumException.
            switch (connectStatus)
            {
                case net.velmevel.proto.TVChannelConnectStatus.OK:
                    ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                    break;
                case net.velmevel.proto.TVChannelConnectStatus.Fail:
                    ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                    break;
                case net.velmevel.proto.TVChannelConnectStatus.Timeout:
                    ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                    break;
                case net.velmevel.proto.TVChannelConnectStatus.NotEnoughChannels:
                    ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                    break;
                default:
                    ProtoBuf.ProtoWriter.ThrowEnumException(dest, connectStatus);
                    break;
            }
        }
        // The address is sent as an ordinary string, gated like the other strings by its flag and
        // a null check.
        if (instance.serverIPAddressSpecified)
        {
            string serverIPAddress = instance.serverIPAddress;
            
            if (serverIPAddress != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(serverIPAddress, dest);
            }
        }
        if (instance.serverPortSpecified)
        {
            int serverPort = instance.serverPort;
            // SignedVariant applies zigzag encoding, (n << 1) XOR (n >> 31), which keeps small
            // negatives short. Port 8080 goes on the wire as 16160 in two bytes, and -1 as 1 in
            // one byte, unlike the plain Variant fields where -1 costs ten bytes. Any reader must
            // decode field 4 as zigzag too.
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.SignedVariant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(serverPort, dest);
        }
        // Unknown fields captured when this message was read are appended after field 4, so they
        // pass through unchanged.
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
}
