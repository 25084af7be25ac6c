/*
 * Two integer selectors. MATCHDATANONE is 0, so an unset field of this type reads as
 * MATCHDATANONE.
 */
namespace net.velmevel.proto
{
    [global::ProtoBuf.ProtoContract(Name = @"MatchDataBlob")]
    public enum MatchDataBlob
    {

        [global::ProtoBuf.ProtoEnum(Name = @"MATCHDATANONE", Value = 0)]
        MATCHDATANONE = 0,
        [global::ProtoBuf.ProtoEnum(Name = @"MATCHDATASUDDENDEATHPOSITIONS", Value = 1)]
        MATCHDATASUDDENDEATHPOSITIONS = 1
    }

}
