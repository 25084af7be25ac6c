/*
 * Enum contract PushAction whose eight members map one to one onto protobuf wire values 0 to 7,
 * with no alias or gap. Values are encoded by number, so reordering or renumbering members changes
 * what a peer decodes.
 */
namespace net.velmevel.proto
{
    [global::ProtoBuf.ProtoContract(Name = @"PushAction")]
    public enum PushAction
    {

        [global::ProtoBuf.ProtoEnum(Name = @"ChestOpenNotification", Value = 0)]
        ChestOpenNotification = 0,
        [global::ProtoBuf.ProtoEnum(Name = @"CourseLikeNotification", Value = 1)]
        CourseLikeNotification = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"CourseCommentNotification", Value = 2)]
        CourseCommentNotification = 2,
        [global::ProtoBuf.ProtoEnum(Name = @"CourseCommentLikeNotification", Value = 3)]
        CourseCommentLikeNotification = 3,
        [global::ProtoBuf.ProtoEnum(Name = @"FriendApplicationNotification", Value = 4)]
        FriendApplicationNotification = 4,
        [global::ProtoBuf.ProtoEnum(Name = @"PrivilegeAssignNotification", Value = 5)]
        PrivilegeAssignNotification = 5,
        [global::ProtoBuf.ProtoEnum(Name = @"OnCallAcceptedNotification", Value = 6)]
        OnCallAcceptedNotification = 6,
        /// <summary>
        /// A new member after this one needs a comma here and a value above 7 to stay distinct.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"MiniGameFreePlayOpenNotification", Value = 7)]
        MiniGameFreePlayOpenNotification = 7
    }

}
