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
        OK = FollowSuccess
    }

}
