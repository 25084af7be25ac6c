/*
 * Lists provisioner types 0 to 2 as a protobuf enum. SPTUNKNOW is 0 and is therefore the default
 * value.
 */
namespace net.velmevel.proto
{
    [global::ProtoBuf.ProtoContract(Name = @"ServerProvisionerType")]
    public enum ServerProvisionerType
    {

        [global::ProtoBuf.ProtoEnum(Name = @"SPTUNKNOW", Value = 0)]
        SPTUNKNOW = 0,
        [global::ProtoBuf.ProtoEnum(Name = @"SPTOPERATOR", Value = 1)]
        SPTOPERATOR = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"SPTUSERATOMIC", Value = 2)]
        SPTUSERATOMIC = 2
    }

}
