namespace net.velmevel.proto
{
    [global::ProtoBuf.ProtoContract(Name = @"PushEventType")]
    public enum PushEventType
    {

        [global::ProtoBuf.ProtoEnum(Name = @"NONE", Value = 0)]
        NONE = 0,
        [global::ProtoBuf.ProtoEnum(Name = @"FOLLOW_ME", Value = 1)]
        FOLLOW_ME = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"FOLLOW_ME_BACK", Value = 2)]
        FOLLOW_ME_BACK = 2,
        [global::ProtoBuf.ProtoEnum(Name = @"VIDEO_REWARD_BACK", Value = 3)]
        VIDEO_REWARD_BACK = 3,
        [global::ProtoBuf.ProtoEnum(Name = @"IRONSOURCE_REWARD_BACK", Value = 4)]
        IRONSOURCE_REWARD_BACK = 4,
        [global::ProtoBuf.ProtoEnum(Name = @"FOLLOW_ME_QUANTITY", Value = 5)]
        FOLLOW_ME_QUANTITY = 5,
        FOLLOWER = FOLLOW_ME,
        IRON_SOURCE = IRONSOURCE_REWARD_BACK,
        /// <summary>
        /// From here on: names the client code uses whose numbers no table gives. EvnoRia's switch
        /// has no case for them, so its Write throws on them.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"FRIEND", Value = 6)]
        FRIEND = 6,
        [global::ProtoBuf.ProtoEnum(Name = @"FRIEND_REQUEST", Value = 7)]
        FRIEND_REQUEST = 7
    }

}
