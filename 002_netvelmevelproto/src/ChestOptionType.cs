/*
 * A protobuf-net enum of three wire values, 0 to 2, with nine aliases. CHEST_OPEN_SINGLE,
 * COT_Open, COT_OP_OPEN, ChestOptionType_Open and OPEN_NOW are 0, the three Unlock names are 1,
 * and COT_OP_DESTROY is 2, so each alias compares equal to the wire name it reuses.
 */
namespace net.velmevel.proto
{
    [global::ProtoBuf.ProtoContract(Name = @"ChestOptionType")]
    public enum ChestOptionType
    {

        [global::ProtoBuf.ProtoEnum(Name = @"CHEST_OPTION_TYPE_SUCCESS", Value = 0)]
        CHEST_OPTION_TYPE_SUCCESS = 0,
        [global::ProtoBuf.ProtoEnum(Name = @"CHEST_OPTION_TYPE_TIME_NOT_ARRIVED", Value = 1)]
        CHEST_OPTION_TYPE_TIME_NOT_ARRIVED = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"CHEST_OPTION_TYPE_INVALIDATE_ID", Value = 2)]
        CHEST_OPTION_TYPE_INVALIDATE_ID = 2,
        CHEST_OPEN_SINGLE = CHEST_OPTION_TYPE_SUCCESS,
        COT_Open = CHEST_OPTION_TYPE_SUCCESS,
        COT_OP_OPEN = CHEST_OPTION_TYPE_SUCCESS,
        ChestOptionType_Open = CHEST_OPTION_TYPE_SUCCESS,
        OPEN_NOW = CHEST_OPTION_TYPE_SUCCESS,
        COT_Unlock = CHEST_OPTION_TYPE_TIME_NOT_ARRIVED,
        COT_OP_UNLOCK = CHEST_OPTION_TYPE_TIME_NOT_ARRIVED,
        ChestOptionType_Unlock = CHEST_OPTION_TYPE_TIME_NOT_ARRIVED,
        COT_OP_DESTROY = CHEST_OPTION_TYPE_INVALIDATE_ID
    }

}
