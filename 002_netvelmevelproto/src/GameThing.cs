/*
 * Enumerates thing kinds for the wire. Only the members with ProtoEnum (Gold to BossKill at 0 to
 * 9, then 10 and 11) define numbers; every other member is an alias bound to one of them. Aliases
 * cost nothing on the wire because the serializer sends the number. They do map distinct-looking
 * names onto one value, so Currency_Gold, BetCoin and HP all equal RuneGold.
 */
namespace net.velmevel.proto
{
    [global::ProtoBuf.ProtoContract(Name = @"GameThing")]
    public enum GameThing
    {

        [global::ProtoBuf.ProtoEnum(Name = @"Gold", Value = 0)]
        Gold = 0,
        [global::ProtoBuf.ProtoEnum(Name = @"Gem", Value = 1)]
        Gem = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"RuneCopper", Value = 2)]
        RuneCopper = 2,
        [global::ProtoBuf.ProtoEnum(Name = @"RuneSilver", Value = 3)]
        RuneSilver = 3,
        [global::ProtoBuf.ProtoEnum(Name = @"RuneGold", Value = 4)]
        RuneGold = 4,
        [global::ProtoBuf.ProtoEnum(Name = @"EnchantCopper", Value = 5)]
        EnchantCopper = 5,
        [global::ProtoBuf.ProtoEnum(Name = @"EnchantSilver", Value = 6)]
        EnchantSilver = 6,
        [global::ProtoBuf.ProtoEnum(Name = @"EnchantGold", Value = 7)]
        EnchantGold = 7,
        [global::ProtoBuf.ProtoEnum(Name = @"MonsterKill", Value = 8)]
        MonsterKill = 8,
        [global::ProtoBuf.ProtoEnum(Name = @"BossKill", Value = 9)]
        BossKill = 9,
        /// <summary>
        /// From here the aliases reuse existing numbers. Two of them can't both appear as case
        /// labels in one switch, and ToString on a shared value may return any of its names, so
        /// compare values, never names.
        /// </summary>
        EMPTY = Gold,
        COIN = Gem,
        EXP = RuneCopper,
        LEVEL = RuneSilver,
        HP = RuneGold,
        STAMINA = EnchantCopper,
        MONTHLY_CARD = EnchantSilver,
        CULTIVATYION = EnchantGold,
        PRODUCT = MonsterKill,
        ITEM = BossKill,
        /// <summary>
        /// These three resolve through EMPTY to 0. That is the same value default(GameThing) and an
        /// unset GameThingInfo.thing read as.
        /// </summary>
        Unknown = EMPTY,
        NOTHING = EMPTY,
        gameThingInvalid = EMPTY,
        Trophy = Gem,
        CurrencyCash = Gem,
        Currency_Cash = Gem,
        GoGolf_Gems = Gem,
        SkillPoint = RuneCopper,
        Currency_RealMoney = RuneSilver,
        GameThingPremiumCash = RuneSilver,
        GoGolf_Cash = RuneSilver,
        BetCoin = RuneGold,
        CurrencyBetCoin = RuneGold,
        Currency_Gold = RuneGold,
        GoGolf_Coins = RuneGold,
        CurrencySoft = RuneGold,
        Character = EnchantCopper,
        Avatar = EnchantCopper,
        UISettings_Characters = EnchantCopper,
        GoGolf_Character = EnchantCopper,
        GameThingHero = EnchantCopper,
        Club = EnchantSilver,
        GolfClub = EnchantSilver,
        UISettings_Clubs = EnchantSilver,
        GoGolf_Club = EnchantSilver,
        GameThingClub = EnchantSilver,
        Boost = EnchantGold,
        BallBoost = EnchantGold,
        UISettings_Boosts = EnchantGold,
        Spell = MonsterKill,
        PlayerSpell = MonsterKill,
        UISettings_Spells = MonsterKill,
        ReactionChat = BossKill,
        /// <summary>
        /// From here on: names the client code uses whose numbers no table gives. EvnoRia's switch
        /// has no case for them, so its Write throws on them.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"CurrencyCoin", Value = 10)]
        CurrencyCoin = 10,
        [global::ProtoBuf.ProtoEnum(Name = @"CurrencyLootLimit", Value = 11)]
        CurrencyLootLimit = 11,
        /// <summary>
        /// Shares the value 10 with CurrencyCoin, so it is handled wherever CurrencyCoin is.
        /// </summary>
        GAME_POINT_COIN = CurrencyCoin
    }

}
