/*
 * A two-member protobuf enum: PrivilegeNone is 0 and the default, and PrivilegeAll is 31, leaving
 * 1 to 30 unnamed.
 */
namespace net.velmevel.proto
{
    [global::ProtoBuf.ProtoContract(Name = @"UserPrivilege")]
    public enum UserPrivilege
    {

        [global::ProtoBuf.ProtoEnum(Name = @"PrivilegeNone", Value = 0)]
        PrivilegeNone = 0,
        [global::ProtoBuf.ProtoEnum(Name = @"PrivilegeAll", Value = 31)]
        PrivilegeAll = 31
    }

}
