/*
 * A protobuf-net enum of seven wire values, 0 to 6, with no aliases. Each name only spells out its
 * own number, and a value outside 0 to 6 has no name here.
 */
namespace net.velmevel.proto
{
    [global::ProtoBuf.ProtoContract(Name = @"ExtraBonusType")]
    public enum ExtraBonusType
    {

        [global::ProtoBuf.ProtoEnum(Name = @"ExtraBonusType_0", Value = 0)]
        ExtraBonusType_0 = 0,
        [global::ProtoBuf.ProtoEnum(Name = @"ExtraBonusType_1", Value = 1)]
        ExtraBonusType_1 = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"ExtraBonusType_2", Value = 2)]
        ExtraBonusType_2 = 2,
        [global::ProtoBuf.ProtoEnum(Name = @"ExtraBonusType_3", Value = 3)]
        ExtraBonusType_3 = 3,
        [global::ProtoBuf.ProtoEnum(Name = @"ExtraBonusType_4", Value = 4)]
        ExtraBonusType_4 = 4,
        [global::ProtoBuf.ProtoEnum(Name = @"ExtraBonusType_5", Value = 5)]
        ExtraBonusType_5 = 5,
        [global::ProtoBuf.ProtoEnum(Name = @"ExtraBonusType_6", Value = 6)]
        ExtraBonusType_6 = 6
    }

}
