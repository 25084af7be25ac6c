/*
 * A protobuf-net enum with eight wire values, 0 to 7, which are the only members carrying
 * ProtoEnum names; every other member is an alias that reuses one of those numbers. OK,
 * OPERATE_AGREE and ADD_FRIEND_IN are all 0, so they compare equal and cannot be told apart once
 * stored or sent.
 */
namespace net.velmevel.proto
{
    [global::ProtoBuf.ProtoContract(Name = @"AddFriendStatus")]
    public enum AddFriendStatus
    {

        [global::ProtoBuf.ProtoEnum(Name = @"ADD_FRIEND_IN", Value = 0)]
        ADD_FRIEND_IN = 0,
        [global::ProtoBuf.ProtoEnum(Name = @"ADD_FRIEND_NEW", Value = 1)]
        ADD_FRIEND_NEW = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"ADD_FRIEND_REFUSE", Value = 2)]
        ADD_FRIEND_REFUSE = 2,
        [global::ProtoBuf.ProtoEnum(Name = @"ADD_FRIEND_TOO_MUCH", Value = 3)]
        ADD_FRIEND_TOO_MUCH = 3,
        [global::ProtoBuf.ProtoEnum(Name = @"ADD_FRIEND_NO_SELECT", Value = 4)]
        ADD_FRIEND_NO_SELECT = 4,
        [global::ProtoBuf.ProtoEnum(Name = @"ADD_FRIEND_SUCCESS", Value = 5)]
        ADD_FRIEND_SUCCESS = 5,
        [global::ProtoBuf.ProtoEnum(Name = @"ADD_FRIEND_EXISTED", Value = 6)]
        ADD_FRIEND_EXISTED = 6,
        [global::ProtoBuf.ProtoEnum(Name = @"ADD_FRIEND_NO_EXISTED", Value = 7)]
        ADD_FRIEND_NO_EXISTED = 7,
        OPERATE_AGREE = ADD_FRIEND_IN,
        OPERATE_OFFLINE_USER = ADD_FRIEND_NEW,
        OPERATE_OPPOSITE_TOP_LIMIT = ADD_FRIEND_REFUSE,
        OPERATE_OWN_TOP_LIMIT = ADD_FRIEND_TOO_MUCH,
        OPERATE_SWITCH_CLOSE = ADD_FRIEND_NO_SELECT,
        OPERATE_NOT_RECORD = ADD_FRIEND_SUCCESS,
        OPERATE_RECORD_HAVE_BEEN_ACCEPT = ADD_FRIEND_EXISTED,
        OPERATE_RECORD_HAVE_BEEN_REJECT = ADD_FRIEND_NO_EXISTED,
        OK = ADD_FRIEND_IN,
        REPEAT = ADD_FRIEND_NEW,
        OPPOSITE_COUNT_LIMIT = ADD_FRIEND_REFUSE,
        /// <summary>
        /// OPPOSITE_COUNT_LIMIT and AFS_OTHER_FRIEND_LIST_FULL are both 2, so a switch can hold a
        /// case for only one of them.
        /// </summary>
        AFS_OTHER_FRIEND_LIST_FULL = ADD_FRIEND_REFUSE,
        COUNT_LIMIT = ADD_FRIEND_TOO_MUCH,
        SELF = ADD_FRIEND_NO_SELECT,
        APPLY_COUNT_LIMIT = ADD_FRIEND_SUCCESS,
        APPLY_REPEAT = ADD_FRIEND_EXISTED,
        INVALID_APPLY = ADD_FRIEND_NO_EXISTED
    }

}
