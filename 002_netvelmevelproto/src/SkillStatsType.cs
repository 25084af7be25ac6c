/*
 * Numbers stat record kinds as a protobuf enum in blocks: 0 to 3, 11 to 13, 21 to 25, 31 to 35 and
 * 41 to 45, with the numbers between blocks unused. Two aliases name 0 again. Six more members
 * continue from 46 to 51, each with its own ProtoEnum attribute. Every value is below 128, so each
 * fits in one varint byte.
 */
namespace net.velmevel.proto
{
    [global::ProtoBuf.ProtoContract(Name = @"SkillStatsType")]
    public enum SkillStatsType
    {

        /// <summary>
        /// SSTSERVERLOGINCHANNEL is 0 and the default. SkillStatsType_DEFAULT and None below also
        /// equal it, so a zeroed value compares equal to all three names.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"SSTSERVERLOGINCHANNEL", Value = 0)]
        SSTSERVERLOGINCHANNEL = 0,
        [global::ProtoBuf.ProtoEnum(Name = @"SSTSERVERLOGINPLAYER", Value = 1)]
        SSTSERVERLOGINPLAYER = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"SSTSERVERLOGIN", Value = 2)]
        SSTSERVERLOGIN = 2,
        [global::ProtoBuf.ProtoEnum(Name = @"SSTSERVERLOGINTRADINGCARD", Value = 3)]
        SSTSERVERLOGINTRADINGCARD = 3,
        /// <summary>
        /// The numbering jumps from 3 to 11, so 4 to 10 are not members. A cast such as
        /// (SkillStatsType)5 is still a valid C# value but matches no name.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"SSTPAYINFO", Value = 11)]
        SSTPAYINFO = 11,
        [global::ProtoBuf.ProtoEnum(Name = @"SSTPAYINGINFO", Value = 12)]
        SSTPAYINGINFO = 12,
        [global::ProtoBuf.ProtoEnum(Name = @"SSTCOININFO", Value = 13)]
        SSTCOININFO = 13,
        [global::ProtoBuf.ProtoEnum(Name = @"SSTWORLDSTACKINFO", Value = 21)]
        SSTWORLDSTACKINFO = 21,
        [global::ProtoBuf.ProtoEnum(Name = @"SSTWORLDSTACKUPDATE", Value = 22)]
        SSTWORLDSTACKUPDATE = 22,
        [global::ProtoBuf.ProtoEnum(Name = @"SSTWORLDSTACKSCENEADD", Value = 23)]
        SSTWORLDSTACKSCENEADD = 23,
        [global::ProtoBuf.ProtoEnum(Name = @"SSTWORLDSTACKSCENEREMOVE", Value = 24)]
        SSTWORLDSTACKSCENEREMOVE = 24,
        [global::ProtoBuf.ProtoEnum(Name = @"SSTWORLDSTACKSCENEUPDATE", Value = 25)]
        SSTWORLDSTACKSCENEUPDATE = 25,
        [global::ProtoBuf.ProtoEnum(Name = @"SSTSNSCARDPLAYED", Value = 31)]
        SSTSNSCARDPLAYED = 31,
        [global::ProtoBuf.ProtoEnum(Name = @"SSTSNSCARDWIN", Value = 32)]
        SSTSNSCARDWIN = 32,
        [global::ProtoBuf.ProtoEnum(Name = @"SSTSNSCARDHANDICAP", Value = 33)]
        SSTSNSCARDHANDICAP = 33,
        [global::ProtoBuf.ProtoEnum(Name = @"SSTSNSCARDKILLSCORE", Value = 34)]
        SSTSNSCARDKILLSCORE = 34,
        [global::ProtoBuf.ProtoEnum(Name = @"SSTSNSCARDRANK", Value = 35)]
        SSTSNSCARDRANK = 35,
        [global::ProtoBuf.ProtoEnum(Name = @"SSTWARJOINUSER", Value = 41)]
        SSTWARJOINUSER = 41,
        [global::ProtoBuf.ProtoEnum(Name = @"SSTWAREXITUSER", Value = 42)]
        SSTWAREXITUSER = 42,
        [global::ProtoBuf.ProtoEnum(Name = @"SSTWARROUND", Value = 43)]
        SSTWARROUND = 43,
        [global::ProtoBuf.ProtoEnum(Name = @"SSTWARBEGIN", Value = 44)]
        SSTWARBEGIN = 44,
        [global::ProtoBuf.ProtoEnum(Name = @"SSTWAREND", Value = 45)]
        SSTWAREND = 45,
        /// <summary>
        /// These aliases have no ProtoEnum attribute and add no number. Enum.GetName on 0 may
        /// return any of the three names.
        /// </summary>
        SkillStatsType_DEFAULT = SSTSERVERLOGINCHANNEL,
        None = SSTSERVERLOGINCHANNEL,
        /// <summary>
        /// From here on: names the client code uses whose numbers no table gives. EvnoRia's switch
        /// has no case for them, so its Write throws on them.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"BoostSlot", Value = 46)]
        BoostSlot = 46,
        /// <summary>
        /// SpellSlot and the members after it follow BoostSlot (46) without a gap, up to
        /// UnlockItemSpinBacksp at 51.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"SpellSlot", Value = 47)]
        SpellSlot = 47,
        [global::ProtoBuf.ProtoEnum(Name = @"UnlockItemPowerMeter", Value = 48)]
        UnlockItemPowerMeter = 48,
        [global::ProtoBuf.ProtoEnum(Name = @"UnlockItemSpinCut", Value = 49)]
        UnlockItemSpinCut = 49,
        [global::ProtoBuf.ProtoEnum(Name = @"UnlockItemSpinRaw", Value = 50)]
        UnlockItemSpinRaw = 50,
        [global::ProtoBuf.ProtoEnum(Name = @"UnlockItemSpinBacksp", Value = 51)]
        UnlockItemSpinBacksp = 51
    }

}
