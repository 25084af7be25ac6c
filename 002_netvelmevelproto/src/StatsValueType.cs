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
        SVTSTRING = 2
    }

}
