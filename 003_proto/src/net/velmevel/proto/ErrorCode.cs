/*
 * Lists the error codes a message can carry, each with its protobuf wire number. The numbers rise
 * in separate blocks with gaps between them: 0–10, 52–55, 100–105, 200–205, 311–314, 400–405,
 * 500–502, 521–526, 601–603, 661–668, 701–707, 801–804, 810, 901–902 and 2150–2160. EvnoRia's
 * Write has one switch case per member up to 2160, so any number in a gap is rejected there with
 * an enum exception. That Write casts and sends the C# constant, not the attribute's Value, so the two
 * must stay equal whenever a member changes.
 */
namespace net.velmevel.proto
{
    [global::ProtoBuf.ProtoContract(Name = @"ErrorCode")]
    public enum ErrorCode
    {

        /// <summary>
        /// NONE is 0, which is what default(ErrorCode) gives, so a newly created field of this type
        /// holds NONE until it is set; on the wire it is the single byte 0x00 after its field
        /// header.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"NONE", Value = 0)]
        NONE = 0,
        [global::ProtoBuf.ProtoEnum(Name = @"UNKNOWN", Value = 1)]
        UNKNOWN = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"DATABASE", Value = 2)]
        DATABASE = 2,
        [global::ProtoBuf.ProtoEnum(Name = @"INVALID_DATA", Value = 3)]
        INVALID_DATA = 3,
        [global::ProtoBuf.ProtoEnum(Name = @"INVALID_CSRF", Value = 4)]
        INVALID_CSRF = 4,
        [global::ProtoBuf.ProtoEnum(Name = @"INVALID_GAME_VERSION", Value = 5)]
        INVALID_GAME_VERSION = 5,
        [global::ProtoBuf.ProtoEnum(Name = @"INVALID_IP", Value = 6)]
        INVALID_IP = 6,
        [global::ProtoBuf.ProtoEnum(Name = @"INVALID_MESSAGE", Value = 7)]
        INVALID_MESSAGE = 7,
        [global::ProtoBuf.ProtoEnum(Name = @"ENDPOINT_NOT_FOUND", Value = 8)]
        ENDPOINT_NOT_FOUND = 8,
        [global::ProtoBuf.ProtoEnum(Name = @"INVALID_AUTH", Value = 9)]
        INVALID_AUTH = 9,
        [global::ProtoBuf.ProtoEnum(Name = @"INVALID_SECURE_TOKEN", Value = 10)]
        INVALID_SECURE_TOKEN = 10,
        /// <summary>
        /// A new block starts at 52. The numbers 11 to 51 are not members, so casting one of them
        /// to ErrorCode and writing it throws.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"CARD_NOT_OWNED", Value = 52)]
        CARD_NOT_OWNED = 52,
        [global::ProtoBuf.ProtoEnum(Name = @"CURRENCY_INSUFFICIENT", Value = 53)]
        CURRENCY_INSUFFICIENT = 53,
        [global::ProtoBuf.ProtoEnum(Name = @"VIP_REQUIRED", Value = 54)]
        VIP_REQUIRED = 54,
        [global::ProtoBuf.ProtoEnum(Name = @"ALREADY_EXISTED", Value = 55)]
        ALREADY_EXISTED = 55,
        /// <summary>
        /// This block runs from 100 to 105. Every value still fits in one varint byte because it is
        /// below 128; for example, 105 is sent as 0x69.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"CONFLICT_ACCOUNT", Value = 100)]
        CONFLICT_ACCOUNT = 100,
        [global::ProtoBuf.ProtoEnum(Name = @"CONFLICT_REGION", Value = 101)]
        CONFLICT_REGION = 101,
        [global::ProtoBuf.ProtoEnum(Name = @"CONFLICT_SERVER", Value = 102)]
        CONFLICT_SERVER = 102,
        [global::ProtoBuf.ProtoEnum(Name = @"INVALID_NAME", Value = 103)]
        INVALID_NAME = 103,
        [global::ProtoBuf.ProtoEnum(Name = @"REGION_PRESENT", Value = 104)]
        REGION_PRESENT = 104,
        [global::ProtoBuf.ProtoEnum(Name = @"OUTDATED_DATA", Value = 105)]
        OUTDATED_DATA = 105,
        /// <summary>
        /// From 200 on, a value needs two varint bytes. 200 encodes as C8 01: the low seven bits
        /// are 72 with the continuation bit set, and then comes 1.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"DEPRECATED", Value = 200)]
        DEPRECATED = 200,
        [global::ProtoBuf.ProtoEnum(Name = @"QUERY_QUEUED", Value = 201)]
        QUERY_QUEUED = 201,
        [global::ProtoBuf.ProtoEnum(Name = @"CHALLENGE_ID_ZERO", Value = 202)]
        CHALLENGE_ID_ZERO = 202,
        [global::ProtoBuf.ProtoEnum(Name = @"CHALLENGE_ID_FROM_SERVER", Value = 203)]
        CHALLENGE_ID_FROM_SERVER = 203,
        [global::ProtoBuf.ProtoEnum(Name = @"CHALLENGE_SEED_ZERO", Value = 204)]
        CHALLENGE_SEED_ZERO = 204,
        [global::ProtoBuf.ProtoEnum(Name = @"CHALLENGE_SEED_FROM_SERVER", Value = 205)]
        CHALLENGE_SEED_FROM_SERVER = 205,
        /// <summary>
        /// The values jump from 205 to 311, and 206 to 310 are not members. For example, 313
        /// encodes as B9 02.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"NEW_ACCOUNT_FORBIDDEN", Value = 311)]
        NEW_ACCOUNT_FORBIDDEN = 311,
        [global::ProtoBuf.ProtoEnum(Name = @"IP_BANNED", Value = 312)]
        IP_BANNED = 312,
        [global::ProtoBuf.ProtoEnum(Name = @"ACCOUNT_BANNED", Value = 313)]
        ACCOUNT_BANNED = 313,
        [global::ProtoBuf.ProtoEnum(Name = @"LOGOUT", Value = 314)]
        LOGOUT = 314,
        /// <summary>
        /// This block covers 400 to 405; 315 to 399 are not members.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"NEW_FORMATION_FORBIDDEN", Value = 400)]
        NEW_FORMATION_FORBIDDEN = 400,
        [global::ProtoBuf.ProtoEnum(Name = @"CREW_NOT_FOUND", Value = 401)]
        CREW_NOT_FOUND = 401,
        [global::ProtoBuf.ProtoEnum(Name = @"NO_CREW_PERMISSION", Value = 402)]
        NO_CREW_PERMISSION = 402,
        [global::ProtoBuf.ProtoEnum(Name = @"NO_PROFILE_PERMISSION", Value = 403)]
        NO_PROFILE_PERMISSION = 403,
        [global::ProtoBuf.ProtoEnum(Name = @"CREW_HAS_LEADER", Value = 404)]
        CREW_HAS_LEADER = 404,
        [global::ProtoBuf.ProtoEnum(Name = @"CREW_QUIT_FORBIDDEN", Value = 405)]
        CREW_QUIT_FORBIDDEN = 405,
        /// <summary>
        /// The 500 block has a gap inside it. After 502 it resumes at 521, so 503 to 520 are not
        /// members.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"CARD_FIXED", Value = 500)]
        CARD_FIXED = 500,
        [global::ProtoBuf.ProtoEnum(Name = @"CARD_MEMORIAL", Value = 501)]
        CARD_MEMORIAL = 501,
        [global::ProtoBuf.ProtoEnum(Name = @"CARD_IN_QUEST", Value = 502)]
        CARD_IN_QUEST = 502,
        [global::ProtoBuf.ProtoEnum(Name = @"CARD_GAINED_VARIED", Value = 521)]
        CARD_GAINED_VARIED = 521,
        [global::ProtoBuf.ProtoEnum(Name = @"CURRENCY_GAINED_VARIED", Value = 522)]
        CURRENCY_GAINED_VARIED = 522,
        [global::ProtoBuf.ProtoEnum(Name = @"NO_QUEST_PERMISSION", Value = 523)]
        NO_QUEST_PERMISSION = 523,
        [global::ProtoBuf.ProtoEnum(Name = @"CARD_LIMITED", Value = 524)]
        CARD_LIMITED = 524,
        [global::ProtoBuf.ProtoEnum(Name = @"CARD_METAL", Value = 525)]
        CARD_METAL = 525,
        [global::ProtoBuf.ProtoEnum(Name = @"UPGRADE_LIMIT_GRADE", Value = 526)]
        UPGRADE_LIMIT_GRADE = 526,
        /// <summary>
        /// This block covers 601 to 603; 527 to 600 are not members.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"INVALID_MATINEE", Value = 601)]
        INVALID_MATINEE = 601,
        [global::ProtoBuf.ProtoEnum(Name = @"INVALID_QUEST_STEP", Value = 602)]
        INVALID_QUEST_STEP = 602,
        [global::ProtoBuf.ProtoEnum(Name = @"QUEST_NOT_AVAILABLE", Value = 603)]
        QUEST_NOT_AVAILABLE = 603,
        /// <summary>
        /// This block covers 661 to 668; 604 to 660 are not members.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"GIFT_RECEIVE_TOO_MANY", Value = 661)]
        GIFT_RECEIVE_TOO_MANY = 661,
        [global::ProtoBuf.ProtoEnum(Name = @"CARD_BAG_FULL", Value = 662)]
        CARD_BAG_FULL = 662,
        [global::ProtoBuf.ProtoEnum(Name = @"INVALID_PROFILE_AMOUNT", Value = 663)]
        INVALID_PROFILE_AMOUNT = 663,
        [global::ProtoBuf.ProtoEnum(Name = @"INVALID_VIP_LEVEL", Value = 664)]
        INVALID_VIP_LEVEL = 664,
        [global::ProtoBuf.ProtoEnum(Name = @"INVALID_GUILD_ID", Value = 665)]
        INVALID_GUILD_ID = 665,
        [global::ProtoBuf.ProtoEnum(Name = @"INVALID_GUILD_LEVEL", Value = 666)]
        INVALID_GUILD_LEVEL = 666,
        [global::ProtoBuf.ProtoEnum(Name = @"ARENA_RANK_TOO_LOW", Value = 667)]
        ARENA_RANK_TOO_LOW = 667,
        [global::ProtoBuf.ProtoEnum(Name = @"GUILD_BOSS_ID_INCORRECT", Value = 668)]
        GUILD_BOSS_ID_INCORRECT = 668,
        /// <summary>
        /// This block covers 701 to 707; 669 to 700 are not members.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"INVALID_QUEST_STAGE", Value = 701)]
        INVALID_QUEST_STAGE = 701,
        [global::ProtoBuf.ProtoEnum(Name = @"INVALID_QUEST_CHAPTER", Value = 702)]
        INVALID_QUEST_CHAPTER = 702,
        [global::ProtoBuf.ProtoEnum(Name = @"INVALID_QUEST_DROP_ID", Value = 703)]
        INVALID_QUEST_DROP_ID = 703,
        [global::ProtoBuf.ProtoEnum(Name = @"INVALID_QUEST_CURRENT_CHAPTER", Value = 704)]
        INVALID_QUEST_CURRENT_CHAPTER = 704,
        [global::ProtoBuf.ProtoEnum(Name = @"INVALID_CONTINUE_BATTLE_TIMES", Value = 705)]
        INVALID_CONTINUE_BATTLE_TIMES = 705,
        [global::ProtoBuf.ProtoEnum(Name = @"DROP_CARD_NOT_FOUND", Value = 706)]
        DROP_CARD_NOT_FOUND = 706,
        [global::ProtoBuf.ProtoEnum(Name = @"QUEST_SCORE_NOT_ENOUGH", Value = 707)]
        QUEST_SCORE_NOT_ENOUGH = 707,
        /// <summary>
        /// This block covers 801 to 804 and then 810; 805 to 809 are not members.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"INVALID_TOWER_ID", Value = 801)]
        INVALID_TOWER_ID = 801,
        [global::ProtoBuf.ProtoEnum(Name = @"INVALID_TOWER_COUNT", Value = 802)]
        INVALID_TOWER_COUNT = 802,
        [global::ProtoBuf.ProtoEnum(Name = @"INVALID_TOWER_REWARD", Value = 803)]
        INVALID_TOWER_REWARD = 803,
        [global::ProtoBuf.ProtoEnum(Name = @"INVALID_TOWER_CHALLENGE", Value = 804)]
        INVALID_TOWER_CHALLENGE = 804,
        [global::ProtoBuf.ProtoEnum(Name = @"TOWER_CHALLENGE_LIMIT", Value = 810)]
        TOWER_CHALLENGE_LIMIT = 810,
        /// <summary>
        /// Only 901 and 902 form this block.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"NOT_METAL_EXCHANGE", Value = 901)]
        NOT_METAL_EXCHANGE = 901,
        [global::ProtoBuf.ProtoEnum(Name = @"NOT_METAL_FUSE", Value = 902)]
        NOT_METAL_FUSE = 902,
        /// <summary>
        /// The last block starts at 2150, after a gap of more than a thousand numbers. 2150 encodes
        /// as E6 10, where the low seven bits are 102 with the continuation bit set, followed by
        /// 16.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"INVALID_MERGE_FIND_INDEX", Value = 2150)]
        INVALID_MERGE_FIND_INDEX = 2150,
        [global::ProtoBuf.ProtoEnum(Name = @"INVALID_MERGE_OPERATE_INDEX", Value = 2151)]
        INVALID_MERGE_OPERATE_INDEX = 2151,
        [global::ProtoBuf.ProtoEnum(Name = @"INVALID_MERGE_LABEL_REWARD_STATUS", Value = 2152)]
        INVALID_MERGE_LABEL_REWARD_STATUS = 2152,
        [global::ProtoBuf.ProtoEnum(Name = @"INVALID_MERGE_SELF_COMPLETE_STATUS", Value = 2153)]
        INVALID_MERGE_SELF_COMPLETE_STATUS = 2153,
        [global::ProtoBuf.ProtoEnum(Name = @"INVALID_MERGE_CROSS_COMPLETE_STATUS", Value = 2154)]
        INVALID_MERGE_CROSS_COMPLETE_STATUS = 2154,
        [global::ProtoBuf.ProtoEnum(Name = @"MERGE_POINT_NOT_ENOUGH", Value = 2155)]
        MERGE_POINT_NOT_ENOUGH = 2155,
        [global::ProtoBuf.ProtoEnum(Name = @"MERGE_ROUND_PASSED", Value = 2156)]
        MERGE_ROUND_PASSED = 2156,
        [global::ProtoBuf.ProtoEnum(Name = @"MERGE_POINT_LIMIT", Value = 2157)]
        MERGE_POINT_LIMIT = 2157,
        [global::ProtoBuf.ProtoEnum(Name = @"MERGE_REWARD_NO_FOUND", Value = 2158)]
        MERGE_REWARD_NO_FOUND = 2158,
        [global::ProtoBuf.ProtoEnum(Name = @"MERGE_CROSS_INVALID", Value = 2159)]
        MERGE_CROSS_INVALID = 2159,
        [global::ProtoBuf.ProtoEnum(Name = @"MERGE_POINT_OTHER_ENOUGH", Value = 2160)]
        MERGE_POINT_OTHER_ENOUGH = 2160,
        /// <summary>
        /// From 2161 on: names the client code uses whose numbers no table gives. EvnoRia's
        /// ErrorCode switch has no case for them, so its Write throws on them.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"ERROR_BALLS_CONFLICT", Value = 2161)]
        ERROR_BALLS_CONFLICT = 2161,
        [global::ProtoBuf.ProtoEnum(Name = @"ERROR_BALLS_RAW", Value = 2162)]
        ERROR_BALLS_RAW = 2162,
        [global::ProtoBuf.ProtoEnum(Name = @"ERROR_BALLS_RESULT", Value = 2163)]
        ERROR_BALLS_RESULT = 2163,
        [global::ProtoBuf.ProtoEnum(Name = @"ERROR_BALLS_STORE", Value = 2164)]
        ERROR_BALLS_STORE = 2164,
        [global::ProtoBuf.ProtoEnum(Name = @"ERROR_SKILL_MISMATCH", Value = 2165)]
        ERROR_SKILL_MISMATCH = 2165,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_ACTIVATION_FINISHED", Value = 2166)]
        ERR_ACTIVATION_FINISHED = 2166,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_ACTIVATION_ORDER", Value = 2167)]
        ERR_ACTIVATION_ORDER = 2167,
        [global::ProtoBuf.ProtoEnum(Name = @"ERR_RETRY_REQUIRED", Value = 2168)]
        ERR_RETRY_REQUIRED = 2168,
        [global::ProtoBuf.ProtoEnum(Name = @"PlayerGolfBagFull", Value = 2169)]
        PlayerGolfBagFull = 2169,
        [global::ProtoBuf.ProtoEnum(Name = @"PlayerGolfBagSpellEquipped", Value = 2170)]
        PlayerGolfBagSpellEquipped = 2170,
        [global::ProtoBuf.ProtoEnum(Name = @"PlayerGolfBagSpellNotEquipped", Value = 2171)]
        PlayerGolfBagSpellNotEquipped = 2171,
        [global::ProtoBuf.ProtoEnum(Name = @"PlayerInventoryItemNotEnough", Value = 2172)]
        PlayerInventoryItemNotEnough = 2172,
        [global::ProtoBuf.ProtoEnum(Name = @"SkillInfoUnlockLevelNotReach", Value = 2173)]
        SkillInfoUnlockLevelNotReach = 2173,
        [global::ProtoBuf.ProtoEnum(Name = @"Skill_FrontMissing", Value = 2174)]
        Skill_FrontMissing = 2174,
        CurrencyNotEnough = CURRENCY_INSUFFICIENT,
        NOT_ENOUGH_CURRENCY = CURRENCY_INSUFFICIENT,
        OK = NONE,
        NG = UNKNOWN,
        NG_SERVER = DATABASE,
        NG_PARAM = INVALID_DATA,
        NG_LOGIN = INVALID_CSRF,
        NICKNAME_INVALID = INVALID_GAME_VERSION,
        NICKNAME_DUPLICATED = INVALID_IP,
        NICKNAME_ONLY_ONE = INVALID_MESSAGE,
        INVALID_PARAM = ENDPOINT_NOT_FOUND,
        NO_USER_ID = INVALID_AUTH,
        USER_ID_DISCORD = INVALID_SECURE_TOKEN,
        ALREADY_GUESTBOOKED = CARD_NOT_OWNED,
        DUPLICATED_GUESTBOOK = CURRENCY_INSUFFICIENT,
        ALREADY_ANSWERED_GUESTBOOK = VIP_REQUIRED,
        TODAY_GUESTBOOK_ARRIVED = ALREADY_EXISTED,
        LOW_FRIENDLY_WITH_HUNT = CONFLICT_ACCOUNT,
        FULL_FRIENDS_WITH_HUNT = CONFLICT_REGION,
        TOO_MANY_FRIENDLY_IN_LAKE = CONFLICT_SERVER,
        FULL_RECEIVED_ITEMS_WITH_HUNT = INVALID_NAME,
        FULL_FRIENDS_WITH_HUNT_IN_LAKE = REGION_PRESENT,
        HUNT_FESTIVAL_COOL_TIME = OUTDATED_DATA,
        ALREADY_COMMUNITY_FULL = DEPRECATED,
        COMMUNITY_NO_EXIST = QUERY_QUEUED,
        COMMUNITY_CREATED = CHALLENGE_ID_ZERO,
        NO_ONCE_MEMBER = CHALLENGE_ID_FROM_SERVER,
        DISCORD_COMMUNITY = CHALLENGE_SEED_ZERO,
        COMMUNITY_TEMP = CHALLENGE_SEED_FROM_SERVER,
        SURFLIKE_ALREADY_START = NEW_ACCOUNT_FORBIDDEN,
        SURFLIKE_M_START_LIMIT = IP_BANNED,
        SURFLIKE_M_REJECT = ACCOUNT_BANNED,
        SURFLIKE_NOT_START = LOGOUT,
        NOT_ENOUGH_BALANCE = NEW_FORMATION_FORBIDDEN,
        LOTTERY_NO_EXIST = CREW_NOT_FOUND,
        LOTTERY_NUMBER_OVER = NO_CREW_PERMISSION,
        NOT_ENOUGH_COINS = NO_PROFILE_PERMISSION,
        ALREADY_RECEIVED = CREW_HAS_LEADER,
        NOT_ENOUGH_BALANCE_RECEIVED = CREW_QUIT_FORBIDDEN,
        ALREADY_BLOCKED = CARD_FIXED,
        FULL_BLOCKED = CARD_MEMORIAL,
        ALREADY_REPORTED = CARD_IN_QUEST,
        NOT_ENOUGH_LETTER = CARD_GAINED_VARIED,
        ALREADY_LETTER_SEND_COMPLETE = CURRENCY_GAINED_VARIED,
        ALREADY_LAKE_RECEIVED = NO_QUEST_PERMISSION,
        LETTER_NO_EXIST = CARD_LIMITED,
        ALREADY_ENABLE = CARD_METAL,
        ALREADY_RECEIVED_LETTER = UPGRADE_LIMIT_GRADE,
        NO_LIKED = INVALID_MATINEE,
        ALREADY_LIKED = INVALID_QUEST_STEP,
        NO_WRITTEN = QUEST_NOT_AVAILABLE,
        NOT_ENOUGH_FRIENDLY_CREATE_GIFT = GIFT_RECEIVE_TOO_MANY,
        GIFT_NO_EXIST = CARD_BAG_FULL,
        INVALID_BIRTHDAY = INVALID_PROFILE_AMOUNT,
        INVALID_EVENT_START = INVALID_VIP_LEVEL,
        NOT_SEND_GUESTBOOK = INVALID_GUILD_ID,
        GUESTBOOK_NOT_MATCH_EVENT_TIME = INVALID_GUILD_LEVEL,
        ALREADY_CREATE_GIFT = ARENA_RANK_TOO_LOW,
        HELPING_CREATE_GIFT = GUILD_BOSS_ID_INCORRECT,
        INVALID_STATUS_GREETING = INVALID_QUEST_STAGE,
        NOT_HAS_HELPER = INVALID_QUEST_CHAPTER,
        INVALID_HELPER = INVALID_QUEST_DROP_ID,
        IS_SAME_STATUS = INVALID_QUEST_CURRENT_CHAPTER,
        IS_BAN_STATUS = INVALID_CONTINUE_BATTLE_TIMES,
        NO_COMMUNITY_MASTER = DROP_CARD_NOT_FOUND,
        NO_MESSAGE = QUEST_SCORE_NOT_ENOUGH,
        EVENT_ENDED = INVALID_TOWER_ID,
        EVENT_FULL = INVALID_TOWER_COUNT,
        ALREADY_ENTERED_EVENT = INVALID_TOWER_REWARD,
        NO_EVENT_MASTER = INVALID_TOWER_CHALLENGE,
        ALREADY_MAX_PORTRAIT = TOWER_CHALLENGE_LIMIT,
        ALREADY_CREATED_EVENT = NOT_METAL_EXCHANGE,
        IN_OUTSIDE_ACTIVITY = NOT_METAL_FUSE,
        HAS_HUNT = INVALID_MERGE_FIND_INDEX,
        SOLD_OUT_SERVANT = INVALID_MERGE_OPERATE_INDEX,
        OVER_SERVANT_COUNT = INVALID_MERGE_LABEL_REWARD_STATUS,
        HUNTING = INVALID_MERGE_SELF_COMPLETE_STATUS,
        NOT_HUNTING = INVALID_MERGE_CROSS_COMPLETE_STATUS,
        COMPLETED_HUNT = MERGE_POINT_NOT_ENOUGH,
        NOT_COMPLETED_HUNT = MERGE_ROUND_PASSED,
        QUEST_NOT_FOUND = MERGE_POINT_LIMIT,
        CANT_HUNT = MERGE_REWARD_NO_FOUND,
        QUEST_IS_NOT_SPECIAL = MERGE_CROSS_INVALID,
        QUEST_COOLTIME = MERGE_POINT_OTHER_ENOUGH,
        SUCCESS = NONE,
        Success = NONE,
        ERR_OK = NONE,
        ERR_NONE = NONE,
        ERROR_OK = NONE
    }

}
