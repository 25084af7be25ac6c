/*
 * Enum contract NameChangeStatus whose eight attributed members map one to one onto wire values 0
 * to 7, plus one alias for 0.
 */
namespace net.velmevel.proto
{
    [global::ProtoBuf.ProtoContract(Name = @"NameChangeStatus")]
    public enum NameChangeStatus
    {

        [global::ProtoBuf.ProtoEnum(Name = @"NCS_NONE", Value = 0)]
        NCS_NONE = 0,
        [global::ProtoBuf.ProtoEnum(Name = @"SUCCESS", Value = 1)]
        SUCCESS = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"TOO_SHORT", Value = 2)]
        TOO_SHORT = 2,
        [global::ProtoBuf.ProtoEnum(Name = @"TOO_LONG", Value = 3)]
        TOO_LONG = 3,
        [global::ProtoBuf.ProtoEnum(Name = @"PROFANITY", Value = 4)]
        PROFANITY = 4,
        [global::ProtoBuf.ProtoEnum(Name = @"NOT_UNIQUE", Value = 5)]
        NOT_UNIQUE = 5,
        [global::ProtoBuf.ProtoEnum(Name = @"INVALID_CHAR", Value = 6)]
        INVALID_CHAR = 6,
        [global::ProtoBuf.ProtoEnum(Name = @"NOT_ENOUGH_CURRENCY", Value = 7)]
        NOT_ENOUGH_CURRENCY = 7,
        /// <summary>
        /// UNKNOWN carries no ProtoEnum attribute and shares value 0 with NCS_NONE. Both names
        /// therefore denote the same value and cannot both appear as case labels in one switch.
        /// </summary>
        UNKNOWN = NCS_NONE
    }

}
