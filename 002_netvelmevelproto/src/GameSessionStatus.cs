/*
 * Session states numbered 0 to 5 in declaration order and sent as integers. None is 0 and is what
 * an unset field of this type reads as, so a state that was never received looks like None.
 */
namespace net.velmevel.proto
{
    [global::ProtoBuf.ProtoContract(Name = @"GameSessionStatus")]
    public enum GameSessionStatus
    {

        [global::ProtoBuf.ProtoEnum(Name = @"None", Value = 0)]
        None = 0,
        [global::ProtoBuf.ProtoEnum(Name = @"Connecting", Value = 1)]
        Connecting = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"Rejected", Value = 2)]
        Rejected = 2,
        [global::ProtoBuf.ProtoEnum(Name = @"EntryInProgress", Value = 3)]
        EntryInProgress = 3,
        [global::ProtoBuf.ProtoEnum(Name = @"Established", Value = 4)]
        Established = 4,
        [global::ProtoBuf.ProtoEnum(Name = @"Ended", Value = 5)]
        Ended = 5
    }

}
