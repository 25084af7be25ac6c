/*
 * Three statuses at 0 to 2, plus aliases. Pending and MEMWAIT both equal MATCHONGOING, Matched
 * equals MATCHCOMPLETEWIN, and Failed equals MATCHCOMPLETELOSS.
 */
namespace net.velmevel.proto
{
    [global::ProtoBuf.ProtoContract(Name = @"MatchStatus")]
    public enum MatchStatus
    {

        [global::ProtoBuf.ProtoEnum(Name = @"MATCHONGOING", Value = 0)]
        MATCHONGOING = 0,
        [global::ProtoBuf.ProtoEnum(Name = @"MATCHCOMPLETEWIN", Value = 1)]
        MATCHCOMPLETEWIN = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"MATCHCOMPLETELOSS", Value = 2)]
        MATCHCOMPLETELOSS = 2,
        Pending = MATCHONGOING,
        Matched = MATCHCOMPLETEWIN,
        Failed = MATCHCOMPLETELOSS,
        MEMWAIT = MATCHONGOING
    }

}
