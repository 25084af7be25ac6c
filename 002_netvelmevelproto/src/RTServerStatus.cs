/*
 * Lists server status values 0 to 4 as a protobuf enum. SSINIT is 0 and so is the default, and
 * every value fits in one varint byte.
 */
namespace net.velmevel.proto
{
    [global::ProtoBuf.ProtoContract(Name = @"RTServerStatus")]
    public enum RTServerStatus
    {

        [global::ProtoBuf.ProtoEnum(Name = @"SSINIT", Value = 0)]
        SSINIT = 0,
        [global::ProtoBuf.ProtoEnum(Name = @"SSWAITSTART", Value = 1)]
        SSWAITSTART = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"SSSTART", Value = 2)]
        SSSTART = 2,
        [global::ProtoBuf.ProtoEnum(Name = @"SSWAITSTOP", Value = 3)]
        SSWAITSTOP = 3,
        [global::ProtoBuf.ProtoEnum(Name = @"SSSTOP", Value = 4)]
        SSSTOP = 4
    }

}
