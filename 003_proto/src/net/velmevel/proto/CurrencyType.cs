/*
 * Lists the currency kinds with their protobuf wire numbers from 0 to 3; EvnoRia's Write and Read
 * reject any number not listed here.
 */
namespace net.velmevel.proto
{
    [global::ProtoBuf.ProtoContract(Name = @"CurrencyType")]
    public enum CurrencyType
    {

        [global::ProtoBuf.ProtoEnum(Name = @"INVALID_CURRENCY", Value = 0)]
        INVALID_CURRENCY = 0,
        [global::ProtoBuf.ProtoEnum (Name = @"DIAMOND", Value = 1)]
        DIAMOND = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"GOLD", Value = 2)]
        GOLD = 2,
        [global::ProtoBuf.ProtoEnum(Name = @"COURAGE_POINT", Value = 3)]
        COURAGE_POINT = 3,
        /// <summary>
        /// From here on: names the client code uses whose numbers no table gives. EvnoRia's switch
        /// has no case for them, so its Write throws on them.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"BetCoin", Value = 4)]
        BetCoin = 4,
        [global::ProtoBuf.ProtoEnum(Name = @"CurrencyCash", Value = 5)]
        CurrencyCash = 5,
        [global::ProtoBuf.ProtoEnum(Name = @"CurrencyType_Coin", Value = 6)]
        CurrencyType_Coin = 6,
        [global::ProtoBuf.ProtoEnum(Name = @"CurrencyType_Trophy", Value = 7)]
        CurrencyType_Trophy = 7,
        [global::ProtoBuf.ProtoEnum(Name = @"SOFT_CURRENCY", Value = 8)]
        SOFT_CURRENCY = 8,
        Invalid = INVALID_CURRENCY,
        CurrencyType_Unknown = INVALID_CURRENCY,
        CurrencyGold = GOLD
    }

}
