/*
 * Converts several protocol enums and two message types to and from the protobuf wire format, as
 * hand-written members of a partial protobuf-net type model. Each enum Write emits field 1 as a
 * varint, and each enum Read maps a varint the caller has already positioned on back to a named
 * member, throwing on any number it does not list. The two message Write methods walk fields in
 * number order and skip absent ones. The two message Read methods loop over field headers, create
 * the target object lazily, merge nested messages into existing instances, and keep unknown fields
 * so the matching Write can emit them again.
 */
using System;

  public sealed partial class EvnoRia : global::ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Maps a varint already at the reader's position to a message id; it reads no field header, so
    /// the caller must have consumed one first.
    /// </summary>
    private static net.velmevel.proto.RTMessageId Read(net.velmevel.proto.RTMessageId x, global::ProtoBuf.ProtoReader source)
    
    {
        // ReadInt32 consumes one varint, so a value such as 10003 takes two bytes on the wire and
        // arrives here as the integer 10003.
        net.velmevel.proto.RTMessageId result; int read = source.ReadInt32(); switch(read)
        {
        // Any number not listed below, such as 0 or 11, reaches the default branch; result is
        // still assigned there only so it is definitely assigned on every path, as C# requires
        // before the return.
        default: source.ThrowEnumException(typeof(net.velmevel.proto.RTMessageId), read); result = default(net.velmevel.proto.RTMessageId); break;case 1: result = net.velmevel.proto.RTMessageId.HandshakeReq; break;
case 2: result = net.velmevel.proto.RTMessageId.HandshakeResp; break;
case 3: result = net.velmevel.proto.RTMessageId.OpenServerReq; break;
case 4: result = net.velmevel.proto.RTMessageId.OpenServerResp; break;
case 5: result = net.velmevel.proto.RTMessageId.CloseClientReq; break;
case 6: result = net.velmevel.proto.RTMessageId.CloseClientResp; break;
case 7: result = net.velmevel.proto.RTMessageId.PingReq; break;
case 8: result = net.velmevel.proto.RTMessageId.PingResp; break;
case 9: result = net.velmevel.proto.RTMessageId.ResumeSessionReq; break;
case 10: result = net.velmevel.proto.RTMessageId.ResumeSessionResp; break;
// Ids are grouped in blocks with gaps, so 100 to 105 follow 1 to 10, and a value such as 50 falls
// to the default branch.
case 100: result = net.velmevel.proto.RTMessageId.RunTaskReq; break;
case 101: result = net.velmevel.proto.RTMessageId.RunTaskResp; break;
case 102: result = net.velmevel.proto.RTMessageId.StackPingReq; break;
case 103: result = net.velmevel.proto.RTMessageId.StackPingResp; break;
case 104: result = net.velmevel.proto.RTMessageId.AllocateWarReq; break;
case 105: result = net.velmevel.proto.RTMessageId.AllocateWarResp; break;
case 1002: result = net.velmevel.proto.RTMessageId.CreateWorldStackNotify; break;
case 1003: result = net.velmevel.proto.RTMessageId.CloseWorldStackNotify; break;
// The 10001 to 10006 block is contiguous; 10000 and 10007 are rejected.
case 10001: result = net.velmevel.proto.RTMessageId.WisperMessage; break;
case 10002: result = net.velmevel.proto.RTMessageId.RoomChatMessage; break;
case 10003: result = net.velmevel.proto.RTMessageId.BroadcastMessage; break;
case 10004: result = net.velmevel.proto.RTMessageId.OnServerScore; break;
case 10005: result = net.velmevel.proto.RTMessageId.SendServerScore; break;
case 10006: result = net.velmevel.proto.RTMessageId.ServerMailNotify; break;
// The 20000 block runs through 20010 with no gaps, so each value from 20000 to 20010 maps to a
// member.
case 20000: result = net.velmevel.proto.RTMessageId.TrackStatsReq; break;
case 20001: result = net.velmevel.proto.RTMessageId.TrackStatsResp; break;
case 20002: result = net.velmevel.proto.RTMessageId.FetchStatsReq; break;
case 20003: result = net.velmevel.proto.RTMessageId.FetchStatsResp; break;
case 20004: result = net.velmevel.proto.RTMessageId.FetchTop20StatsReq; break;
case 20005: result = net.velmevel.proto.RTMessageId.FetchTop20StatsResp; break;
case 20006: result = net.velmevel.proto.RTMessageId.ImportStatsReq; break;
case 20007: result = net.velmevel.proto.RTMessageId.ImportStatsResp; break;
case 20008: result = net.velmevel.proto.RTMessageId.ExportStatsReq; break;
case 20009: result = net.velmevel.proto.RTMessageId.ExportStatsResp; break;
case 20010: result = net.velmevel.proto.RTMessageId.StatsError; break;
// The last block is 30000 to 30004, and nothing above 30004 is accepted.
case 30000: result = net.velmevel.proto.RTMessageId.ServerEventReq; break;
case 30001: result = net.velmevel.proto.RTMessageId.ServerEventResp; break;
case 30002: result = net.velmevel.proto.RTMessageId.NotifyServerEvent; break;
case 30003: result = net.velmevel.proto.RTMessageId.ClientModLogs; break;
case 30004: result = net.velmevel.proto.RTMessageId.ServerEventError; break;
        }
        // Only reached when a listed case matched, or when the default branch's call did not end
        // the method by raising.
        return result;
    }
    /// <summary>
    /// Writes the status as field 1 of an enclosing message, so the output is a complete tag and
    /// value pair.
    /// </summary>
    private static void Write(net.velmevel.proto.RTServerStatus value, global::ProtoBuf.ProtoWriter dest)
    
    {
        // Field 1 with varint wire type gives the tag byte 0x08.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
switch(value)
        {
        // Any value that is not a named member, such as one made by casting an arbitrary int to
        // this enum, goes to the default branch and is handed to ThrowEnumException instead of
        // being written.
        default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, value); break;case net.velmevel.proto.RTServerStatus.SSINIT: global::ProtoBuf.ProtoWriter.WriteInt32((int)net.velmevel.proto.RTServerStatus.SSINIT, dest); break;
case net.velmevel.proto.RTServerStatus.SSWAITSTART: global::ProtoBuf.ProtoWriter.WriteInt32((int)net.velmevel.proto.RTServerStatus.SSWAITSTART, dest); break;
case net.velmevel.proto.RTServerStatus.SSSTART: global::ProtoBuf.ProtoWriter.WriteInt32((int)net.velmevel.proto.RTServerStatus.SSSTART, dest); break;
case net.velmevel.proto.RTServerStatus.SSWAITSTOP: global::ProtoBuf.ProtoWriter.WriteInt32((int)net.velmevel.proto.RTServerStatus.SSWAITSTOP, dest); break;
case net.velmevel.proto.RTServerStatus.SSSTOP: global::ProtoBuf.ProtoWriter.WriteInt32((int)net.velmevel.proto.RTServerStatus.SSSTOP, dest); break;
        }
    }
    /// <summary>
    /// Read below maps 0 through 4 back to the same five members that Write above emits.
    /// </summary>
    private static net.velmevel.proto.RTServerStatus Read(net.velmevel.proto.RTServerStatus x, global::ProtoBuf.ProtoReader source)
    
    {
        net.velmevel.proto.RTServerStatus result; int read = source.ReadInt32(); switch(read)
        {
        // A stored 5 or a negative number falls to the default branch and is rejected.
        default: source.ThrowEnumException(typeof(net.velmevel.proto.RTServerStatus), read); result = default(net.velmevel.proto.RTServerStatus); break;case 0: result = net.velmevel.proto.RTServerStatus.SSINIT; break;
case 1: result = net.velmevel.proto.RTServerStatus.SSWAITSTART; break;
case 2: result = net.velmevel.proto.RTServerStatus.SSSTART; break;
case 3: result = net.velmevel.proto.RTServerStatus.SSWAITSTOP; break;
case 4: result = net.velmevel.proto.RTServerStatus.SSSTOP; break;
        }
        return result;
    }
    /// <summary>
    /// Serializes a RuntimeEnv, which has a single optional nested message in field 1.
    /// </summary>
    private static void Write(net.velmevel.proto.RuntimeEnv value, global::ProtoBuf.ProtoWriter dest)
    {
        // Only the exact RuntimeEnv type is accepted; an instance of a derived type is passed to
        // ThrowUnexpectedSubtype, because this method would write only the base fields.
        if(((object)value).GetType()!=typeof(net.velmevel.proto.RuntimeEnv)) { ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(net.velmevel.proto.RuntimeEnv), ((object)value).GetType()); }
        net.velmevel.proto.Mailbox obj = value.sysMailbox;
        // A null mailbox writes nothing at all, so the reader sees the field as absent rather than
        // as an empty message.
        if(obj == null) { }
        else
        {
            // Nested messages use the length-delimited wire type, so the tag byte for field 1 is
            // 0x0A.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
            // StartSubItem and EndSubItem must stay paired around the nested write so that the
            // nested bytes are framed as one length-delimited field.
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(obj, dest);
            Write(obj, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        // Writes back any unknown fields that Read kept through AppendExtensionData, so a read
        // then write keeps fields this code does not know.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Reads fields until ReadFieldHeader returns zero or less, merging them into value, or into a
    /// new instance when value is null.
    /// </summary>
    private static net.velmevel.proto.RuntimeEnv Read(net.velmevel.proto.RuntimeEnv value, global::ProtoBuf.ProtoReader source)
    { int field;
        while ((field = source.ReadFieldHeader()) > 0) { switch(field) { case 1:
        {
            // The object is created only when the first field arrives, and NoteObject registers it
            // with the reader at once.
            if (value == null)
            {
                            value = new net.velmevel.proto.RuntimeEnv();
                            global::ProtoBuf.ProtoReader.NoteObject(value, source);
            }
            // The existing mailbox is passed down so that a repeated field 1 merges into the same
            // nested object instead of replacing it.
            net.velmevel.proto.Mailbox newVal = value.sysMailbox;
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
            var x = Read(newVal, source);
            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
            newVal = x;
            // A null result leaves the current mailbox untouched.
            if(newVal != null) value.sysMailbox = newVal;
             // Unknown field numbers are not skipped and lost; they are stored on value through
             // AppendExtensionData for Write to emit again.
             break; } default: { if(value == null) { value = new net.velmevel.proto.RuntimeEnv(); global::ProtoBuf.ProtoReader.NoteObject(value, source); } source.AppendExtensionData(value); break; } } } if (value == null)
        { value = new net.velmevel.proto.RuntimeEnv(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
        // value cannot be null here, because an empty message reaches the block above, which
        // creates a fresh instance, so callers always receive an object.
        return value; }
    /// <summary>
    /// Writes a provisioner type as field 1, using the same varint tag and value layout as the
    /// other enum writers.
    /// </summary>
    private static void Write(net.velmevel.proto.ServerProvisionerType value, global::ProtoBuf.ProtoWriter dest)
    
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
switch(value)
        {
        // Values outside the three named members are raised through ThrowEnumException and produce
        // no varint.
        default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, value); break;case net.velmevel.proto.ServerProvisionerType.SPTUNKNOW: global::ProtoBuf.ProtoWriter.WriteInt32((int)net.velmevel.proto.ServerProvisionerType.SPTUNKNOW, dest); break;
case net.velmevel.proto.ServerProvisionerType.SPTOPERATOR: global::ProtoBuf.ProtoWriter.WriteInt32((int)net.velmevel.proto.ServerProvisionerType.SPTOPERATOR, dest); break;
case net.velmevel.proto.ServerProvisionerType.SPTUSERATOMIC: global::ProtoBuf.ProtoWriter.WriteInt32((int)net.velmevel.proto.ServerProvisionerType.SPTUSERATOMIC, dest); break;
        }
    }
    /// <summary>
    /// Accepts only 0, 1 and 2, which map in order to the three members that Write accepts.
    /// </summary>
    private static net.velmevel.proto.ServerProvisionerType Read(net.velmevel.proto.ServerProvisionerType x, global::ProtoBuf.ProtoReader source)
    
    {
        net.velmevel.proto.ServerProvisionerType result; int read = source.ReadInt32(); switch(read)
        {
        // A stored 3 or higher, or any negative number, is rejected through ThrowEnumException.
        default: source.ThrowEnumException(typeof(net.velmevel.proto.ServerProvisionerType), read); result = default(net.velmevel.proto.ServerProvisionerType); break;case 0: result = net.velmevel.proto.ServerProvisionerType.SPTUNKNOW; break;
case 1: result = net.velmevel.proto.ServerProvisionerType.SPTOPERATOR; break;
case 2: result = net.velmevel.proto.ServerProvisionerType.SPTUSERATOMIC; break;
        }
        return result;
    }
    /// <summary>
    /// Writes one of the two blob kinds as field 1.
    /// </summary>
    private static void Write(net.velmevel.proto.SessionDataBlob value, global::ProtoBuf.ProtoWriter dest)
    
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
switch(value)
        {
        // Anything other than the two named members reaches ThrowEnumException.
        default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, value); break;case net.velmevel.proto.SessionDataBlob.SDBSEED: global::ProtoBuf.ProtoWriter.WriteInt32((int)net.velmevel.proto.SessionDataBlob.SDBSEED, dest); break;
case net.velmevel.proto.SessionDataBlob.SDBCUSTOM: global::ProtoBuf.ProtoWriter.WriteInt32((int)net.velmevel.proto.SessionDataBlob.SDBCUSTOM, dest); break;
        }
    }
    /// <summary>
    /// Accepts only 0 and 1, so this Read and the Write above cover the same two members.
    /// </summary>
    private static net.velmevel.proto.SessionDataBlob Read(net.velmevel.proto.SessionDataBlob x, global::ProtoBuf.ProtoReader source)
    
    {
        net.velmevel.proto.SessionDataBlob result; int read = source.ReadInt32(); switch(read)
        {
        // Any other number, for example 2, is rejected.
        default: source.ThrowEnumException(typeof(net.velmevel.proto.SessionDataBlob), read); result = default(net.velmevel.proto.SessionDataBlob); break;case 0: result = net.velmevel.proto.SessionDataBlob.SDBSEED; break;
case 1: result = net.velmevel.proto.SessionDataBlob.SDBCUSTOM; break;
        }
        return result;
    }
    /// <summary>
    /// Writes a stats type as field 1 with varint wire type.
    /// </summary>
    private static void Write(net.velmevel.proto.SkillStatsType value, global::ProtoBuf.ProtoWriter dest)
    
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
switch(value)
        {
        // The default branch rejects any value that is not one of the 22 named members.
        default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, value); break;case net.velmevel.proto.SkillStatsType.SSTSERVERLOGINCHANNEL: global::ProtoBuf.ProtoWriter.WriteInt32((int)net.velmevel.proto.SkillStatsType.SSTSERVERLOGINCHANNEL, dest); break;
case net.velmevel.proto.SkillStatsType.SSTSERVERLOGINPLAYER: global::ProtoBuf.ProtoWriter.WriteInt32((int)net.velmevel.proto.SkillStatsType.SSTSERVERLOGINPLAYER, dest); break;
case net.velmevel.proto.SkillStatsType.SSTSERVERLOGIN: global::ProtoBuf.ProtoWriter.WriteInt32((int)net.velmevel.proto.SkillStatsType.SSTSERVERLOGIN, dest); break;
case net.velmevel.proto.SkillStatsType.SSTSERVERLOGINTRADINGCARD: global::ProtoBuf.ProtoWriter.WriteInt32((int)net.velmevel.proto.SkillStatsType.SSTSERVERLOGINTRADINGCARD, dest); break;
case net.velmevel.proto.SkillStatsType.SSTPAYINFO: global::ProtoBuf.ProtoWriter.WriteInt32((int)net.velmevel.proto.SkillStatsType.SSTPAYINFO, dest); break;
case net.velmevel.proto.SkillStatsType.SSTPAYINGINFO: global::ProtoBuf.ProtoWriter.WriteInt32((int)net.velmevel.proto.SkillStatsType.SSTPAYINGINFO, dest); break;
case net.velmevel.proto.SkillStatsType.SSTCOININFO: global::ProtoBuf.ProtoWriter.WriteInt32((int)net.velmevel.proto.SkillStatsType.SSTCOININFO, dest); break;
case net.velmevel.proto.SkillStatsType.SSTWORLDSTACKINFO: global::ProtoBuf.ProtoWriter.WriteInt32((int)net.velmevel.proto.SkillStatsType.SSTWORLDSTACKINFO, dest); break;
case net.velmevel.proto.SkillStatsType.SSTWORLDSTACKUPDATE: global::ProtoBuf.ProtoWriter.WriteInt32((int)net.velmevel.proto.SkillStatsType.SSTWORLDSTACKUPDATE, dest); break;
case net.velmevel.proto.SkillStatsType.SSTWORLDSTACKSCENEADD: global::ProtoBuf.ProtoWriter.WriteInt32((int)net.velmevel.proto.SkillStatsType.SSTWORLDSTACKSCENEADD, dest); break;
case net.velmevel.proto.SkillStatsType.SSTWORLDSTACKSCENEREMOVE: global::ProtoBuf.ProtoWriter.WriteInt32((int)net.velmevel.proto.SkillStatsType.SSTWORLDSTACKSCENEREMOVE, dest); break;
case net.velmevel.proto.SkillStatsType.SSTWORLDSTACKSCENEUPDATE: global::ProtoBuf.ProtoWriter.WriteInt32((int)net.velmevel.proto.SkillStatsType.SSTWORLDSTACKSCENEUPDATE, dest); break;
case net.velmevel.proto.SkillStatsType.SSTSNSCARDPLAYED: global::ProtoBuf.ProtoWriter.WriteInt32((int)net.velmevel.proto.SkillStatsType.SSTSNSCARDPLAYED, dest); break;
case net.velmevel.proto.SkillStatsType.SSTSNSCARDWIN: global::ProtoBuf.ProtoWriter.WriteInt32((int)net.velmevel.proto.SkillStatsType.SSTSNSCARDWIN, dest); break;
case net.velmevel.proto.SkillStatsType.SSTSNSCARDHANDICAP: global::ProtoBuf.ProtoWriter.WriteInt32((int)net.velmevel.proto.SkillStatsType.SSTSNSCARDHANDICAP, dest); break;
case net.velmevel.proto.SkillStatsType.SSTSNSCARDKILLSCORE: global::ProtoBuf.ProtoWriter.WriteInt32((int)net.velmevel.proto.SkillStatsType.SSTSNSCARDKILLSCORE, dest); break;
case net.velmevel.proto.SkillStatsType.SSTSNSCARDRANK: global::ProtoBuf.ProtoWriter.WriteInt32((int)net.velmevel.proto.SkillStatsType.SSTSNSCARDRANK, dest); break;
case net.velmevel.proto.SkillStatsType.SSTWARJOINUSER: global::ProtoBuf.ProtoWriter.WriteInt32((int)net.velmevel.proto.SkillStatsType.SSTWARJOINUSER, dest); break;
case net.velmevel.proto.SkillStatsType.SSTWAREXITUSER: global::ProtoBuf.ProtoWriter.WriteInt32((int)net.velmevel.proto.SkillStatsType.SSTWAREXITUSER, dest); break;
case net.velmevel.proto.SkillStatsType.SSTWARROUND: global::ProtoBuf.ProtoWriter.WriteInt32((int)net.velmevel.proto.SkillStatsType.SSTWARROUND, dest); break;
case net.velmevel.proto.SkillStatsType.SSTWARBEGIN: global::ProtoBuf.ProtoWriter.WriteInt32((int)net.velmevel.proto.SkillStatsType.SSTWARBEGIN, dest); break;
case net.velmevel.proto.SkillStatsType.SSTWAREND: global::ProtoBuf.ProtoWriter.WriteInt32((int)net.velmevel.proto.SkillStatsType.SSTWAREND, dest); break;
        }
    }
    /// <summary>
    /// Numbers are grouped by tens with gaps, so only 22 specific values between 0 and 45 are
    /// accepted.
    /// </summary>
    private static net.velmevel.proto.SkillStatsType Read(net.velmevel.proto.SkillStatsType x, global::ProtoBuf.ProtoReader source)
    
    {
        net.velmevel.proto.SkillStatsType result; int read = source.ReadInt32(); switch(read)
        {
        // 0 to 3 form the first group; 4 to 10 are not listed and fall to the default branch.
        default: source.ThrowEnumException(typeof(net.velmevel.proto.SkillStatsType), read); result = default(net.velmevel.proto.SkillStatsType); break;case 0: result = net.velmevel.proto.SkillStatsType.SSTSERVERLOGINCHANNEL; break;
case 1: result = net.velmevel.proto.SkillStatsType.SSTSERVERLOGINPLAYER; break;
case 2: result = net.velmevel.proto.SkillStatsType.SSTSERVERLOGIN; break;
case 3: result = net.velmevel.proto.SkillStatsType.SSTSERVERLOGINTRADINGCARD; break;
// 11 to 13 form the second group, so a stored 14 is rejected.
case 11: result = net.velmevel.proto.SkillStatsType.SSTPAYINFO; break;
case 12: result = net.velmevel.proto.SkillStatsType.SSTPAYINGINFO; break;
case 13: result = net.velmevel.proto.SkillStatsType.SSTCOININFO; break;
// 21 to 25 form the third group.
case 21: result = net.velmevel.proto.SkillStatsType.SSTWORLDSTACKINFO; break;
case 22: result = net.velmevel.proto.SkillStatsType.SSTWORLDSTACKUPDATE; break;
case 23: result = net.velmevel.proto.SkillStatsType.SSTWORLDSTACKSCENEADD; break;
case 24: result = net.velmevel.proto.SkillStatsType.SSTWORLDSTACKSCENEREMOVE; break;
case 25: result = net.velmevel.proto.SkillStatsType.SSTWORLDSTACKSCENEUPDATE; break;
// 31 to 35 form the fourth group.
case 31: result = net.velmevel.proto.SkillStatsType.SSTSNSCARDPLAYED; break;
case 32: result = net.velmevel.proto.SkillStatsType.SSTSNSCARDWIN; break;
case 33: result = net.velmevel.proto.SkillStatsType.SSTSNSCARDHANDICAP; break;
case 34: result = net.velmevel.proto.SkillStatsType.SSTSNSCARDKILLSCORE; break;
case 35: result = net.velmevel.proto.SkillStatsType.SSTSNSCARDRANK; break;
// 41 to 45 form the last group; 40 and 46 are rejected.
case 41: result = net.velmevel.proto.SkillStatsType.SSTWARJOINUSER; break;
case 42: result = net.velmevel.proto.SkillStatsType.SSTWAREXITUSER; break;
case 43: result = net.velmevel.proto.SkillStatsType.SSTWARROUND; break;
case 44: result = net.velmevel.proto.SkillStatsType.SSTWARBEGIN; break;
case 45: result = net.velmevel.proto.SkillStatsType.SSTWAREND; break;
        }
        return result;
    }
    /// <summary>
    /// Writes a platform value as field 1, in the same way as the other enum writers.
    /// </summary>
    private static void Write(net.velmevel.proto.SNSPlatform value, global::ProtoBuf.ProtoWriter dest)
    
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
switch(value)
        {
        // Only the four named members are written; any other value goes to ThrowEnumException.
        default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, value); break;case net.velmevel.proto.SNSPlatform.SPDEFAULT: global::ProtoBuf.ProtoWriter.WriteInt32((int)net.velmevel.proto.SNSPlatform.SPDEFAULT, dest); break;
case net.velmevel.proto.SNSPlatform.SPFACEBOOK: global::ProtoBuf.ProtoWriter.WriteInt32((int)net.velmevel.proto.SNSPlatform.SPFACEBOOK, dest); break;
case net.velmevel.proto.SNSPlatform.SPGOOGLE: global::ProtoBuf.ProtoWriter.WriteInt32((int)net.velmevel.proto.SNSPlatform.SPGOOGLE, dest); break;
case net.velmevel.proto.SNSPlatform.SPWECHAT: global::ProtoBuf.ProtoWriter.WriteInt32((int)net.velmevel.proto.SNSPlatform.SPWECHAT, dest); break;
        }
    }
    /// <summary>
    /// Maps 0 to 3 back to the four members, in the same order as the Write cases.
    /// </summary>
    private static net.velmevel.proto.SNSPlatform Read(net.velmevel.proto.SNSPlatform x, global::ProtoBuf.ProtoReader source)
    
    {
        net.velmevel.proto.SNSPlatform result; int read = source.ReadInt32(); switch(read)
        {
        // A stored 4 or any negative number is rejected.
        default: source.ThrowEnumException(typeof(net.velmevel.proto.SNSPlatform), read); result = default(net.velmevel.proto.SNSPlatform); break;case 0: result = net.velmevel.proto.SNSPlatform.SPDEFAULT; break;
case 1: result = net.velmevel.proto.SNSPlatform.SPFACEBOOK; break;
case 2: result = net.velmevel.proto.SNSPlatform.SPGOOGLE; break;
case 3: result = net.velmevel.proto.SNSPlatform.SPWECHAT; break;
        }
        return result;
    }
    /// <summary>
    /// Writes the value kind as field 1.
    /// </summary>
    private static void Write(net.velmevel.proto.StatsValueType value, global::ProtoBuf.ProtoWriter dest)
    
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
switch(value)
        {
        // Values other than the three named members go to ThrowEnumException.
        default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, value); break;case net.velmevel.proto.StatsValueType.SVTNUMBER: global::ProtoBuf.ProtoWriter.WriteInt32((int)net.velmevel.proto.StatsValueType.SVTNUMBER, dest); break;
case net.velmevel.proto.StatsValueType.SVTINT64: global::ProtoBuf.ProtoWriter.WriteInt32((int)net.velmevel.proto.StatsValueType.SVTINT64, dest); break;
case net.velmevel.proto.StatsValueType.SVTSTRING: global::ProtoBuf.ProtoWriter.WriteInt32((int)net.velmevel.proto.StatsValueType.SVTSTRING, dest); break;
        }
    }
    /// <summary>
    /// Accepts only 0, 1 and 2.
    /// </summary>
    private static net.velmevel.proto.StatsValueType Read(net.velmevel.proto.StatsValueType x, global::ProtoBuf.ProtoReader source)
    
    {
        net.velmevel.proto.StatsValueType result; int read = source.ReadInt32(); switch(read)
        {
        // Any other number reaches the default branch and is rejected.
        default: source.ThrowEnumException(typeof(net.velmevel.proto.StatsValueType), read); result = default(net.velmevel.proto.StatsValueType); break;case 0: result = net.velmevel.proto.StatsValueType.SVTNUMBER; break;
case 1: result = net.velmevel.proto.StatsValueType.SVTINT64; break;
case 2: result = net.velmevel.proto.StatsValueType.SVTSTRING; break;
        }
        return result;
    }
    /// <summary>
    /// Serializes a store entry in field order 1 to 6, emitting an optional field only when its
    /// Specified flag is set, then appending any kept unknown fields.
    /// </summary>
    private static void Write(net.velmevel.proto.StoreGoodsInfo value, global::ProtoBuf.ProtoWriter dest)
    {
        // The exact-type check rejects derived instances, as in the RuntimeEnv writer.
        if(((object)value).GetType()!=typeof(net.velmevel.proto.StoreGoodsInfo)) { ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(net.velmevel.proto.StoreGoodsInfo), ((object)value).GetType()); }
        // Field 1 needs both storeIdSpecified and a non-null string; with the flag set but a null
        // value, the field is still left out.
        if(value.storeIdSpecified)
        {
            string obj = value.storeId;
            // A null storeId writes nothing, so Read will later see this field as absent and leave
            // storeIdSpecified at whatever value the new object starts with.
            if(obj == null) { }
            else
            {
                // Tag byte 0x0A, then a length-prefixed string.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(obj, dest);
            }
        }
        {
            // goods has no Specified flag and is written whenever it is non-null, as a
            // length-delimited nested message with tag 0x12.
            net.velmevel.proto.GameThingInfo obj = value.goods;
            if(obj == null) { }
            else
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(obj, dest);
                Write(obj, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        // currency is written inline as field 3, tag 0x18, with its own switch rather than through
        // a separate enum writer.
        if(value.currencySpecified)
        {
            net.velmevel.proto.GameThing obj = value.currency;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
switch(obj)
        {
        // A currency value that is not one of the ten named members is raised through
        // ThrowEnumException instead of being written.
        default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, obj); break;case net.velmevel.proto.GameThing.EMPTY: global::ProtoBuf.ProtoWriter.WriteInt32((int)net.velmevel.proto.GameThing.EMPTY, dest); break;
case net.velmevel.proto.GameThing.COIN: global::ProtoBuf.ProtoWriter.WriteInt32((int)net.velmevel.proto.GameThing.COIN, dest); break;
case net.velmevel.proto.GameThing.EXP: global::ProtoBuf.ProtoWriter.WriteInt32((int)net.velmevel.proto.GameThing.EXP, dest); break;
case net.velmevel.proto.GameThing.LEVEL: global::ProtoBuf.ProtoWriter.WriteInt32((int)net.velmevel.proto.GameThing.LEVEL, dest); break;
case net.velmevel.proto.GameThing.HP: global::ProtoBuf.ProtoWriter.WriteInt32((int)net.velmevel.proto.GameThing.HP, dest); break;
case net.velmevel.proto.GameThing.STAMINA: global::ProtoBuf.ProtoWriter.WriteInt32((int)net.velmevel.proto.GameThing.STAMINA, dest); break;
case net.velmevel.proto.GameThing.MONTHLY_CARD: global::ProtoBuf.ProtoWriter.WriteInt32((int)net.velmevel.proto.GameThing.MONTHLY_CARD, dest); break;
case net.velmevel.proto.GameThing.CULTIVATYION: global::ProtoBuf.ProtoWriter.WriteInt32((int)net.velmevel.proto.GameThing.CULTIVATYION, dest); break;
case net.velmevel.proto.GameThing.PRODUCT: global::ProtoBuf.ProtoWriter.WriteInt32((int)net.velmevel.proto.GameThing.PRODUCT, dest); break;
case net.velmevel.proto.GameThing.ITEM: global::ProtoBuf.ProtoWriter.WriteInt32((int)net.velmevel.proto.GameThing.ITEM, dest); break;
        }
    }
        // price is field 4; for example, 250 is written as the tag 0x20 followed by the varint
        // bytes 0xFA 0x01.
        if(value.priceSpecified)
        {
            int obj = value.price;
            // Written as a plain varint rather than zigzag, so under protobuf encoding a negative
            // price takes ten bytes.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(obj, dest);
        }
        // stock is field 5, tag 0x28, and is written only when stockSpecified is set, so a stock
        // of zero can still be sent explicitly.
        if(value.stockSpecified)
        {
            int obj = value.stock;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(obj, dest);
        }
        // priority is field 6, tag 0x30, and follows the same rule.
        if(value.prioritySpecified)
        {
            int obj = value.priority;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(obj, dest);
        }
        // Must come after the known fields so that unknown fields kept by Read follow the known
        // ones.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Reads a store entry field by field, setting each matching Specified flag so that a later
    /// Write emits the same fields again.
    /// </summary>
    private static net.velmevel.proto.StoreGoodsInfo Read(net.velmevel.proto.StoreGoodsInfo value, global::ProtoBuf.ProtoReader source)
    { int field;
        // Loops until ReadFieldHeader returns zero or less; each case below creates value lazily
        // before using it.
        while ((field = source.ReadFieldHeader()) > 0) { switch(field) { case 1:
        {
            if (value == null)
            {
                            value = new net.velmevel.proto.StoreGoodsInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(value, source);
            }
            // ReadString consumes the length prefix and the text together.
            string newVal = source.ReadString();
            if(newVal != null) {value.storeId = newVal;}
            // The flag is set even when no string was assigned, so after this field
            // storeIdSpecified is always true.
            value.storeIdSpecified = true;
             break; } case 2:
        {
            if (value == null)
            {
                            value = new net.velmevel.proto.StoreGoodsInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(value, source);
            }
            // The existing goods object is passed down so that a repeated field 2 merges into it.
            net.velmevel.proto.GameThingInfo newVal = value.goods;
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
            var x = Read(newVal, source);
            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
            newVal = x;
            // A null result keeps the current goods.
            if(newVal != null) {value.goods = newVal;}
             break; } case 3:
        {
            if (value == null)
            {
                            value = new net.velmevel.proto.StoreGoodsInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(value, source);
            }
            // currency is decoded inline, and 0 through 9 map in order to the ten members that
            // Write handles.
            net.velmevel.proto.GameThing newVal; int read = source.ReadInt32(); switch(read)
        {
        // A stored 10 or any negative number is rejected, so currency and currencySpecified are
        // not changed by that call.
        default: source.ThrowEnumException(typeof(net.velmevel.proto.GameThing), read); newVal = default(net.velmevel.proto.GameThing); break;case 0: newVal = net.velmevel.proto.GameThing.EMPTY; break;
case 1: newVal = net.velmevel.proto.GameThing.COIN; break;
case 2: newVal = net.velmevel.proto.GameThing.EXP; break;
case 3: newVal = net.velmevel.proto.GameThing.LEVEL; break;
case 4: newVal = net.velmevel.proto.GameThing.HP; break;
case 5: newVal = net.velmevel.proto.GameThing.STAMINA; break;
case 6: newVal = net.velmevel.proto.GameThing.MONTHLY_CARD; break;
case 7: newVal = net.velmevel.proto.GameThing.CULTIVATYION; break;
case 8: newVal = net.velmevel.proto.GameThing.PRODUCT; break;
case 9: newVal = net.velmevel.proto.GameThing.ITEM; break;
        }
// A duplicate field 3 overwrites the earlier value, so the last occurrence wins.
value.currency = newVal;
            value.currencySpecified = true;
             break; } case 4:
        {
            if (value == null)
            {
                            value = new net.velmevel.proto.StoreGoodsInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(value, source);
            }
            // The raw int is stored unchecked, so a negative or zero price is accepted as sent.
            int newVal = source.ReadInt32();
            // Like currency, a repeated field 4 keeps only its last value.
            value.price = newVal;
            value.priceSpecified = true;
             break; } case 5:
        {
            if (value == null)
            {
                            value = new net.velmevel.proto.StoreGoodsInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(value, source);
            }
            // stock is stored as read, with no range check.
            int newVal = source.ReadInt32();
            value.stock = newVal;
            value.stockSpecified = true;
             break; } case 6:
        {
            if (value == null)
            {
                            value = new net.velmevel.proto.StoreGoodsInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(value, source);
            }
            // priority is stored as read; a duplicate keeps the last value.
            int newVal = source.ReadInt32();
            value.priority = newVal;
            value.prioritySpecified = true;
             // Unknown fields are kept on value for Write to append again.
             break; } default: { if(value == null) { value = new net.velmevel.proto.StoreGoodsInfo(); global::ProtoBuf.ProtoReader.NoteObject(value, source); } source.AppendExtensionData(value); break; } } } if (value == null)
        { value = new net.velmevel.proto.StoreGoodsInfo(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
        // An empty message still yields a new instance, created in the block above, with no
        // Specified flag set by this method.
        return value; }
  }
