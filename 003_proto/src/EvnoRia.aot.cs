public sealed partial class EvnoRia : ProtoBuf.Meta.TypeModel
{
    // Write static method
    private static void Write(net.velmevel.proto.MessageChangeStatus obj, ProtoBuf.ProtoWriter dest)
    {
        // Write Header
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        
        // Each enum member is mapped explicitly to its wire number instead of being cast, so the
        // number written does not depend on the enum's own numeric values; the field 1 varint
        // header is written first for every input.
        if (obj == net.velmevel.proto.MessageChangeStatus.NONE)
        {
            ProtoBuf.ProtoWriter.WriteInt32(0, dest);
        }
        else if (obj == net.velmevel.proto.MessageChangeStatus.EDIT)
        {
            ProtoBuf.ProtoWriter.WriteInt32(1, dest);
        }
        else if (obj == net.velmevel.proto.MessageChangeStatus.DELETE)
        {
            ProtoBuf.ProtoWriter.WriteInt32(2, dest);
        }
        else if (obj == net.velmevel.proto.MessageChangeStatus.CANCEL)
        {
            ProtoBuf.ProtoWriter.WriteInt32(3, dest);
        }
        else if (obj == net.velmevel.proto.MessageChangeStatus.BLOCK_TIL_CONNOTE)
        {
            // BLOCK_TIL_CONNOTE takes the highest wire number, 4, which matches the last case that
            // Read accepts.
            ProtoBuf.ProtoWriter.WriteInt32(4, dest);
        }
        else
        {
            // Any value outside the five named members, such as an out-of-range integer cast to
            // the enum, ends here and is reported as an enum error.
            ProtoBuf.ProtoWriter.ThrowEnumException(dest, obj);
        }
    }

    // Read static method
    private static net.velmevel.proto.MessageChangeStatus Read(net.velmevel.proto.MessageChangeStatus result, ProtoBuf.ProtoReader source)
    {
        net.velmevel.proto.MessageChangeStatus newObject = default;

        // The incoming result argument is ignored, and the value is rebuilt from this integer
        // alone; for example, 3 maps to CANCEL.
        int num1 = source.ReadInt32();
        switch(num1)
        {
            case 0:
                newObject = net.velmevel.proto.MessageChangeStatus.NONE;
                break;
            case 1:
                newObject = net.velmevel.proto.MessageChangeStatus.EDIT;
                break;
            case 2:
                newObject = net.velmevel.proto.MessageChangeStatus.DELETE;
                break;
            case 3:
                newObject = net.velmevel.proto.MessageChangeStatus.CANCEL;
                break;
            case 4:
                newObject = net.velmevel.proto.MessageChangeStatus.BLOCK_TIL_CONNOTE;
                break;
            default:
                // Numbers outside 0 to 4, such as 7, are reported as an enum error through the
                // reader.
                source.ThrowEnumException(typeof(net.velmevel.proto.MessageChangeStatus), num1);
                break;
        }
        // END READ

        return newObject;
    }
}
