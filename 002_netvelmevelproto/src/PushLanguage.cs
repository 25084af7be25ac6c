/*
 * Lists push languages as a protobuf enum of forty members numbered 0 to 39 with no gaps. Each
 * member has a ProtoEnum attribute whose name and value match the C# member. Every value is below
 * 128, so a field of this type takes a single varint byte after its tag; for example, EN in field
 * 1 is written as 08 01. Names with an underscore suffix, such as KO_KP or SI_LK, are separate
 * members with their own numbers, not aliases.
 */
namespace net.velmevel.proto
{
    [global::ProtoBuf.ProtoContract(Name = @"PushLanguage")]
    public enum PushLanguage
    {

        /// <summary>
        /// ZH is 0, so default(PushLanguage) and any zero-initialised field or variable of this
        /// type compare equal to ZH rather than to an unset marker.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"ZH", Value = 0)]
        ZH = 0,
        [global::ProtoBuf.ProtoEnum(Name = @"EN", Value = 1)]
        EN = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"JA", Value = 2)]
        JA = 2,
        [global::ProtoBuf.ProtoEnum(Name = @"KO", Value = 3)]
        KO = 3,
        [global::ProtoBuf.ProtoEnum(Name = @"FR", Value = 4)]
        FR = 4,
        [global::ProtoBuf.ProtoEnum(Name = @"ES", Value = 5)]
        ES = 5,
        [global::ProtoBuf.ProtoEnum(Name = @"IT", Value = 6)]
        IT = 6,
        [global::ProtoBuf.ProtoEnum(Name = @"DE", Value = 7)]
        DE = 7,
        [global::ProtoBuf.ProtoEnum(Name = @"RU", Value = 8)]
        RU = 8,
        [global::ProtoBuf.ProtoEnum(Name = @"PT", Value = 9)]
        PT = 9,
        [global::ProtoBuf.ProtoEnum(Name = @"NL", Value = 10)]
        NL = 10,
        [global::ProtoBuf.ProtoEnum(Name = @"TR", Value = 11)]
        TR = 11,
        [global::ProtoBuf.ProtoEnum(Name = @"FI", Value = 12)]
        FI = 12,
        [global::ProtoBuf.ProtoEnum(Name = @"SV", Value = 13)]
        SV = 13,
        [global::ProtoBuf.ProtoEnum(Name = @"ID", Value = 14)]
        ID = 14,
        [global::ProtoBuf.ProtoEnum(Name = @"HI", Value = 15)]
        HI = 15,
        [global::ProtoBuf.ProtoEnum(Name = @"AR", Value = 16)]
        AR = 16,
        [global::ProtoBuf.ProtoEnum(Name = @"BN", Value = 17)]
        BN = 17,
        [global::ProtoBuf.ProtoEnum(Name = @"PL", Value = 18)]
        PL = 18,
        [global::ProtoBuf.ProtoEnum(Name = @"TH", Value = 19)]
        TH = 19,
        [global::ProtoBuf.ProtoEnum(Name = @"KM", Value = 20)]
        KM = 20,
        /// <summary>
        /// KO_KP (21) and KO (3) are different values, so a comparison with one never matches the
        /// other.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"KO_KP", Value = 21)]
        KO_KP = 21,
        [global::ProtoBuf.ProtoEnum(Name = @"MS", Value = 22)]
        MS = 22,
        [global::ProtoBuf.ProtoEnum(Name = @"MYS_MY", Value = 23)]
        MYS_MY = 23,
        [global::ProtoBuf.ProtoEnum(Name = @"NEP", Value = 24)]
        NEP = 24,
        [global::ProtoBuf.ProtoEnum(Name = @"MNO_MN", Value = 25)]
        MNO_MN = 25,
        [global::ProtoBuf.ProtoEnum(Name = @"LOS_LS", Value = 26)]
        LOS_LS = 26,
        [global::ProtoBuf.ProtoEnum(Name = @"KKH_CN", Value = 27)]
        KKH_CN = 27,
        [global::ProtoBuf.ProtoEnum(Name = @"LO", Value = 28)]
        LO = 28,
        [global::ProtoBuf.ProtoEnum(Name = @"MY", Value = 29)]
        MY = 29,
        [global::ProtoBuf.ProtoEnum(Name = @"SI", Value = 30)]
        SI = 30,
        [global::ProtoBuf.ProtoEnum(Name = @"SI_LK", Value = 31)]
        SI_LK = 31,
        [global::ProtoBuf.ProtoEnum(Name = @"TOK_TL", Value = 32)]
        TOK_TL = 32,
        [global::ProtoBuf.ProtoEnum(Name = @"WES_CS", Value = 33)]
        WES_CS = 33,
        [global::ProtoBuf.ProtoEnum(Name = @"BEL_BY", Value = 34)]
        BEL_BY = 34,
        [global::ProtoBuf.ProtoEnum(Name = @"LA", Value = 35)]
        LA = 35,
        [global::ProtoBuf.ProtoEnum(Name = @"FIL", Value = 36)]
        FIL = 36,
        [global::ProtoBuf.ProtoEnum(Name = @"TIO_TW", Value = 37)]
        TIO_TW = 37,
        [global::ProtoBuf.ProtoEnum(Name = @"VI", Value = 38)]
        VI = 38,
        /// <summary>
        /// UR_PK is the highest value, 39. Numbers added after it still fit in one varint byte up
        /// to 127.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"UR_PK", Value = 39)]
        UR_PK = 39
    }

}
