/*
 * A two-member protobuf enum: UserDataBlob0 is 0 and the default, and Verified is 1.
 */
namespace net.velmevel.proto
{
    [global::ProtoBuf.ProtoContract(Name = @"UserDataBlob")]
    public enum UserDataBlob
    {

        [global::ProtoBuf.ProtoEnum(Name = @"UserDataBlob0", Value = 0)]
        UserDataBlob0 = 0,
        [global::ProtoBuf.ProtoEnum(Name = @"Verified", Value = 1)]
        Verified = 1
    }

}
