/*
 * A protobuf-net enum of seven wire values, 0 to 6, each with exactly one alias, paired in order
 * from MISSING_ASSET as 0 to PERFORMANCE as 6. An alias and its wire name are the same value, so
 * Enum.ToString on such a value may return either name.
 */
namespace net.velmevel.proto
{
    [global::ProtoBuf.ProtoContract(Name = @"ClientErrorType")]
    public enum ClientErrorType
    {

        [global::ProtoBuf.ProtoEnum(Name = @"ERROR_LOGOUT", Value = 0)]
        ERROR_LOGOUT = 0,
        [global::ProtoBuf.ProtoEnum(Name = @"ERROR_EXIT_GAME", Value = 1)]
        ERROR_EXIT_GAME = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"ERROR_RESTART_GAME", Value = 2)]
        ERROR_RESTART_GAME = 2,
        [global::ProtoBuf.ProtoEnum(Name = @"ERROR_ANOTHER_LOGIN", Value = 3)]
        ERROR_ANOTHER_LOGIN = 3,
        [global::ProtoBuf.ProtoEnum(Name = @"ERROR_MOMNEY_NOTENOUGH", Value = 4)]
        ERROR_MOMNEY_NOTENOUGH = 4,
        [global::ProtoBuf.ProtoEnum(Name = @"ERROR_ROOM_NOTEXIST", Value = 5)]
        ERROR_ROOM_NOTEXIST = 5,
        [global::ProtoBuf.ProtoEnum(Name = @"ERROR_INTERNAL_ERROR", Value = 6)]
        ERROR_INTERNAL_ERROR = 6,
        MISSING_ASSET = ERROR_LOGOUT,
        COMPILATION = ERROR_EXIT_GAME,
        INVALID_ATTRIBUTE = ERROR_RESTART_GAME,
        USAGE = ERROR_ANOTHER_LOGIN,
        FAILED_ASSERT = ERROR_MOMNEY_NOTENOUGH,
        MEMORY = ERROR_ROOM_NOTEXIST,
        PERFORMANCE = ERROR_INTERNAL_ERROR
    }

}
