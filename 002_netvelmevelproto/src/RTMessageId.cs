/*
 * Numbers the real-time messages as a protobuf enum in blocks: requests 1 to 10, responses 100 to
 * 105 and 1002 to 1003, pushes 10001 to 10006, then 20000 to 20010, and finally 30000 to 30004.
 * After these forty declared members come another forty names, from HandshakeReq to
 * ServerEventError. They reuse the same numbers in the same order, one alias for each declared
 * member, and have no ProtoEnum attribute of their own. No member is 0, so default(RTMessageId)
 * matches no name.
 */
namespace net.velmevel.proto
{
    [global::ProtoBuf.ProtoContract(Name = @"RTMessageId")]
    public enum RTMessageId
    {

        /// <summary>
        /// Values 1 to 10 fit in one varint byte after the tag.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"LOGIN_REQ", Value = 1)]
        LOGIN_REQ = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"HEART_BEAT_REQ", Value = 2)]
        HEART_BEAT_REQ = 2,
        [global::ProtoBuf.ProtoEnum(Name = @"TASK_TRIGGER_REQ", Value = 3)]
        TASK_TRIGGER_REQ = 3,
        [global::ProtoBuf.ProtoEnum(Name = @"TASK_COMPLETE_REQ", Value = 4)]
        TASK_COMPLETE_REQ = 4,
        [global::ProtoBuf.ProtoEnum(Name = @"TASK_CLICK_PUSH_REQ", Value = 5)]
        TASK_CLICK_PUSH_REQ = 5,
        [global::ProtoBuf.ProtoEnum(Name = @"TASK_REWARD_REQ", Value = 6)]
        TASK_REWARD_REQ = 6,
        [global::ProtoBuf.ProtoEnum(Name = @"TASK_REWARD_POST_EVENT_REQ", Value = 7)]
        TASK_REWARD_POST_EVENT_REQ = 7,
        [global::ProtoBuf.ProtoEnum(Name = @"RARITY_STUFF_REQ", Value = 8)]
        RARITY_STUFF_REQ = 8,
        [global::ProtoBuf.ProtoEnum(Name = @"UI_TASK_COMPLETE_REQ", Value = 9)]
        UI_TASK_COMPLETE_REQ = 9,
        [global::ProtoBuf.ProtoEnum(Name = @"COMPONENT_OP_REQ", Value = 10)]
        COMPONENT_OP_REQ = 10,
        /// <summary>
        /// Values 100 to 105 still fit in one byte. The values 1002 and 1003 below need two bytes,
        /// since two varint bytes cover numbers up to 16383.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"LOGIN_RSP", Value = 100)]
        LOGIN_RSP = 100,
        [global::ProtoBuf.ProtoEnum(Name = @"HEART_BEAT_RSP", Value = 101)]
        HEART_BEAT_RSP = 101,
        [global::ProtoBuf.ProtoEnum(Name = @"TASK_TRIGGER_RSP", Value = 102)]
        TASK_TRIGGER_RSP = 102,
        [global::ProtoBuf.ProtoEnum(Name = @"TASK_COMPLETE_RSP", Value = 103)]
        TASK_COMPLETE_RSP = 103,
        [global::ProtoBuf.ProtoEnum(Name = @"TASK_CLICK_PUSH_RSP", Value = 104)]
        TASK_CLICK_PUSH_RSP = 104,
        [global::ProtoBuf.ProtoEnum(Name = @"TASK_REWARD_RSP", Value = 105)]
        TASK_REWARD_RSP = 105,
        [global::ProtoBuf.ProtoEnum(Name = @"UI_TASK_COMPLETE_RSP", Value = 1002)]
        UI_TASK_COMPLETE_RSP = 1002,
        [global::ProtoBuf.ProtoEnum(Name = @"COMPONENT_OP_RSP", Value = 1003)]
        COMPONENT_OP_RSP = 1003,
        /// <summary>
        /// Values 10001 to 10006 are still below 16384, so each takes two varint bytes.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"MSG_PUSH", Value = 10001)]
        MSG_PUSH = 10001,
        [global::ProtoBuf.ProtoEnum(Name = @"TARGET_EVENT", Value = 10002)]
        TARGET_EVENT = 10002,
        [global::ProtoBuf.ProtoEnum(Name = @"IAP_TRIGGER_PUSH", Value = 10003)]
        IAP_TRIGGER_PUSH = 10003,
        [global::ProtoBuf.ProtoEnum(Name = @"ON_TASK_TRIGGER_PUSH", Value = 10004)]
        ON_TASK_TRIGGER_PUSH = 10004,
        [global::ProtoBuf.ProtoEnum(Name = @"ON_TASK_COMPLETE_PUSH", Value = 10005)]
        ON_TASK_COMPLETE_PUSH = 10005,
        [global::ProtoBuf.ProtoEnum(Name = @"ON_TASK_FAIL_PUSH", Value = 10006)]
        ON_TASK_FAIL_PUSH = 10006,
        /// <summary>
        /// From here on every value is above 16383 and takes three varint bytes. For example, 20000
        /// is written as A0 9C 01.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"INVITE_REQ", Value = 20000)]
        INVITE_REQ = 20000,
        [global::ProtoBuf.ProtoEnum(Name = @"INVITE_RSP", Value = 20001)]
        INVITE_RSP = 20001,
        [global::ProtoBuf.ProtoEnum(Name = @"INVITE_PUSH", Value = 20002)]
        INVITE_PUSH = 20002,
        [global::ProtoBuf.ProtoEnum(Name = @"INVITE_ANSWER_REQ", Value = 20003)]
        INVITE_ANSWER_REQ = 20003,
        [global::ProtoBuf.ProtoEnum(Name = @"INVITE_ANSWER_RSP", Value = 20004)]
        INVITE_ANSWER_RSP = 20004,
        [global::ProtoBuf.ProtoEnum(Name = @"INVITE_ANSWER_PUSH", Value = 20005)]
        INVITE_ANSWER_PUSH = 20005,
        [global::ProtoBuf.ProtoEnum(Name = @"TASK_SCORE_REQ", Value = 20006)]
        TASK_SCORE_REQ = 20006,
        [global::ProtoBuf.ProtoEnum(Name = @"TASK_SCORE_RSP", Value = 20007)]
        TASK_SCORE_RSP = 20007,
        [global::ProtoBuf.ProtoEnum(Name = @"TASK_SCORE_PUSH", Value = 20008)]
        TASK_SCORE_PUSH = 20008,
        [global::ProtoBuf.ProtoEnum(Name = @"UI_TASK_COMPLETE_PUSH", Value = 20009)]
        UI_TASK_COMPLETE_PUSH = 20009,
        [global::ProtoBuf.ProtoEnum(Name = @"TASK_REWARD_POST_EVENT_PUSH", Value = 20010)]
        TASK_REWARD_POST_EVENT_PUSH = 20010,
        /// <summary>
        /// The last declared block, 30000 to 30004, also takes three varint bytes per value.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"ADD_FOLLOW_ME_QUANITY", Value = 30000)]
        ADD_FOLLOW_ME_QUANITY = 30000,
        [global::ProtoBuf.ProtoEnum(Name = @"GIVE_A_LIKE", Value = 30001)]
        GIVE_A_LIKE = 30001,
        [global::ProtoBuf.ProtoEnum(Name = @"UNDO_LIKE", Value = 30002)]
        UNDO_LIKE = 30002,
        [global::ProtoBuf.ProtoEnum(Name = @"COUNT_FOLLOW_ME", Value = 30003)]
        COUNT_FOLLOW_ME = 30003,
        [global::ProtoBuf.ProtoEnum(Name = @"QRY_ALL_FOLLOW_ME_RANKING", Value = 30004)]
        QRY_ALL_FOLLOW_ME_RANKING = 30004,
        /// <summary>
        /// Each alias below equals one declared member. For example, HandshakeReq == LOGIN_REQ == 1
        /// and ServerEventError == QRY_ALL_FOLLOW_ME_RANKING == 30004. An enum value carries no
        /// name, so a value read from the wire equals both names, and ToString or Enum.GetName may
        /// return either one.
        /// </summary>
        HandshakeReq = LOGIN_REQ,
        HandshakeResp = HEART_BEAT_REQ,
        OpenServerReq = TASK_TRIGGER_REQ,
        OpenServerResp = TASK_COMPLETE_REQ,
        CloseClientReq = TASK_CLICK_PUSH_REQ,
        CloseClientResp = TASK_REWARD_REQ,
        PingReq = TASK_REWARD_POST_EVENT_REQ,
        PingResp = RARITY_STUFF_REQ,
        ResumeSessionReq = UI_TASK_COMPLETE_REQ,
        ResumeSessionResp = COMPONENT_OP_REQ,
        /// <summary>
        /// Because an alias and its declared member share a value, a switch on RTMessageId cannot
        /// list both as cases; C# rejects duplicate case values.
        /// </summary>
        RunTaskReq = LOGIN_RSP,
        RunTaskResp = HEART_BEAT_RSP,
        StackPingReq = TASK_TRIGGER_RSP,
        StackPingResp = TASK_COMPLETE_RSP,
        AllocateWarReq = TASK_CLICK_PUSH_RSP,
        AllocateWarResp = TASK_REWARD_RSP,
        CreateWorldStackNotify = UI_TASK_COMPLETE_RSP,
        CloseWorldStackNotify = COMPONENT_OP_RSP,
        WisperMessage = MSG_PUSH,
        RoomChatMessage = TARGET_EVENT,
        BroadcastMessage = IAP_TRIGGER_PUSH,
        OnServerScore = ON_TASK_TRIGGER_PUSH,
        SendServerScore = ON_TASK_COMPLETE_PUSH,
        ServerMailNotify = ON_TASK_FAIL_PUSH,
        TrackStatsReq = INVITE_REQ,
        TrackStatsResp = INVITE_RSP,
        FetchStatsReq = INVITE_PUSH,
        FetchStatsResp = INVITE_ANSWER_REQ,
        FetchTop20StatsReq = INVITE_ANSWER_RSP,
        FetchTop20StatsResp = INVITE_ANSWER_PUSH,
        ImportStatsReq = TASK_SCORE_REQ,
        ImportStatsResp = TASK_SCORE_RSP,
        ExportStatsReq = TASK_SCORE_PUSH,
        ExportStatsResp = UI_TASK_COMPLETE_PUSH,
        StatsError = TASK_REWARD_POST_EVENT_PUSH,
        ServerEventReq = ADD_FOLLOW_ME_QUANITY,
        ServerEventResp = GIVE_A_LIKE,
        NotifyServerEvent = UNDO_LIKE,
        ClientModLogs = COUNT_FOLLOW_ME,
        /// <summary>
        /// This is the last alias. A declared member added after QRY_ALL_FOLLOW_ME_RANKING gets no
        /// alias unless one is added here.
        /// </summary>
        ServerEventError = QRY_ALL_FOLLOW_ME_RANKING
    }

}
