namespace net.velmevel.proto
{
    [global::ProtoBuf.ProtoContract(Name = @"NameChangeStatus")]
    public enum NameChangeStatus
    {

        [global::ProtoBuf.ProtoEnum(Name = @"NameChangeStatus_0", Value = 0)]
        NameChangeStatus_0 = 0,
        [global::ProtoBuf.ProtoEnum(Name = @"NameChangeStatus_1", Value = 1)]
        NameChangeStatus_1 = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"NameChangeStatus_2", Value = 2)]
        NameChangeStatus_2 = 2,
        [global::ProtoBuf.ProtoEnum(Name = @"NameChangeStatus_3", Value = 3)]
        NameChangeStatus_3 = 3,
        [global::ProtoBuf.ProtoEnum(Name = @"NameChangeStatus_4", Value = 4)]
        NameChangeStatus_4 = 4,
        [global::ProtoBuf.ProtoEnum(Name = @"NameChangeStatus_5", Value = 5)]
        NameChangeStatus_5 = 5,
        [global::ProtoBuf.ProtoEnum(Name = @"NameChangeStatus_6", Value = 6)]
        NameChangeStatus_6 = 6,
        [global::ProtoBuf.ProtoEnum(Name = @"NameChangeStatus_7", Value = 7)]
        NameChangeStatus_7 = 7
    }

}
