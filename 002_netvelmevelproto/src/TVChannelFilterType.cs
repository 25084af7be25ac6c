/*
 * Lists channel filter types 0 to 8 as a protobuf enum, each with a matching ProtoEnum attribute.
 * TFT_Disable is 0, so default(TVChannelFilterType) and any zeroed value read as TFT_Disable.
 * Every value fits in one varint byte.
 */
namespace net.velmevel.proto
{
    [global::ProtoBuf.ProtoContract(Name = @"TVChannelFilterType")]
    public enum TVChannelFilterType
    {

        [global::ProtoBuf.ProtoEnum(Name = @"TFT_Disable", Value = 0)]
        TFT_Disable = 0,
        [global::ProtoBuf.ProtoEnum(Name = @"TFT_Phone", Value = 1)]
        TFT_Phone = 1,
        [global::ProtoBuf.ProtoEnum(Name = @"TFT_Email", Value = 2)]
        TFT_Email = 2,
        [global::ProtoBuf.ProtoEnum(Name = @"TFT_Facebook", Value = 3)]
        TFT_Facebook = 3,
        [global::ProtoBuf.ProtoEnum(Name = @"TFT_Google", Value = 4)]
        TFT_Google = 4,
        [global::ProtoBuf.ProtoEnum(Name = @"TFT_Sina", Value = 5)]
        TFT_Sina = 5,
        [global::ProtoBuf.ProtoEnum(Name = @"TFT_Tencent", Value = 6)]
        TFT_Tencent = 6,
        [global::ProtoBuf.ProtoEnum(Name = @"TFT_Wechat", Value = 7)]
        TFT_Wechat = 7,
        [global::ProtoBuf.ProtoEnum(Name = @"TFT_WechatWork", Value = 8)]
        TFT_WechatWork = 8
    }

}
