/*
 * A protobuf-net enum of four wire values, 0 to 3. Success and CSE_NONE both equal 0,
 * InvalidCourse is 1, InvalidSelectCourse is 2 and Unknown is 3; these are aliases, not further
 * values.
 */
namespace net.velmevel.proto
{
    [global::ProtoBuf.ProtoContract(Name = @"CourseSelectError")]
    public enum CourseSelectError
    {

        [global::ProtoBuf.ProtoEnum(Name = @"COURSE_SELECT_ERROR_SUCCESS", Value = 0)]
        COURSE_SELECT_ERROR_SUCCESS = 0,
        [global::ProtoBuf.ProtoEnum(Name = @"COURSE_SELECT_ERROR_COINS_WORRY", Value = 1)]
        COURSE_SELECT_ERROR_COINS_WORRY = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"COURSE_SELECT_ERROR_ROOM_WORRY", Value = 2)]
        COURSE_SELECT_ERROR_ROOM_WORRY = 2,
        [global::ProtoBuf.ProtoEnum(Name = @"COURSE_SELECT_ERROR_INTERNAL", Value = 3)]
        COURSE_SELECT_ERROR_INTERNAL = 3,
        Success = COURSE_SELECT_ERROR_SUCCESS,
        InvalidCourse = COURSE_SELECT_ERROR_COINS_WORRY,
        InvalidSelectCourse = COURSE_SELECT_ERROR_ROOM_WORRY,
        Unknown = COURSE_SELECT_ERROR_INTERNAL,
        CSE_NONE = COURSE_SELECT_ERROR_SUCCESS
    }

}
