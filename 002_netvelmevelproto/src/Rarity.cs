/*
 * Lists rarity grades as a protobuf enum. NRARITY is 0 and the default, COMMON to LEGENDARY run
 * from 1 to 5, and SPECIAL jumps to 10, leaving 6 to 9 unnamed.
 */
namespace net.velmevel.proto
{
    [global::ProtoBuf.ProtoContract(Name = @"Rarity")]
    public enum Rarity
    {

        [global::ProtoBuf.ProtoEnum(Name = @"NRARITY", Value = 0)]
        NRARITY = 0,
        [global::ProtoBuf.ProtoEnum(Name = @"COMMON", Value = 1)]
        COMMON = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"UNCOMMON", Value = 2)]
        UNCOMMON = 2,
        [global::ProtoBuf.ProtoEnum(Name = @"RARE", Value = 3)]
        RARE = 3,
        [global::ProtoBuf.ProtoEnum(Name = @"EPIC", Value = 4)]
        EPIC = 4,
        [global::ProtoBuf.ProtoEnum(Name = @"LEGENDARY", Value = 5)]
        LEGENDARY = 5,
        [global::ProtoBuf.ProtoEnum(Name = @"SPECIAL", Value = 10)]
        SPECIAL = 10,
        /// <summary>
        /// Both aliases equal COMMON (1) and add no new number.
        /// </summary>
        RarityCommon = COMMON,
        Normal = COMMON
    }

}
