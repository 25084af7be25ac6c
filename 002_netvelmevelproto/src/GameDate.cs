/*
 * Eleven members, numbered 0 to 10 without gaps and sent as their integer values. The enum holds
 * only the selectors, not any date or version. default(GameDate) is LastWeekPvPRankedAwardsTS, so
 * an unset field of this type reads as that member. Because peers exchange the numbers,
 * renumbering a member changes its meaning for code built against the old numbering.
 */
namespace net.velmevel.proto
{
    [global::ProtoBuf.ProtoContract(Name = @"GameDate")]
    public enum GameDate
    {

        [global::ProtoBuf.ProtoEnum(Name = @"LastWeekPvPRankedAwardsTS", Value = 0)]
        LastWeekPvPRankedAwardsTS = 0,
        [global::ProtoBuf.ProtoEnum(Name = @"ArenaTicketsReset", Value = 1)]
        ArenaTicketsReset = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"LootFetchTimeStamp", Value = 2)]
        LootFetchTimeStamp = 2,
        [global::ProtoBuf.ProtoEnum(Name = @"GameAnnouncementPush", Value = 3)]
        GameAnnouncementPush = 3,
        [global::ProtoBuf.ProtoEnum(Name = @"GameAnnouncementPopup", Value = 4)]
        GameAnnouncementPopup = 4,
        [global::ProtoBuf.ProtoEnum(Name = @"SocialLevelUpgrade", Value = 5)]
        SocialLevelUpgrade = 5,
        [global::ProtoBuf.ProtoEnum(Name = @"VipLevelUpgrade", Value = 6)]
        VipLevelUpgrade = 6,
        [global::ProtoBuf.ProtoEnum(Name = @"LadderResetTimestamp", Value = 7)]
        LadderResetTimestamp = 7,
        [global::ProtoBuf.ProtoEnum(Name = @"ClientVersion", Value = 8)]
        ClientVersion = 8,
        [global::ProtoBuf.ProtoEnum(Name = @"BuildVersion", Value = 9)]
        BuildVersion = 9,
        [global::ProtoBuf.ProtoEnum(Name = @"PushNotification", Value = 10)]
        PushNotification = 10
    }

}
