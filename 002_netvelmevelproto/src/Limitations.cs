/*
 * Named integer constants whose member names spell their own values, with gaps between them (0, 4,
 * 15, 50, 99, 100, 256). Casting any other int to Limitations still compiles and serializes, but
 * the result has no name and Enum.IsDefined returns false for it.
 */
namespace net.velmevel.proto
{
    [global::ProtoBuf.ProtoContract(Name = @"Limitations")]
    public enum Limitations
    {

        [global::ProtoBuf.ProtoEnum(Name = @"Limitations_0", Value = 0)]
        Limitations_0 = 0,
        [global::ProtoBuf.ProtoEnum(Name = @"Limitations_4", Value = 4)]
        Limitations_4 = 4,
        [global::ProtoBuf.ProtoEnum(Name = @"Limitations_15", Value = 15)]
        Limitations_15 = 15,
        [global::ProtoBuf.ProtoEnum(Name = @"Limitations_50", Value = 50)]
        Limitations_50 = 50,
        [global::ProtoBuf.ProtoEnum(Name = @"Limitations_99", Value = 99)]
        Limitations_99 = 99,
        [global::ProtoBuf.ProtoEnum(Name = @"Limitations_100", Value = 100)]
        Limitations_100 = 100,
        [global::ProtoBuf.ProtoEnum(Name = @"Limitations_256", Value = 256)]
        Limitations_256 = 256
    }

}
