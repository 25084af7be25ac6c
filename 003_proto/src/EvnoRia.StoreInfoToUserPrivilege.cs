/*
 * Converts StoreInfo messages and four enums to and from the protobuf wire format through
 * protobuf-net's ProtoWriter and ProtoReader, as one part of a TypeModel subclass. Write emits the
 * optional fields only when they are flagged or present, writes goods as nested length-delimited
 * items through the StoreGoodsInfo overload, and finishes with extension data. Read loops over
 * field headers, creates the object only when it is needed, and sends unknown fields to extension
 * data. The enum overloads map each listed member to a fixed integer and throw in both directions
 * when a value is not listed. GetKeyImpl resolves type keys from the shared knownTypes dictionary.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;
using ProtoBuf.Serializers;
sealed public partial class EvnoRia : ProtoBuf.Meta.TypeModel {
    private static void Write(net.velmevel.proto.StoreInfo obj, ProtoWriter writer) {
        // A derived instance is rejected with an exception, because only the exact StoreInfo
        // layout is written and a subclass's extra state would otherwise be dropped without
        // notice.
        if(obj.GetType() != typeof(net.velmevel.proto.StoreInfo)) TypeModel.ThrowUnexpectedSubtype(typeof(net.velmevel.proto.StoreInfo), obj.GetType());
        // Both the Specified flag and a non-null value are required, so a flagged null category
        // emits nothing at all.
        if(obj.categorySpecified) {
            string tmp0 = obj.category;
            if(tmp0 != null) {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                ProtoWriter.WriteString(tmp0, writer);
            }
        }
        // The value is written as a varint, so its size depends on magnitude: 300 takes two bytes,
        // and any negative value takes ten.
        if(obj.autoRefreshTimeSpecified) {
            long tmp3 = obj.autoRefreshTime;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt64(tmp3, writer);
        }
        // Goods are written unpacked, with one field-3 header per element. A null list and an
        // empty list both emit nothing, so a reader cannot tell them apart.
        List<net.velmevel.proto.StoreGoodsInfo> tmp6 = obj.goods;
        if(tmp6 != null) {
            List<net.velmevel.proto.StoreGoodsInfo> tmp9 = tmp6;
            foreach (net.velmevel.proto.StoreGoodsInfo tmp15 in tmp9) {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                // The token from StartSubItem must be passed to the matching EndSubItem after the
                // nested Write, because that pairing closes the nested item.
                SubItemToken token = ProtoWriter.StartSubItem(tmp15, writer);
                Write(tmp15, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        // Fields that a previous Read did not recognise are appended last, so a read-then-write
        // round trip keeps them.
        ProtoBuf.IExtensible extensibleObj = obj;
        ProtoWriter.AppendExtensionData(extensibleObj, writer);
    }
    /// <summary>
    /// obj may be null. The loop ends when ReadFieldHeader returns zero or less, which marks the
    /// end of this message or sub-item.
    /// </summary>
    private static net.velmevel.proto.StoreInfo Read(net.velmevel.proto.StoreInfo obj, ProtoReader reader) {
        int num0;
        while((num0 = reader.ReadFieldHeader()) > 0) {
            switch (num0) {
                case 1:
                    {
                        // The instance is created on the first field that needs it and registered
                        // with the reader through NoteObject before any value is assigned.
                        object tmp21 = obj;
                        if(tmp21 == null) {
                            net.velmevel.proto.StoreInfo tmp24 = new net.velmevel.proto.StoreInfo();
                            ProtoReader.NoteObject(tmp24, reader);
                            obj = tmp24;
                        }
                        // A null string leaves the earlier category unchanged, yet the flag is
                        // still set to true. A repeated field 1 overwrites the earlier value, so
                        // the last one wins.
                        string tmp31 = reader.ReadString();
                        if(tmp31 != null) {
                            obj.category = tmp31;
                        }
                        obj.categorySpecified = true;
                    }
                    continue;
                case 2:
                    {
                        object tmp35 = obj;
                        if(tmp35 == null) {
                            net.velmevel.proto.StoreInfo tmp38 = new net.velmevel.proto.StoreInfo();
                            ProtoReader.NoteObject(tmp38, reader);
                            obj = tmp38;
                        }
                        // A repeated field 2 overwrites the earlier value, so the last one read
                        // wins.
                        long tmp45 = (long)reader.ReadInt64();
                        obj.autoRefreshTime = tmp45;
                        obj.autoRefreshTimeSpecified = true;
                    }
                    continue;
                case 3:
                    {
                        object tmp46 = obj;
                        if(tmp46 == null) {
                            net.velmevel.proto.StoreInfo tmp49 = new net.velmevel.proto.StoreInfo();
                            ProtoReader.NoteObject(tmp49, reader);
                            obj = tmp49;
                        }
                        List<net.velmevel.proto.StoreGoodsInfo> tmp55 = obj.goods;
                        if(tmp55 == null) tmp55 = new List<net.velmevel.proto.StoreGoodsInfo>();
                        // The current field number is saved so the loop can keep consuming
                        // adjacent field-3 entries. A later field 3 that is not adjacent enters
                        // this case again.
                        int num1 = reader.FieldNumber;
                    byte tmp59;
                        do {
                            List<net.velmevel.proto.StoreGoodsInfo> tmp60 = tmp55;
                            SubItemToken token = ProtoReader.StartSubItem(reader);
                            // Passing null makes the nested Read create a fresh StoreGoodsInfo for
                            // each element.
                            net.velmevel.proto.StoreGoodsInfo tmp63 = Read((net.velmevel.proto.StoreGoodsInfo)null, reader);
                            ProtoReader.EndSubItem(token, reader);
                            tmp60.Add(tmp63);
                            // TryReadFieldHeader consumes the next header only when it equals
                            // num1. Any other header stays unread for the outer while loop.
                            tmp59 = (byte)(reader.TryReadFieldHeader(num1) ? 1 : 0);
                        } while (System.Convert.ToBoolean(tmp59));
                    }
                    continue;
            }
            // Field numbers not matched above do not stop the read. The object is created if
            // needed, and the raw field is kept as extension data.
            object tmp79 = obj;
            if(tmp79 == null) {
                net.velmevel.proto.StoreInfo tmp82 = new net.velmevel.proto.StoreInfo();
                ProtoReader.NoteObject(tmp82, reader);
                obj = tmp82;
            }
            reader.AppendExtensionData(obj);
        }
        // When the input has no fields, a fresh instance is still returned, so callers never
        // receive null.
        if(obj == null) {
            net.velmevel.proto.StoreInfo tmp87 = new net.velmevel.proto.StoreInfo();
            ProtoReader.NoteObject(tmp87, reader);
            obj = tmp87;
        }
        return obj;
    }
    /// <summary>
    /// Each enum Write emits field 1 as a varint, followed by the integer mapped to the member. A
    /// value that is not listed throws instead of being written.
    /// </summary>
    private static void Write(net.velmevel.proto.TVChannelConnectStatus val, ProtoWriter writer) {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        // For example, TCS_Waitting is written as 2 and TCS_ConnectionSuccess as 3.
        if(val == net.velmevel.proto.TVChannelConnectStatus.TCS_Unknow) {
            ProtoWriter.WriteInt32(0, writer);
        } else if(val == net.velmevel.proto.TVChannelConnectStatus.TCS_Init) {
            ProtoWriter.WriteInt32(1, writer);
        } else if(val == net.velmevel.proto.TVChannelConnectStatus.TCS_Waitting) {
            ProtoWriter.WriteInt32(2, writer);
        } else if(val == net.velmevel.proto.TVChannelConnectStatus.TCS_ConnectionSuccess) {
            ProtoWriter.WriteInt32(3, writer);
        } else {
            ProtoWriter.ThrowEnumException(writer, val);
        }
    }
    /// <summary>
    /// The integer is mapped back to a member. For example, 3 gives TCS_ConnectionSuccess, while 4
    /// or -1 reaches ThrowEnumException.
    /// </summary>
    private static net.velmevel.proto.TVChannelConnectStatus Read(net.velmevel.proto.TVChannelConnectStatus val, ProtoReader reader) {
        net.velmevel.proto.TVChannelConnectStatus result = default(net.velmevel.proto.TVChannelConnectStatus);
        int tmp2 = reader.ReadInt32();
        if(tmp2 == 0) {
            result = net.velmevel.proto.TVChannelConnectStatus.TCS_Unknow;
        } else if(tmp2 == 1) {
            result = net.velmevel.proto.TVChannelConnectStatus.TCS_Init;
        } else if(tmp2 == 2) {
            result = net.velmevel.proto.TVChannelConnectStatus.TCS_Waitting;
        } else if(tmp2 == 3) {
            result = net.velmevel.proto.TVChannelConnectStatus.TCS_ConnectionSuccess;
        } else {
            reader.ThrowEnumException(typeof(net.velmevel.proto.TVChannelConnectStatus), tmp2);
        }
        return result;
    }
    private static void Write(net.velmevel.proto.TVChannelFilterType val, ProtoWriter writer) {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        // Wire values run from 0 to 8 in the order below. For example, TFT_Wechat is written as 7.
        if(val == net.velmevel.proto.TVChannelFilterType.TFT_Disable) {
            ProtoWriter.WriteInt32(0, writer);
        } else if(val == net.velmevel.proto.TVChannelFilterType.TFT_Phone) {
            ProtoWriter.WriteInt32(1, writer);
        } else if(val == net.velmevel.proto.TVChannelFilterType.TFT_Email) {
            ProtoWriter.WriteInt32(2, writer);
        } else if(val == net.velmevel.proto.TVChannelFilterType.TFT_Facebook) {
            ProtoWriter.WriteInt32(3, writer);
        } else if(val == net.velmevel.proto.TVChannelFilterType.TFT_Google) {
            ProtoWriter.WriteInt32(4, writer);
        } else if(val == net.velmevel.proto.TVChannelFilterType.TFT_Sina) {
            ProtoWriter.WriteInt32(5, writer);
        } else if(val == net.velmevel.proto.TVChannelFilterType.TFT_Tencent) {
            ProtoWriter.WriteInt32(6, writer);
        } else if(val == net.velmevel.proto.TVChannelFilterType.TFT_Wechat) {
            ProtoWriter.WriteInt32(7, writer);
        } else if(val == net.velmevel.proto.TVChannelFilterType.TFT_WechatWork) {
            ProtoWriter.WriteInt32(8, writer);
        } else {
            ProtoWriter.ThrowEnumException(writer, val);
        }
    }
    private static net.velmevel.proto.TVChannelFilterType Read(net.velmevel.proto.TVChannelFilterType val, ProtoReader reader) {
        net.velmevel.proto.TVChannelFilterType result = default(net.velmevel.proto.TVChannelFilterType);
        // Only integers 0 through 8 are accepted. A 9 or any negative integer throws.
        int tmp2 = reader.ReadInt32();
        if(tmp2 == 0) {
            result = net.velmevel.proto.TVChannelFilterType.TFT_Disable;
        } else if(tmp2 == 1) {
            result = net.velmevel.proto.TVChannelFilterType.TFT_Phone;
        } else if(tmp2 == 2) {
            result = net.velmevel.proto.TVChannelFilterType.TFT_Email;
        } else if(tmp2 == 3) {
            result = net.velmevel.proto.TVChannelFilterType.TFT_Facebook;
        } else if(tmp2 == 4) {
            result = net.velmevel.proto.TVChannelFilterType.TFT_Google;
        } else if(tmp2 == 5) {
            result = net.velmevel.proto.TVChannelFilterType.TFT_Sina;
        } else if(tmp2 == 6) {
            result = net.velmevel.proto.TVChannelFilterType.TFT_Tencent;
        } else if(tmp2 == 7) {
            result = net.velmevel.proto.TVChannelFilterType.TFT_Wechat;
        } else if(tmp2 == 8) {
            result = net.velmevel.proto.TVChannelFilterType.TFT_WechatWork;
        } else {
            reader.ThrowEnumException(typeof(net.velmevel.proto.TVChannelFilterType), tmp2);
        }
        return result;
    }
    private static void Write(net.velmevel.proto.UserDataBlob val, ProtoWriter writer) {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        // Only two members are mapped: UserDataBlob0 to 0 and Verified to 1.
        if(val == net.velmevel.proto.UserDataBlob.UserDataBlob0) {
            ProtoWriter.WriteInt32(0, writer);
        } else if(val == net.velmevel.proto.UserDataBlob.Verified) {
            ProtoWriter.WriteInt32(1, writer);
        } else {
            ProtoWriter.ThrowEnumException(writer, val);
        }
    }
    private static net.velmevel.proto.UserDataBlob Read(net.velmevel.proto.UserDataBlob val, ProtoReader reader) {
        net.velmevel.proto.UserDataBlob result = default(net.velmevel.proto.UserDataBlob);
        // Any integer other than 0 or 1 throws.
        int tmp2 = reader.ReadInt32();
        if(tmp2 == 0) {
            result = net.velmevel.proto.UserDataBlob.UserDataBlob0;
        } else if(tmp2 == 1) {
            result = net.velmevel.proto.UserDataBlob.Verified;
        } else {
            reader.ThrowEnumException(typeof(net.velmevel.proto.UserDataBlob), tmp2);
        }
        return result;
    }
    private static void Write(net.velmevel.proto.UserPrivilege val, ProtoWriter writer) {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        // Only two wire values exist here. PrivilegeNone is written as 0 and PrivilegeAll as 31.
        if(val == net.velmevel.proto.UserPrivilege.PrivilegeNone) {
            ProtoWriter.WriteInt32(0, writer);
        } else if(val == net.velmevel.proto.UserPrivilege.PrivilegeAll) {
            ProtoWriter.WriteInt32(31, writer);
        } else {
            ProtoWriter.ThrowEnumException(writer, val);
        }
    }
    private static net.velmevel.proto.UserPrivilege Read(net.velmevel.proto.UserPrivilege val, ProtoReader reader) {
        net.velmevel.proto.UserPrivilege result = default(net.velmevel.proto.UserPrivilege);
        // Integers between 0 and 31, such as 1 or 15, are not mapped and throw, just like values
        // above 31.
        int tmp2 = reader.ReadInt32();
        if(tmp2 == 0) {
            result = net.velmevel.proto.UserPrivilege.PrivilegeNone;
        } else if(tmp2 == 31) {
            result = net.velmevel.proto.UserPrivilege.PrivilegeAll;
        } else {
            reader.ThrowEnumException(typeof(net.velmevel.proto.UserPrivilege), tmp2);
        }
        return result;
    }
    protected override int GetKeyImpl(System.Type type) {
        int tmp0;
        // The key comes from the knownTypes dictionary, which is shared across this partial class.
        // A return of -1 means the type is not handled by this model.
        if(knownTypes.TryGetValue(type, out tmp0)) {
            return tmp0;
        }
        return -1;
    }
}
