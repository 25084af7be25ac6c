/*
 * Lists the course kinds with their protobuf wire numbers from 0 to 5. COURSE_NONE is 0, the value
 * default(CourseType) gives and the value EvnoRia's Read starts from; EvnoRia's Write and Read
 * throw for any other number.
 */
namespace net.velmevel.proto
{
    [global::ProtoBuf.ProtoContract(Name = @"CourseType")]
    public enum CourseType
    {

        [global::ProtoBuf.ProtoEnum(Name = @"COURSE_NONE", Value = 0)]
        COURSE_NONE = 0,
        [global::ProtoBuf.ProtoEnum(Name = @"COURSE_NORMAL", Value = 1)]
        COURSE_NORMAL = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"COURSE_BATTLE", Value = 2)]
        COURSE_BATTLE = 2,
        [global::ProtoBuf.ProtoEnum(Name = @"COURSE_RECRUIT", Value = 3)]
        COURSE_RECRUIT = 3,
        [global::ProtoBuf.ProtoEnum(Name = @"COURSE_CLUB_INTERACT", Value = 4)]
        COURSE_CLUB_INTERACT = 4,
        [global::ProtoBuf.ProtoEnum(Name = @"COURSE_ADMIN", Value = 5)]
        COURSE_ADMIN = 5
    }

}
