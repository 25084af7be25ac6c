/*
 * Converts server error codes, extra-bonus records, follow and friend records and their enum
 * values between objects and the protocol-buffer wire format, with one static Write and one static
 * Read per type. Each message Write checks the exact runtime type and emits only fields whose
 * matching Specified flag is set. It then appends stored extension data. The matching Read loops
 * over field headers, sets each value along with its Specified flag, and keeps unknown fields as
 * extension data so a later Write sends them back out. Enum readers and writers follow one rule:
 * only the listed numeric values pass, and anything else raises an enum exception. Enum fields
 * inside messages repeat that same list inline instead of calling the standalone enum methods.
 */
using System;
using ProtoBuf;
using net.velmevel.proto;

public sealed partial class EvnoRia : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Reads one varint and accepts it only if it appears in the explicit case list; the value
    /// parameter is not used. The accepted codes are sparse, so a value in a gap is rejected. For
    /// example, raw 11 lies between 10 and 52 and goes to the default branch, while raw 52 maps
    /// straight to (ErrorCode)52. A code added to the enum without a case here makes any message
    /// carrying it fail to read.
    /// </summary>
    private static global::net.velmevel.proto.ErrorCode Read(global::net.velmevel.proto.ErrorCode value, global::ProtoBuf.ProtoReader source)
    {
        // Starting from default keeps result definitely assigned on every path, including the
        // default branch that only reports an error.
        ErrorCode result = default(ErrorCode);
        var raw = source.ReadInt32();
        switch(raw)
        {
            case 0: result = (ErrorCode) 0; break;
            case 1: result = (ErrorCode) 1; break;
            case 2: result = (ErrorCode) 2; break;
            case 3: result = (ErrorCode) 3; break;
            case 4: result = (ErrorCode) 4; break;
            case 5: result = (ErrorCode) 5; break;
            case 6: result = (ErrorCode) 6; break;
            case 7: result = (ErrorCode) 7; break;
            case 8: result = (ErrorCode) 8; break;
            case 9: result = (ErrorCode) 9; break;
            case 10: result = (ErrorCode) 10; break;
            case 52: result = (ErrorCode) 52; break;
            case 53: result = (ErrorCode) 53; break;
            case 54: result = (ErrorCode) 54; break;
            case 55: result = (ErrorCode) 55; break;
            case 100: result = (ErrorCode) 100; break;
            case 101: result = (ErrorCode) 101; break;
            case 102: result = (ErrorCode) 102; break;
            case 103: result = (ErrorCode) 103; break;
            case 104: result = (ErrorCode) 104; break;
            case 105: result = (ErrorCode) 105; break;
            case 200: result = (ErrorCode) 200; break;
            case 201: result = (ErrorCode) 201; break;
            case 202: result = (ErrorCode) 202; break;
            case 203: result = (ErrorCode) 203; break;
            case 204: result = (ErrorCode) 204; break;
            case 205: result = (ErrorCode) 205; break;
            case 311: result = (ErrorCode) 311; break;
            case 312: result = (ErrorCode) 312; break;
            case 313: result = (ErrorCode) 313; break;
            case 314: result = (ErrorCode) 314; break;
            case 400: result = (ErrorCode) 400; break;
            case 401: result = (ErrorCode) 401; break;
            case 402: result = (ErrorCode) 402; break;
            case 403: result = (ErrorCode) 403; break;
            case 404: result = (ErrorCode) 404; break;
            case 405: result = (ErrorCode) 405; break;
            case 500: result = (ErrorCode) 500; break;
            case 501: result = (ErrorCode) 501; break;
            case 502: result = (ErrorCode) 502; break;
            case 521: result = (ErrorCode) 521; break;
            case 522: result = (ErrorCode) 522; break;
            case 523: result = (ErrorCode) 523; break;
            case 524: result = (ErrorCode) 524; break;
            case 525: result = (ErrorCode) 525; break;
            case 526: result = (ErrorCode) 526; break;
            case 601: result = (ErrorCode) 601; break;
            case 602: result = (ErrorCode) 602; break;
            case 603: result = (ErrorCode) 603; break;
            case 661: result = (ErrorCode) 661; break;
            case 662: result = (ErrorCode) 662; break;
            case 663: result = (ErrorCode) 663; break;
            case 664: result = (ErrorCode) 664; break;
            case 665: result = (ErrorCode) 665; break;
            case 666: result = (ErrorCode) 666; break;
            case 667: result = (ErrorCode) 667; break;
            case 668: result = (ErrorCode) 668; break;
            case 701: result = (ErrorCode) 701; break;
            case 702: result = (ErrorCode) 702; break;
            case 703: result = (ErrorCode) 703; break;
            case 704: result = (ErrorCode) 704; break;
            case 705: result = (ErrorCode) 705; break;
            case 706: result = (ErrorCode) 706; break;
            case 707: result = (ErrorCode) 707; break;
            case 801: result = (ErrorCode) 801; break;
            case 802: result = (ErrorCode) 802; break;
            case 803: result = (ErrorCode) 803; break;
            case 804: result = (ErrorCode) 804; break;
            case 810: result = (ErrorCode) 810; break;
            case 901: result = (ErrorCode) 901; break;
            case 902: result = (ErrorCode) 902; break;
            case 2150: result = (ErrorCode) 2150; break;
            case 2151: result = (ErrorCode) 2151; break;
            case 2152: result = (ErrorCode) 2152; break;
            case 2153: result = (ErrorCode) 2153; break;
            case 2154: result = (ErrorCode) 2154; break;
            case 2155: result = (ErrorCode) 2155; break;
            case 2156: result = (ErrorCode) 2156; break;
            case 2157: result = (ErrorCode) 2157; break;
            case 2158: result = (ErrorCode) 2158; break;
            case 2159: result = (ErrorCode) 2159; break;
            case 2160: result = (ErrorCode) 2160; break;
            // Any value outside the list, negative ones included, is reported through the reader
            // instead of being cast, so an unlisted number never reaches callers as an undefined
            // enum value.
            default: source.ThrowEnumException(typeof(ErrorCode), raw); break;
        }
        return result;
    }
    /// <summary>
    /// Writes an ExtraBonus as fields 1 and 2, each only when its Specified flag is true, so an
    /// unset field is absent from the output rather than written as zero. For example, type 3 with
    /// exCoinAdd 50 gives the bytes 08 03 10 32. Each tag byte is the field number shifted left
    /// three bits, with wire type 0 in the low bits.
    /// </summary>
    private static void Write(net.velmevel.proto.ExtraBonus value, global::ProtoBuf.ProtoWriter dest)
    {
        // The exact-type check stops a subclass from going out with only the base fields; value
        // must also be non-null, since GetType is called on it.
        if(value.GetType() != typeof(ExtraBonus)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ExtraBonus), value.GetType());
        if(value.typeSpecified) {
// The header has to come first because WriteInt32 emits only the varint body; tag and value must
// stay adjacent.
ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
ExtraBonusType bonusType = value.type;
switch(bonusType)
{
    case (ExtraBonusType) (global::net.velmevel.proto.ExtraBonusType) 0: ProtoWriter.WriteInt32(0, dest); break;
    case (ExtraBonusType) (global::net.velmevel.proto.ExtraBonusType) 1: ProtoWriter.WriteInt32(1, dest); break;
    case (ExtraBonusType) (global::net.velmevel.proto.ExtraBonusType) 2: ProtoWriter.WriteInt32(2, dest); break;
    case (ExtraBonusType) (global::net.velmevel.proto.ExtraBonusType) 3: ProtoWriter.WriteInt32(3, dest); break;
    case (ExtraBonusType) (global::net.velmevel.proto.ExtraBonusType) 4: ProtoWriter.WriteInt32(4, dest); break;
    case (ExtraBonusType) (global::net.velmevel.proto.ExtraBonusType) 5: ProtoWriter.WriteInt32(5, dest); break;
    case (ExtraBonusType) (global::net.velmevel.proto.ExtraBonusType) 6: ProtoWriter.WriteInt32(6, dest); break;
    // A value outside 0 to 6 throws after the field 1 header is already written, so output from a
    // failed write is incomplete and should not be used.
    default: ProtoWriter.ThrowEnumException(dest, bonusType); break;
}
}
if(value.exCoinAddSpecified) {
ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
// Negative amounts are still written as int32 varints, which protocol-buffer encoding sign-extends
// to ten bytes.
int exCoinAdd = value.exCoinAdd;
ProtoWriter.WriteInt32(exCoinAdd, dest);
}
        // Adds fields kept from an earlier Read that matched no case, placed after the known
        // fields, so they survive a read-then-write round trip.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Merges fields into value, or into a new ExtraBonus when value is null, until ReadFieldHeader
    /// returns zero at the end of the message. A field that appears twice keeps its last value.
    /// Fields absent from the input leave an existing instance's values untouched.
    /// </summary>
    private static global::net.velmevel.proto.ExtraBonus Read(global::net.velmevel.proto.ExtraBonus value, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
                case 1:
// The object is created on the first field of any kind and registered with NoteObject; every case
// repeats this because any field number may arrive first.
if (value == null) { value = new ExtraBonus(); ProtoReader.NoteObject(value, source); }
ExtraBonusType bonusType = default(ExtraBonusType);
var bonusTypeRaw = source.ReadInt32();
switch(bonusTypeRaw)
{
    case 0: bonusType = (ExtraBonusType) 0; break;
    case 1: bonusType = (ExtraBonusType) 1; break;
    case 2: bonusType = (ExtraBonusType) 2; break;
    case 3: bonusType = (ExtraBonusType) 3; break;
    case 4: bonusType = (ExtraBonusType) 4; break;
    case 5: bonusType = (ExtraBonusType) 5; break;
    case 6: bonusType = (ExtraBonusType) 6; break;
    // This check runs before value.type is assigned, so a bad type aborts the read with the old
    // type and flag unchanged.
    default: source.ThrowEnumException(typeof(ExtraBonusType), bonusTypeRaw); break;
}
value.type = bonusType;
// Write emits field 1 only when this flag is set, so assigning value.type without it would drop
// the field on the next write.
value.typeSpecified = true;
                    break;
                case 2:
if (value == null) { value = new ExtraBonus(); ProtoReader.NoteObject(value, source); }
var exCoinAdd = source.ReadInt32();
value.exCoinAdd = exCoinAdd;
value.exCoinAddSpecified = true;
                    break;
                default:
                    // Field numbers with no case, such as a field 3 from a sender that knows more
                    // fields, are stored as extension data instead of being lost.
                    if (value == null) { value = new ExtraBonus(); ProtoReader.NoteObject(value, source); }
                    source.AppendExtensionData(value);
                    break;
            }
        }
        // An empty message, where the first ReadFieldHeader already returns zero, still yields a
        // fresh ExtraBonus, so this method never returns null.
        if(value == null) { value = new ExtraBonus(); ProtoReader.NoteObject(value, source); }
        return value;
    }
    /// <summary>
    /// Serializes a lone ExtraBonusType by wrapping it as field 1, so value 4 becomes the bytes 08
    /// 04; the reader below expects that header already consumed.
    /// </summary>
    private static void Write(net.velmevel.proto.ExtraBonusType value, global::ProtoBuf.ProtoWriter dest)
    {
        ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
switch(value)
{
    case (global::net.velmevel.proto.ExtraBonusType) 0: ProtoWriter.WriteInt32(0, dest); break;
    case (global::net.velmevel.proto.ExtraBonusType) 1: ProtoWriter.WriteInt32(1, dest); break;
    case (global::net.velmevel.proto.ExtraBonusType) 2: ProtoWriter.WriteInt32(2, dest); break;
    case (global::net.velmevel.proto.ExtraBonusType) 3: ProtoWriter.WriteInt32(3, dest); break;
    case (global::net.velmevel.proto.ExtraBonusType) 4: ProtoWriter.WriteInt32(4, dest); break;
    case (global::net.velmevel.proto.ExtraBonusType) 5: ProtoWriter.WriteInt32(5, dest); break;
    case (global::net.velmevel.proto.ExtraBonusType) 6: ProtoWriter.WriteInt32(6, dest); break;
    default: ProtoWriter.ThrowEnumException(dest, value); break;
}
    }
    /// <summary>
    /// Reads the bare varint that follows the field header and accepts only 0 to 6, mirroring the
    /// writer above.
    /// </summary>
    private static global::net.velmevel.proto.ExtraBonusType Read(global::net.velmevel.proto.ExtraBonusType value, global::ProtoBuf.ProtoReader source)
    {
        ExtraBonusType result = default(ExtraBonusType);
        var raw = source.ReadInt32();
        switch(raw)
        {
            case 0: result = (ExtraBonusType) 0; break;
            case 1: result = (ExtraBonusType) 1; break;
            case 2: result = (ExtraBonusType) 2; break;
            case 3: result = (ExtraBonusType) 3; break;
            case 4: result = (ExtraBonusType) 4; break;
            case 5: result = (ExtraBonusType) 5; break;
            case 6: result = (ExtraBonusType) 6; break;
            default: source.ThrowEnumException(typeof(ExtraBonusType), raw); break;
        }
        return result;
    }
    /// <summary>
    /// Writes up to ten fields in ascending field order, each gated by its Specified flag. Strings
    /// use the length-delimited wire type. For example, a name of "Ann" becomes 12 03 41 6E 6E,
    /// where the tag 0x12 is field 2 shifted left three bits plus wire type 2, followed by the
    /// length and the UTF-8 bytes.
    /// </summary>
    private static void Write(net.velmevel.proto.FollowInfo value, global::ProtoBuf.ProtoWriter dest)
    {
        if(value.GetType() != typeof(FollowInfo)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(FollowInfo), value.GetType());
        if(value.userIdSpecified) {
var userId = value.userId;
// A string flagged as specified but null is skipped together with its header, so a reader of this
// output leaves that field unflagged.
if(userId != null) {
ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
ProtoWriter.WriteString(userId, dest);
}
}
        if(value.nameSpecified) {
var name = value.name;
if(name != null) {
ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
ProtoWriter.WriteString(name, dest);
}
}
        if(value.stateSpecified) {
ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
PlayerState state = value.state;
// PlayerState accepts only 0 to 2 here; any other value throws after the field 3 header has
// already been written.
switch(state)
{
    case (PlayerState) (global::net.velmevel.proto.PlayerState) 0: ProtoWriter.WriteInt32(0, dest); break;
    case (PlayerState) (global::net.velmevel.proto.PlayerState) 1: ProtoWriter.WriteInt32(1, dest); break;
    case (PlayerState) (global::net.velmevel.proto.PlayerState) 2: ProtoWriter.WriteInt32(2, dest); break;
    default: ProtoWriter.ThrowEnumException(dest, state); break;
}
}
        if(value.avatarSpecified) {
var avatar = value.avatar;
if(avatar != null) {
ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
ProtoWriter.WriteString(avatar, dest);
}
}
        if(value.autobetAmountSpecified) {
ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
int autobetAmount = value.autobetAmount;
ProtoWriter.WriteInt32(autobetAmount, dest);
}
        if(value.socialPointSpecified) {
ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
int socialPoint = value.socialPoint;
ProtoWriter.WriteInt32(socialPoint, dest);
}
        if(value.socialLevelSpecified) {
ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
int socialLevel = value.socialLevel;
ProtoWriter.WriteInt32(socialLevel, dest);
}
        if(value.followerQuantitySpecified) {
ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
int followerQuantity = value.followerQuantity;
ProtoWriter.WriteInt32(followerQuantity, dest);
}
        if(value.heartsSpecified) {
ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
int hearts = value.hearts;
ProtoWriter.WriteInt32(hearts, dest);
}
        // The flag goes out as a varint of 0 or 1 under tag 0x50, which is field 10 shifted left
        // three bits with wire type 0.
        if(value.liveSpecified) {
ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
bool live = value.live;
ProtoWriter.WriteBoolean(live, dest);
}
        global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Uses the same header loop as the ExtraBonus reader, with one case per field number 1 to 10,
    /// merging into value or into a new FollowInfo.
    /// </summary>
    private static global::net.velmevel.proto.FollowInfo Read(global::net.velmevel.proto.FollowInfo value, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
                case 1:
if (value == null) { value = new FollowInfo(); ProtoReader.NoteObject(value, source); }
string userId = source.ReadString();
// When ReadString gives null, the existing userId is kept but the specified flag is still set, so
// a later Write sees the flag with whatever value was there before.
if(userId != null) value.userId = userId;
value.userIdSpecified = true;
                    break;
                case 2:
if (value == null) { value = new FollowInfo(); ProtoReader.NoteObject(value, source); }
string name = source.ReadString();
if(name != null) value.name = name;
value.nameSpecified = true;
                    break;
                case 3:
if (value == null) { value = new FollowInfo(); ProtoReader.NoteObject(value, source); }
PlayerState state = default(PlayerState);
var stateRaw = source.ReadInt32();
switch(stateRaw)
{
    case 0: state = (PlayerState) 0; break;
    case 1: state = (PlayerState) 1; break;
    case 2: state = (PlayerState) 2; break;
    // An unlisted state number throws before value.state or its flag is touched.
    default: source.ThrowEnumException(typeof(PlayerState), stateRaw); break;
}
value.state = state;
value.stateSpecified = true;
                    break;
                case 4:
if (value == null) { value = new FollowInfo(); ProtoReader.NoteObject(value, source); }
string avatar = source.ReadString();
if(avatar != null) value.avatar = avatar;
value.avatarSpecified = true;
                    break;
                case 5:
if (value == null) { value = new FollowInfo(); ProtoReader.NoteObject(value, source); }
var autobetAmount = source.ReadInt32();
value.autobetAmount = autobetAmount;
value.autobetAmountSpecified = true;
                    break;
                case 6:
if (value == null) { value = new FollowInfo(); ProtoReader.NoteObject(value, source); }
var socialPoint = source.ReadInt32();
value.socialPoint = socialPoint;
value.socialPointSpecified = true;
                    break;
                case 7:
if (value == null) { value = new FollowInfo(); ProtoReader.NoteObject(value, source); }
var socialLevel = source.ReadInt32();
value.socialLevel = socialLevel;
value.socialLevelSpecified = true;
                    break;
                case 8:
if (value == null) { value = new FollowInfo(); ProtoReader.NoteObject(value, source); }
var followerQuantity = source.ReadInt32();
value.followerQuantity = followerQuantity;
value.followerQuantitySpecified = true;
                    break;
                case 9:
if (value == null) { value = new FollowInfo(); ProtoReader.NoteObject(value, source); }
var hearts = source.ReadInt32();
value.hearts = hearts;
value.heartsSpecified = true;
                    break;
                case 10:
if (value == null) { value = new FollowInfo(); ProtoReader.NoteObject(value, source); }
var live = source.ReadBoolean();
value.live = live;
value.liveSpecified = true;
                    break;
                default:
                    if (value == null) { value = new FollowInfo(); ProtoReader.NoteObject(value, source); }
                    // Field numbers above 10 or otherwise unmatched are kept as extension data,
                    // which the writer appends after field 10.
                    source.AppendExtensionData(value);
                    break;
            }
        }
        // Guarantees a non-null FollowInfo even when the message has no fields.
        if(value == null) { value = new FollowInfo(); ProtoReader.NoteObject(value, source); }
        return value;
    }
    /// <summary>
    /// Writes a lone FollowStatus wrapped as field 1, accepting only 0 to 4; value 2, for example,
    /// becomes 08 02.
    /// </summary>
    private static void Write(net.velmevel.proto.FollowStatus value, global::ProtoBuf.ProtoWriter dest)
    {
        ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
switch(value)
{
    case (global::net.velmevel.proto.FollowStatus) 0: ProtoWriter.WriteInt32(0, dest); break;
    case (global::net.velmevel.proto.FollowStatus) 1: ProtoWriter.WriteInt32(1, dest); break;
    case (global::net.velmevel.proto.FollowStatus) 2: ProtoWriter.WriteInt32(2, dest); break;
    case (global::net.velmevel.proto.FollowStatus) 3: ProtoWriter.WriteInt32(3, dest); break;
    case (global::net.velmevel.proto.FollowStatus) 4: ProtoWriter.WriteInt32(4, dest); break;
    default: ProtoWriter.ThrowEnumException(dest, value); break;
}
    }
    /// <summary>
    /// Reads the bare varint and rejects anything outside 0 to 4; for example, raw 5 reaches the
    /// default branch and throws.
    /// </summary>
    private static global::net.velmevel.proto.FollowStatus Read(global::net.velmevel.proto.FollowStatus value, global::ProtoBuf.ProtoReader source)
    {
        FollowStatus result = default(FollowStatus);
        var raw = source.ReadInt32();
        switch(raw)
        {
            case 0: result = (FollowStatus) 0; break;
            case 1: result = (FollowStatus) 1; break;
            case 2: result = (FollowStatus) 2; break;
            case 3: result = (FollowStatus) 3; break;
            case 4: result = (FollowStatus) 4; break;
            default: source.ThrowEnumException(typeof(FollowStatus), raw); break;
        }
        return result;
    }
    /// <summary>
    /// Writes the same four fields, tags and Specified gating as the first part of the FollowInfo
    /// writer, so the FollowInfo reader above can parse this output. The remaining FollowInfo
    /// fields appear here only if they were stored as extension data.
    /// </summary>
    private static void Write(net.velmevel.proto.FriendInfo value, global::ProtoBuf.ProtoWriter dest)
    {
        if(value.GetType() != typeof(FriendInfo)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(FriendInfo), value.GetType());
        if(value.userIdSpecified) {
var userId = value.userId;
if(userId != null) {
ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
ProtoWriter.WriteString(userId, dest);
}
}
        if(value.nameSpecified) {
var name = value.name;
if(name != null) {
ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
ProtoWriter.WriteString(name, dest);
}
}
        if(value.stateSpecified) {
ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
PlayerState state = value.state;
switch(state)
{
    case (PlayerState) (global::net.velmevel.proto.PlayerState) 0: ProtoWriter.WriteInt32(0, dest); break;
    case (PlayerState) (global::net.velmevel.proto.PlayerState) 1: ProtoWriter.WriteInt32(1, dest); break;
    case (PlayerState) (global::net.velmevel.proto.PlayerState) 2: ProtoWriter.WriteInt32(2, dest); break;
    default: ProtoWriter.ThrowEnumException(dest, state); break;
}
}
        if(value.avatarSpecified) {
var avatar = value.avatar;
if(avatar != null) {
ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
ProtoWriter.WriteString(avatar, dest);
}
}
        // Appends stored unknown fields after field 4, so data this type does not model still goes
        // back out.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }
}
