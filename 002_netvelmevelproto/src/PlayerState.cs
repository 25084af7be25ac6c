/*
 * Enum contract PlayerState with wire values 0, 1 and 2; OFFLINE is an unattributed second name
 * for 0, identical to Offline.
 */
namespace net.velmevel.proto
{
    [global::ProtoBuf.ProtoContract(Name = @"PlayerState")]
    public enum PlayerState
    {

        [global::ProtoBuf.ProtoEnum(Name = @"Offline", Value = 0)]
        Offline = 0,
        [global::ProtoBuf.ProtoEnum(Name = @"Online", Value = 1)]
        Online = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"InGame", Value = 2)]
        InGame = 2,
        OFFLINE = Offline
    }

}
