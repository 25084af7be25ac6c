/*
 * Reads and writes four message types in protobuf wire format on top of protobuf-net's ProtoReader
 * and ProtoWriter: MemSessionServerProvisionerInfo (read only), MemSkill, MemSpellInfo and
 * MessageAsset. Each Read loops over field headers until the reader reports the end of the
 * message. It creates the target object lazily, copies each known field and sets its matching
 * Specified flag, and keeps unknown fields as extension data. Each Write rejects subclasses, emits
 * only fields whose Specified flag is set (MessageAsset.version excepted) and whose strings are
 * non-null, then re-emits the kept extension data. Nested messages are read between StartSubItem
 * and EndSubItem, which limit the inner Read to the nested bytes.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class EvnoRia : TypeModel
{
    #region net.velmevel.proto.MemSessionServerProvisionerInfo
    /// <summary>
    /// Merges fields from source into instance, which may be null, and returns the resulting
    /// object. When the same field number appears more than once, the last value read for a scalar
    /// field overwrites the earlier ones.
    /// </summary>
    private static net.velmevel.proto.MemSessionServerProvisionerInfo Read(net.velmevel.proto.MemSessionServerProvisionerInfo instance, ProtoBuf.ProtoReader source)
    {
                int num;
        // ReadFieldHeader returns the field number from each key, or zero once the message or the
        // current sub-item is used up. That zero ends the loop.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                                        {
                        // The object is created only when a field arrives. NoteObject runs before
                        // any value is stored, so the reader has the new object registered before
                        // it reads further.
                        if (((object)(instance))==null) {
                            net.velmevel.proto.MemSessionServerProvisionerInfo newinstance = new net.velmevel.proto.MemSessionServerProvisionerInfo();
                            ProtoBuf.ProtoReader.NoteObject(newinstance, source);
                            instance = newinstance;
                        }
                        string val = source.ReadString();
                        // A null string leaves the earlier url in place, but the next line still
                        // marks url as present.
                        if(val != null) instance.url = val;
                        instance.urlSpecified = true;
                                                continue;
                    }
                case 2:
                                        {
                        if (((object)(instance))==null) {
                            net.velmevel.proto.MemSessionServerProvisionerInfo newinstance = new net.velmevel.proto.MemSessionServerProvisionerInfo();
                            ProtoBuf.ProtoReader.NoteObject(newinstance, source);
                            instance = newinstance;
                        }
                        // Field 2 is read as a varint into a 64-bit value. Nothing in this method
                        // converts it or checks its range.
                        long val = source.ReadInt64();
                        instance.timestamp = val;
                        instance.timestampSpecified = true;
                                                continue;
                    }
                case 3:
                                        {
                        if (((object)(instance))==null) {
                            net.velmevel.proto.MemSessionServerProvisionerInfo newinstance = new net.velmevel.proto.MemSessionServerProvisionerInfo();
                            ProtoBuf.ProtoReader.NoteObject(newinstance, source);
                            instance = newinstance;
                        }
                        // The existing stats object is handed down so the nested fields merge into
                        // it rather than replacing it wholesale.
                        net.velmevel.proto.MemProvisionerStats subinstance = instance.stats;
                        // The token returned here must go back to EndSubItem after the nested
                        // Read. Between the two calls the reader stops at the end of the nested
                        // message's bytes, so the inner loop cannot consume fields of this outer
                        // message.
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        net.velmevel.proto.MemProvisionerStats newsubinstance = Read(subinstance, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        {
                            net.velmevel.proto.MemProvisionerStats val = newsubinstance;
                            // If the nested Read returns null, the previous stats reference is
                            // kept.
                            if (val != null)
                            instance.stats = val;
                        }
                                                continue;
                    }
                case 4:
                                        {
                        if (((object)(instance))==null) {
                            net.velmevel.proto.MemSessionServerProvisionerInfo newinstance = new net.velmevel.proto.MemSessionServerProvisionerInfo();
                            ProtoBuf.ProtoReader.NoteObject(newinstance, source);
                            instance = newinstance;
                        }
                        // A varint of 0 reads as false and any other value as true.
                        bool val = source.ReadBoolean();
                        instance.enabled = val;
                        instance.enabledSpecified = true;
                                                continue;
                    }
                // Field numbers this method does not know are copied into the object's extension
                // data. A later Write appends them again, so they survive a read-write round trip.
                default:
                    {
                        if (((object)(instance))==null) {
                            net.velmevel.proto.MemSessionServerProvisionerInfo newinstance = new net.velmevel.proto.MemSessionServerProvisionerInfo();
                            ProtoBuf.ProtoReader.NoteObject(newinstance, source);
                            instance = newinstance;
                        }
                        source.AppendExtensionData(instance);
                    }
                    continue;
            }
        }
        // Input with no fields at all still yields a fresh object, so the caller never receives
        // null from this method.
        if (((object)(instance))==null) {
            net.velmevel.proto.MemSessionServerProvisionerInfo newinstance = new net.velmevel.proto.MemSessionServerProvisionerInfo();
            ProtoBuf.ProtoReader.NoteObject(newinstance, source);
            instance = newinstance;
        }
        return instance;
    }

    #endregion

    #region net.velmevel.proto.MemSkill
    /// <summary>
    /// Writes the fields of a MemSkill to dest. The caller is responsible for any length prefix or
    /// sub-item framing around it.
    /// </summary>
    private static void Write(net.velmevel.proto.MemSkill instance, ProtoBuf.ProtoWriter dest)
    {
        // Only the exact MemSkill type is accepted. A subclass would carry members this method
        // cannot write, so it throws rather than writing a partial message.
        if ((object)instance.GetType() != typeof(net.velmevel.proto.MemSkill))
            TypeModel.ThrowUnexpectedSubtype(typeof(net.velmevel.proto.MemSkill), instance.GetType());


        // skillId is written only when its flag is set and the string is non-null. A flagged null
        // string is silently omitted.
        if(instance.skillIdSpecified)
        {
            string val = instance.skillId;
            if(val != null)
            {
                // The key combines the field number and the wire type as (1 << 3) | 2, which gives
                // the single byte 10, followed by the length-prefixed UTF-8 text.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);

                ProtoBuf.ProtoWriter.WriteString(val, dest);
            }
        }
        if(instance.levelSpecified)
        {
            int val = instance.level;
            // The key for field 2 as a varint is (2 << 3) | 0 = 16. For example, level 5 becomes
            // the bytes 16, 5. A negative level is sign-extended to 64 bits and so takes ten
            // bytes.
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);

            ProtoBuf.ProtoWriter.WriteInt32(val, dest);
        }
        // Unknown fields kept by Read are written after the known fields. Protobuf readers accept
        // fields in any order, so placing them last is valid.
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Follows the same lazy-create and merge pattern as the provisioner Read above. A missing
    /// field keeps both its value and its Specified flag unchanged on an existing instance.
    /// </summary>
    private static net.velmevel.proto.MemSkill Read(net.velmevel.proto.MemSkill instance, ProtoBuf.ProtoReader source)
    {
                int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                                        {
                        if (((object)(instance))==null) {
                            net.velmevel.proto.MemSkill newinstance = new net.velmevel.proto.MemSkill();
                            ProtoBuf.ProtoReader.NoteObject(newinstance, source);
                            instance = newinstance;
                        }
                        string val = source.ReadString();
                        if(val != null) instance.skillId = val;
                        instance.skillIdSpecified = true;
                                                continue;
                    }
                case 2:
                                        {
                        if (((object)(instance))==null) {
                            net.velmevel.proto.MemSkill newinstance = new net.velmevel.proto.MemSkill();
                            ProtoBuf.ProtoReader.NoteObject(newinstance, source);
                            instance = newinstance;
                        }
                        // A value outside the 32-bit range in the input is rejected by the reader
                        // rather than truncated here.
                        int val = source.ReadInt32();
                        instance.level = val;
                        instance.levelSpecified = true;
                                                continue;
                    }
                default:
                    {
                        if (((object)(instance))==null) {
                            net.velmevel.proto.MemSkill newinstance = new net.velmevel.proto.MemSkill();
                            ProtoBuf.ProtoReader.NoteObject(newinstance, source);
                            instance = newinstance;
                        }
                        source.AppendExtensionData(instance);
                    }
                    continue;
            }
        }
        if (((object)(instance))==null) {
            net.velmevel.proto.MemSkill newinstance = new net.velmevel.proto.MemSkill();
            ProtoBuf.ProtoReader.NoteObject(newinstance, source);
            instance = newinstance;
        }
        return instance;
    }

    #endregion

    #region net.velmevel.proto.MemSpellInfo
    /// <summary>
    /// Writes a MemSpellInfo with the same layout as MemSkill: spellId as field 1 string and
    /// quantity as field 2 varint, each guarded by its Specified flag.
    /// </summary>
    private static void Write(net.velmevel.proto.MemSpellInfo instance, ProtoBuf.ProtoWriter dest)
    {
        if ((object)instance.GetType() != typeof(net.velmevel.proto.MemSpellInfo))
            TypeModel.ThrowUnexpectedSubtype(typeof(net.velmevel.proto.MemSpellInfo), instance.GetType());


        if(instance.spellIdSpecified)
        {
            string val = instance.spellId;
            if(val != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);

                ProtoBuf.ProtoWriter.WriteString(val, dest);
            }
        }
        if(instance.quantitySpecified)
        {
            int val = instance.quantity;
            // A quantity of 0 is still written when quantitySpecified is set. This separates an
            // explicit zero from an absent field, for example the bytes 16, 0.
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);

            ProtoBuf.ProtoWriter.WriteInt32(val, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads a MemSpellInfo. A field that is absent from the input leaves quantitySpecified false
    /// on a new object, so Write will omit it again.
    /// </summary>
    private static net.velmevel.proto.MemSpellInfo Read(net.velmevel.proto.MemSpellInfo instance, ProtoBuf.ProtoReader source)
    {
                int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                                        {
                        if (((object)(instance))==null) {
                            net.velmevel.proto.MemSpellInfo newinstance = new net.velmevel.proto.MemSpellInfo();
                            ProtoBuf.ProtoReader.NoteObject(newinstance, source);
                            instance = newinstance;
                        }
                        string val = source.ReadString();
                        if(val != null) instance.spellId = val;
                        instance.spellIdSpecified = true;
                                                continue;
                    }
                case 2:
                                        {
                        if (((object)(instance))==null) {
                            net.velmevel.proto.MemSpellInfo newinstance = new net.velmevel.proto.MemSpellInfo();
                            ProtoBuf.ProtoReader.NoteObject(newinstance, source);
                            instance = newinstance;
                        }
                        int val = source.ReadInt32();
                        instance.quantity = val;
                        instance.quantitySpecified = true;
                                                continue;
                    }
                default:
                    {
                        if (((object)(instance))==null) {
                            net.velmevel.proto.MemSpellInfo newinstance = new net.velmevel.proto.MemSpellInfo();
                            ProtoBuf.ProtoReader.NoteObject(newinstance, source);
                            instance = newinstance;
                        }
                        source.AppendExtensionData(instance);
                    }
                    continue;
            }
        }
        if (((object)(instance))==null) {
            net.velmevel.proto.MemSpellInfo newinstance = new net.velmevel.proto.MemSpellInfo();
            ProtoBuf.ProtoReader.NoteObject(newinstance, source);
            instance = newinstance;
        }
        return instance;
    }

    #endregion

    #region net.velmevel.proto.MessageAsset
    /// <summary>
    /// MessageAsset differs from the other types: version has no Specified flag and is written
    /// whenever it is non-null.
    /// </summary>
    private static void Write(net.velmevel.proto.MessageAsset instance, ProtoBuf.ProtoWriter dest)
    {
        if ((object)instance.GetType() != typeof(net.velmevel.proto.MessageAsset))
            TypeModel.ThrowUnexpectedSubtype(typeof(net.velmevel.proto.MessageAsset), instance.GetType());


        {
            // An empty version string is non-null, so it is still written, as key 10 followed by
            // length 0.
            string val = instance.version;
            if(val != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);

                ProtoBuf.ProtoWriter.WriteString(val, dest);
            }
        }
        // info follows the flag rule. If infoSpecified is false the text is dropped even when it
        // is set.
        if(instance.infoSpecified)
        {
            string val = instance.info;
            if(val != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);

                ProtoBuf.ProtoWriter.WriteString(val, dest);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads a MessageAsset. Only info records its presence in a flag, so a missing version cannot
    /// be told apart from one left at its initial value.
    /// </summary>
    private static net.velmevel.proto.MessageAsset Read(net.velmevel.proto.MessageAsset instance, ProtoBuf.ProtoReader source)
    {
                int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                                        {
                        if (((object)(instance))==null) {
                            net.velmevel.proto.MessageAsset newinstance = new net.velmevel.proto.MessageAsset();
                            ProtoBuf.ProtoReader.NoteObject(newinstance, source);
                            instance = newinstance;
                        }
                        string val = source.ReadString();
                        // No flag is set for version here, which matches Write, where version does
                        // not depend on a flag either.
                        if(val != null) instance.version = val;
                                                continue;
                    }
                case 2:
                                        {
                        if (((object)(instance))==null) {
                            net.velmevel.proto.MessageAsset newinstance = new net.velmevel.proto.MessageAsset();
                            ProtoBuf.ProtoReader.NoteObject(newinstance, source);
                            instance = newinstance;
                        }
                        string val = source.ReadString();
                        if(val != null) instance.info = val;
                        instance.infoSpecified = true;
                                                continue;
                    }
                default:
                    {
                        if (((object)(instance))==null) {
                            net.velmevel.proto.MessageAsset newinstance = new net.velmevel.proto.MessageAsset();
                            ProtoBuf.ProtoReader.NoteObject(newinstance, source);
                            instance = newinstance;
                        }
                        source.AppendExtensionData(instance);
                    }
                    continue;
            }
        }
        if (((object)(instance))==null) {
            net.velmevel.proto.MessageAsset newinstance = new net.velmevel.proto.MessageAsset();
            ProtoBuf.ProtoReader.NoteObject(newinstance, source);
            instance = newinstance;
        }
        // The returned object may be the caller's instance, changed in place, or a new one when
        // null was passed in.
        return instance;
    }

    #endregion
}
