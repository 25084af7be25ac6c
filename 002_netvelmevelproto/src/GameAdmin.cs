/*
 * Admin action codes sent as their integer values. QuitSessionList jumps to 100, so the values 3
 * to 99 carry no name and print as bare numbers.
 */
namespace net.velmevel.proto
{
    [global::ProtoBuf.ProtoContract(Name = @"GameAdmin")]
    public enum GameAdmin
    {

        [global::ProtoBuf.ProtoEnum(Name = @"Add2Speakers", Value = 0)]
        Add2Speakers = 0,
        [global::ProtoBuf.ProtoEnum(Name = @"Remove2Speakers", Value = 1)]
        Remove2Speakers = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"Kick", Value = 2)]
        Kick = 2,
        [global::ProtoBuf.ProtoEnum(Name = @"QuitSessionList", Value = 100)]
        QuitSessionList = 100
    }

}
