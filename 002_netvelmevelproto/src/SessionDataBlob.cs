/*
 * A two-member protobuf enum with values 0 and 1. SDBSEED is 0 and the default.
 */
namespace net.velmevel.proto
{
    [global::ProtoBuf.ProtoContract(Name = @"SessionDataBlob")]
    public enum SessionDataBlob
    {

        [global::ProtoBuf.ProtoEnum(Name = @"SDBSEED", Value = 0)]
        SDBSEED = 0,
        [global::ProtoBuf.ProtoEnum(Name = @"SDBCUSTOM", Value = 1)]
        SDBCUSTOM = 1
    }

}
