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
        EMPTY = Gold,
        COIN = Gem,
        EXP = RuneCopper,
        LEVEL = RuneSilver,
        HP = RuneGold,
        STAMINA = EnchantCopper,
        MONTHLY_CARD = EnchantSilver,
        CULTIVATYION = EnchantGold,
        PRODUCT = MonsterKill,
        ITEM = BossKill
    }

}
