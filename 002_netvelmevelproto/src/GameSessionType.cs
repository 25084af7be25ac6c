/*
 * Session kinds sent as the integers 0 to 2. PvE is 0 and is also the reading of an unset field.
 */
namespace net.velmevel.proto
{
    [global::ProtoBuf.ProtoContract(Name = @"GameSessionType")]
    public enum GameSessionType
    {

        [global::ProtoBuf.ProtoEnum(Name = @"PvE", Value = 0)]
        PvE = 0,
        [global::ProtoBuf.ProtoEnum(Name = @"PvP", Value = 1)]
        PvP = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"Raid", Value = 2)]
        Raid = 2
    }

}
