/*
 * A protobuf-net enum of six wire values, 0 to 5; the remaining members reuse them. The six names
 * from BET_NOT_FOUND to BET_PAYED map onto 0 to 5 in order, and SUCCESS is also 0, so
 * BET_NOT_FOUND, SUCCESS and BET_STATUS_SUCCESS are one value.
 */
namespace net.velmevel.proto
{
    [global::ProtoBuf.ProtoContract(Name = @"BetStatus")]
    public enum BetStatus
    {

        [global::ProtoBuf.ProtoEnum(Name = @"BET_STATUS_SUCCESS", Value = 0)]
        BET_STATUS_SUCCESS = 0,
        [global::ProtoBuf.ProtoEnum(Name = @"BET_STATUS_PARAM_ERROR", Value = 1)]
        BET_STATUS_PARAM_ERROR = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"BET_STATUS_COINS_NO_EMNOUGH", Value = 2)]
        BET_STATUS_COINS_NO_EMNOUGH = 2,
        [global::ProtoBuf.ProtoEnum(Name = @"BET_STATUS_BANKER_EXIT", Value = 3)]
        BET_STATUS_BANKER_EXIT = 3,
        [global::ProtoBuf.ProtoEnum(Name = @"BET_STATUS_INTERNAL_ERROR", Value = 4)]
        BET_STATUS_INTERNAL_ERROR = 4,
        [global::ProtoBuf.ProtoEnum(Name = @"BET_STATUS_NOT_ALLOW", Value = 5)]
        BET_STATUS_NOT_ALLOW = 5,
        BET_NOT_FOUND = BET_STATUS_SUCCESS,
        BET_READY = BET_STATUS_PARAM_ERROR,
        BET_RUNNING = BET_STATUS_COINS_NO_EMNOUGH,
        BET_CANCEL = BET_STATUS_BANKER_EXIT,
        BET_FINISHED = BET_STATUS_INTERNAL_ERROR,
        BET_PAYED = BET_STATUS_NOT_ALLOW,
        SUCCESS = BET_STATUS_SUCCESS
    }

}
