namespace net.velmevel.proto
{
    [global::ProtoBuf.ProtoContract(Name = @"FollowStatus")]
    public enum FollowStatus
    {

        [global::ProtoBuf.ProtoEnum(Name = @"FollowSuccess", Value = 0)]
        FollowSuccess = 0,
        [global::ProtoBuf.ProtoEnum(Name = @"AlreadyFollowed", Value = 1)]
        AlreadyFollowed = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"MaxFollowReached", Value = 2)]
        MaxFollowReached = 2,
        [global::ProtoBuf.ProtoEnum(Name = @"FollowFailed", Value = 3)]
        FollowFailed = 3,
        [global::ProtoBuf.ProtoEnum(Name = @"AlreadyUnfollowed", Value = 4)]
        AlreadyUnfollowed = 4,
        SUCCESS = FollowSuccess,
        OK = FollowSuccess,
        REPEAT = AlreadyFollowed,
        COUNT_LIMIT = MaxFollowReached,
        UNKOWN = FollowFailed,
        /// <summary>
        /// A name the client code uses whose number no table gives. EvnoRia's switch has no case
        /// for it, so its Write throws on it.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"SELF", Value = 5)]
        SELF = 5
    }

}
