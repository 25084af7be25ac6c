/*
 * Two integer selectors, Admin at 0 and Ban at 1. An unset field of this type reads as Admin.
 */
namespace net.velmevel.proto
{
    [global::ProtoBuf.ProtoContract(Name = @"GameSessionDataBlob")]
    public enum GameSessionDataBlob
    {

        [global::ProtoBuf.ProtoEnum(Name = @"Admin", Value = 0)]
        Admin = 0,
        [global::ProtoBuf.ProtoEnum(Name = @"Ban", Value = 1)]
        Ban = 1
    }

}
