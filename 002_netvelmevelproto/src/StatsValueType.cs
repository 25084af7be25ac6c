namespace net.velmevel.proto
{
    [global::ProtoBuf.ProtoContract(Name = @"StatsValueType")]
    public enum StatsValueType
    {

        [global::ProtoBuf.ProtoEnum(Name = @"SVTNUMBER", Value = 0)]
        SVTNUMBER = 0,
        [global::ProtoBuf.ProtoEnum(Name = @"SVTINT64", Value = 1)]
        SVTINT64 = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"SVTSTRING", Value = 2)]
        SVTSTRING = 2,
        ValueType_DEFAULT = SVTNUMBER,
        ValueTypeValue = SVTINT64,
        /// <summary>
        /// From here on: names the client code uses whose numbers no table gives. EvnoRia's switch
        /// has no case for them, so its Write throws on them.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"ValueTypePercent", Value = 3)]
        ValueTypePercent = 3,
        [global::ProtoBuf.ProtoEnum(Name = @"B00st", Value = 4)]
        B00st = 4
    }

}
