/*
 * End reasons sent as the integers 0 to 3. Init is 0, so an unset field of this type reads as
 * Init, not Normal.
 */
namespace net.velmevel.proto
{
    [global::ProtoBuf.ProtoContract(Name = @"GameSessionEndType")]
    public enum GameSessionEndType
    {

        [global::ProtoBuf.ProtoEnum(Name = @"Init", Value = 0)]
        Init = 0,
        [global::ProtoBuf.ProtoEnum(Name = @"Normal", Value = 1)]
        Normal = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"QuitAbnormal", Value = 2)]
        QuitAbnormal = 2,
        [global::ProtoBuf.ProtoEnum(Name = @"BeAbnormalKick", Value = 3)]
        BeAbnormalKick = 3
    }

}
