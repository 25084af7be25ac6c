/*
 * A protobuf-net enum of two wire values; AUTO_BET_STATUS_ERROR is an alias equal to 0 and
 * AUTO_BET_STATUS_OK an alias equal to 1.
 */
namespace net.velmevel.proto
{
    [global::ProtoBuf.ProtoContract(Name = @"AutoBetStatus")]
    public enum AutoBetStatus
    {

        [global::ProtoBuf.ProtoEnum(Name = @"AUTO_BET_STATUS_SUCCESS", Value = 0)]
        AUTO_BET_STATUS_SUCCESS = 0,
        [global::ProtoBuf.ProtoEnum(Name = @"AUTO_BET_STATUS_FAIL", Value = 1)]
        AUTO_BET_STATUS_FAIL = 1,
        AUTO_BET_STATUS_ERROR = AUTO_BET_STATUS_SUCCESS,
        AUTO_BET_STATUS_OK = AUTO_BET_STATUS_FAIL
    }

}
