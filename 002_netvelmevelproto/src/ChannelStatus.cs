namespace net.velmevel.proto
{
    [global::ProtoBuf.ProtoContract(Name = @"ChannelStatus")]
    public enum ChannelStatus
    {

        [global::ProtoBuf.ProtoEnum(Name = @"CHANNEL_STATUS_SUCCESS", Value = 0)]
        CHANNEL_STATUS_SUCCESS = 0,
        [global::ProtoBuf.ProtoEnum(Name = @"CHANNEL_STATUS_PASSWD_ERROR", Value = 1)]
        CHANNEL_STATUS_PASSWD_ERROR = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"CHANNEL_STATUS_FULL", Value = 2)]
        CHANNEL_STATUS_FULL = 2,
        [global::ProtoBuf.ProtoEnum(Name = @"CHANNEL_STATUS_EXIT", Value = 3)]
        CHANNEL_STATUS_EXIT = 3,
        Idle = CHANNEL_STATUS_SUCCESS,
        GameSession = CHANNEL_STATUS_PASSWD_ERROR,
        Unknown = CHANNEL_STATUS_FULL,
        Offline = CHANNEL_STATUS_EXIT,
        MEMCH_EMPTY = CHANNEL_STATUS_SUCCESS,
        WATCHING = CHANNEL_STATUS_PASSWD_ERROR,
        POLL = CHANNEL_STATUS_FULL,
        /// <summary>
        /// A name the client code uses whose number no table gives. EvnoRia's switch has no case
        /// for it, so its Write throws on it.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"INITIALIZING", Value = 4)]
        INITIALIZING = 4
    }

}
