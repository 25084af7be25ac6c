/*
 * Lists real-time error codes as a protobuf enum in sparse blocks: 0 to 4, then 100 and 101, then
 * 200, then 1000 and 1001. TIMEOUT is 0 and is therefore the default value. The values 200, 1000
 * and 1001 are above 127, so each takes two varint bytes on the wire.
 */
namespace net.velmevel.proto
{
    [global::ProtoBuf.ProtoContract(Name = @"RTErrorCode")]
    public enum RTErrorCode
    {

        [global::ProtoBuf.ProtoEnum(Name = @"TIMEOUT", Value = 0)]
        TIMEOUT = 0,
        [global::ProtoBuf.ProtoEnum(Name = @"USER_INVALID", Value = 1)]
        USER_INVALID = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"INVALID_MSG", Value = 2)]
        INVALID_MSG = 2,
        [global::ProtoBuf.ProtoEnum(Name = @"LOST_PARTERN", Value = 3)]
        LOST_PARTERN = 3,
        [global::ProtoBuf.ProtoEnum(Name = @"NO_TASKS", Value = 4)]
        NO_TASKS = 4,
        [global::ProtoBuf.ProtoEnum(Name = @"PARTNER_NOT_FOUND", Value = 100)]
        PARTNER_NOT_FOUND = 100,
        [global::ProtoBuf.ProtoEnum(Name = @"NOT_STATE_USER", Value = 101)]
        NOT_STATE_USER = 101,
        [global::ProtoBuf.ProtoEnum(Name = @"SCREEN_NOT_FOUND", Value = 200)]
        SCREEN_NOT_FOUND = 200,
        [global::ProtoBuf.ProtoEnum(Name = @"NOT_FOUND_BALLON", Value = 1000)]
        NOT_FOUND_BALLON = 1000,
        [global::ProtoBuf.ProtoEnum(Name = @"NOT_FOUND_TASK", Value = 1001)]
        NOT_FOUND_TASK = 1001
    }

}
