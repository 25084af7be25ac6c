namespace net.velmevel.proto
{
    [global::ProtoBuf.ProtoContract(Name = @"PushAction")]
    public enum PushAction
    {

        [global::ProtoBuf.ProtoEnum(Name = @"PushAction_0", Value = 0)]
        PushAction_0 = 0,
        [global::ProtoBuf.ProtoEnum(Name = @"PushAction_1", Value = 1)]
        PushAction_1 = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"PushAction_2", Value = 2)]
        PushAction_2 = 2,
        [global::ProtoBuf.ProtoEnum(Name = @"PushAction_3", Value = 3)]
        PushAction_3 = 3,
        [global::ProtoBuf.ProtoEnum(Name = @"PushAction_4", Value = 4)]
        PushAction_4 = 4,
        [global::ProtoBuf.ProtoEnum(Name = @"PushAction_5", Value = 5)]
        PushAction_5 = 5,
        [global::ProtoBuf.ProtoEnum(Name = @"PushAction_6", Value = 6)]
        PushAction_6 = 6,
        [global::ProtoBuf.ProtoEnum(Name = @"PushAction_7", Value = 7)]
        PushAction_7 = 7
    }

}
