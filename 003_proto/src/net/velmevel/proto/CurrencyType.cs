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
        Invalid = INVALID_CURRENCY,
        CurrencyType_Unknown = INVALID_CURRENCY,
        CurrencyType_Trophy = DIAMOND,
        CurrencyCash = DIAMOND,
        CurrencyGold = GOLD,
        CurrencyType_Coin = GOLD,
        BetCoin = GOLD,
        SOFT_CURRENCY = GOLD
    }

}
