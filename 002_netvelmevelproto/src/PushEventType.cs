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
        FOLLOW_ME_QUANTITY = 5
    }

}
