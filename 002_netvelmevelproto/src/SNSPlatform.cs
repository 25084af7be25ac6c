/*
 * Lists social platforms as a protobuf enum numbered 0 to 3. SPDEFAULT is 0, so a zeroed value
 * reads as SPDEFAULT.
 */
namespace net.velmevel.proto
{
    [global::ProtoBuf.ProtoContract(Name = @"SNSPlatform")]
    public enum SNSPlatform
    {

        [global::ProtoBuf.ProtoEnum(Name = @"SPDEFAULT", Value = 0)]
        SPDEFAULT = 0,
        [global::ProtoBuf.ProtoEnum(Name = @"SPFACEBOOK", Value = 1)]
        SPFACEBOOK = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"SPGOOGLE", Value = 2)]
        SPGOOGLE = 2,
        [global::ProtoBuf.ProtoEnum(Name = @"SPWECHAT", Value = 3)]
        SPWECHAT = 3
    }

}
