/*
 * A protobuf-net enum of two wire values, 0 and 1, with no aliases.
 */
namespace net.velmevel.proto
{
    [global::ProtoBuf.ProtoContract(Name = @"BetDataBlob")]
    public enum BetDataBlob
    {

        [global::ProtoBuf.ProtoEnum(Name = @"BET_DATA_SUCCESS", Value = 0)]
        BET_DATA_SUCCESS = 0,
        [global::ProtoBuf.ProtoEnum(Name = @"BET_DATA_FAIL", Value = 1)]
        BET_DATA_FAIL = 1
    }

}
