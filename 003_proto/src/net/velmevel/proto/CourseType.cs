/*
 * Lists the course kinds with their protobuf wire numbers from 0 to 9. COURSE_NONE is 0, the value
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
        COURSE_ADMIN = 5,
        /// <summary>
        /// From here on: the kinds the client code uses that EvnoRia's tables lacked, numbered on
        /// from 6; EvnoRia's CourseType writers and readers carry them too.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"COURSE_TYPE_MINIGAME_PARTY_CUP", Value = 6)]
        COURSE_TYPE_MINIGAME_PARTY_CUP = 6,
        [global::ProtoBuf.ProtoEnum(Name = @"CourseStandard", Value = 7)]
        CourseStandard = 7,
        [global::ProtoBuf.ProtoEnum(Name = @"CourseVersus", Value = 8)]
        CourseVersus = 8,
        [global::ProtoBuf.ProtoEnum(Name = @"MiddleECityZen", Value = 9)]
        MiddleECityZen = 9,
        /// <summary>
        /// The party-cup minigame course: CourseMgr.IsPartyCupCourse tests Tournament, GameMgr
        /// COURSE_TYPE_MINIGAME_PARTY_CUP, PartyCupMgr looks its minigame up by PARTY_CUP.
        /// </summary>
        PARTY_CUP = COURSE_TYPE_MINIGAME_PARTY_CUP,
        Tournament = COURSE_TYPE_MINIGAME_PARTY_CUP,
        Beginner = COURSE_NONE,
        General = COURSE_NORMAL,
        Tour = COURSE_BATTLE,
        LV2 = COURSE_RECRUIT,
        Ranking = COURSE_CLUB_INTERACT,
        Global = COURSE_ADMIN,
        Undefined = COURSE_NONE,
        CourseType_Unknown = COURSE_NONE
    }

}
