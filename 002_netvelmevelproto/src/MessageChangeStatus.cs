/*
 * Defines five wire values, 0 to 4, as a protobuf-net enum. The remaining names alias them and
 * write the same numbers, so two names for one value compare equal and cannot both be switch case
 * labels.
 */
namespace net.velmevel.proto
{
    [global::ProtoBuf.ProtoContract(Name = @"MessageChangeStatus")]
    public enum MessageChangeStatus
    {

        [global::ProtoBuf.ProtoEnum(Name = @"NONE", Value = 0)]
        NONE = 0,
        [global::ProtoBuf.ProtoEnum(Name = @"EDIT", Value = 1)]
        EDIT = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"DELETE", Value = 2)]
        DELETE = 2,
        [global::ProtoBuf.ProtoEnum(Name = @"CANCEL", Value = 3)]
        CANCEL = 3,
        [global::ProtoBuf.ProtoEnum(Name = @"BLOCK_TIL_CONNOTE", Value = 4)]
        BLOCK_TIL_CONNOTE = 4,
        Success = NONE,
        FailTooManyRequests = EDIT,
        FailTooLong = DELETE,
        FailContainsBadWords = CANCEL,
        FailInternalReason = BLOCK_TIL_CONNOTE,
        /// <summary>
        /// SUCCESS is 1, unlike Success, which is 0.
        /// </summary>
        SUCCESS = EDIT,
        MESSAGE_SET = EDIT,
        MCS_NONE = NONE,
        NORMAL = NONE,
        TOO_LONG = DELETE,
        UNAPPROPRIATE = CANCEL
    }

}
