/*
 * Result codes for a friend operation, sent on the wire as their integer values. SUCC, at 0, is
 * also what an unset field of this type reads as.
 */
namespace net.velmevel.proto
{
    [global::ProtoBuf.ProtoContract(Name = @"FriendResult")]
    public enum FriendResult
    {

        [global::ProtoBuf.ProtoEnum(Name = @"SUCC", Value = 0)]
        SUCC = 0,
        [global::ProtoBuf.ProtoEnum(Name = @"DB_ERROR", Value = 1)]
        DB_ERROR = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"REPEATED", Value = 2)]
        REPEATED = 2
    }

}
