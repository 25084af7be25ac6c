namespace net.velmevel.proto
{
    [global::ProtoBuf.ProtoContract(Name = @"TVChannelConnectStatus")]
    public enum TVChannelConnectStatus
    {

        [global::ProtoBuf.ProtoEnum(Name = @"TCS_Unknow", Value = 0)]
        TCS_Unknow = 0,
        [global::ProtoBuf.ProtoEnum(Name = @"TCS_Init", Value = 1)]
        TCS_Init = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"TCS_Waitting", Value = 2)]
        TCS_Waitting = 2,
        [global::ProtoBuf.ProtoEnum(Name = @"TCS_ConnectionSuccess", Value = 3)]
        TCS_ConnectionSuccess = 3,
        OK = TCS_Unknow,
        Fail = TCS_Init,
        Timeout = TCS_Waitting,
        NotEnoughChannels = TCS_ConnectionSuccess,
        TVCHANNELCONNECT_FAILED = TCS_Init,
        Connecting = OK,
        Disabled = Fail,
        /// <summary>
        /// A name the client code uses whose number no table gives. EvnoRia's switch has no case
        /// for it, so its Write throws on it.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"ChannelConnectInvalid", Value = 4)]
        ChannelConnectInvalid = 4
    }

}
