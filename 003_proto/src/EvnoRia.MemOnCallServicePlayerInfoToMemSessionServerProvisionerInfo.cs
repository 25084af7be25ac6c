/*
 * Reads and writes protobuf messages for player info, player stats, provisioner stats and
 * session-server provisioner info, as static methods on a protobuf-net TypeModel. Each Read pulls
 * field headers from a ProtoReader until the message ends. It creates the target object the first
 * time it needs one, stores each known field, sets the field's matching Specified flag, and hands
 * unknown fields to extension data. Each Write rejects subclasses, then emits scalar and string
 * fields only when their Specified flag is set, in ascending field number order, and finishes with
 * any stored extension data. The session-server writer nests the provisioner stats by calling that
 * type's Write inside a length-delimited sub-item.
 */
using ProtoBuf.Meta;
public sealed partial class EvnoRia : global::ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Fills the given instance, or a new one if null, from the reader's current message. Known
    /// fields 1 to 7 overwrite the matching member and mark it Specified. If a field number appears
    /// twice, the later value wins, because each case simply assigns again.
    /// </summary>
    private static net.velmevel.proto.MemOnCallServicePlayerInfo Read(net.velmevel.proto.MemOnCallServicePlayerInfo instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        // ReadFieldHeader returns the next field number, or zero or less at the end of the message
        // or sub-item, which ends the loop. Each case must consume its value so the next header
        // read starts at the right byte.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    // The object is built lazily here rather than before the loop, so a
                    // caller-supplied instance is reused and updated in place. NoteObject
                    // registers the new object with the reader right after creation so the reader
                    // can track it before any field is stored.
                    if (instance == null) {instance = new net.velmevel.proto.MemOnCallServicePlayerInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
                    string value1 = source.ReadString();
                    // A null string leaves the existing member untouched, but playerIdSpecified is
                    // still set to true, so the field counts as present even then.
                    if (value1 != null) {instance.playerId = value1;} instance.playerIdSpecified = true;
                    continue;
                case 2:
                    if (instance == null) {instance = new net.velmevel.proto.MemOnCallServicePlayerInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
                    string value2 = source.ReadString();
                    if (value2 != null) {instance.courseId = value2;} instance.courseIdSpecified = true;
                    continue;
                case 3:
                    if (instance == null) {instance = new net.velmevel.proto.MemOnCallServicePlayerInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
                    // Field 3 is read as a boolean from its varint wire value and marked Specified
                    // even when false. That lets a present false be told apart from an absent
                    // field.
                    bool value3 = source.ReadBoolean();
                    instance.isLive = value3; instance.isLiveSpecified = true;
                    continue;
                case 4:
                    if (instance == null) {instance = new net.velmevel.proto.MemOnCallServicePlayerInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
                    // waitSeconds is read as a 32-bit float, which on the protobuf wire is a fixed
                    // four-byte value rather than a varint.
                    float value4 = source.ReadSingle();
                    instance.waitSeconds = value4; instance.waitSecondsSpecified = true;
                    continue;
                case 5:
                    if (instance == null) {instance = new net.velmevel.proto.MemOnCallServicePlayerInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
                    // updateTimestamp is read as a signed 64-bit varint, so values beyond the int
                    // range survive intact.
                    long value5 = source.ReadInt64();
                    instance.updateTimestamp = value5; instance.updateTimestampSpecified = true;
                    continue;
                case 6:
                    if (instance == null) {instance = new net.velmevel.proto.MemOnCallServicePlayerInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
                    string value6 = source.ReadString();
                    if (value6 != null) {instance.playerName = value6;} instance.playerNameSpecified = true;
                    continue;
                case 7:
                    if (instance == null) {instance = new net.velmevel.proto.MemOnCallServicePlayerInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
                    string value7 = source.ReadString();
                    if (value7 != null) {instance.playerAvatar = value7;} instance.playerAvatarSpecified = true;
                    continue;
                default:
                    // Any field number other than 1 to 7 lands here. The instance must still exist
                    // first, because the unknown field's bytes are stored on it.
                    if (instance == null) {instance = new net.velmevel.proto.MemOnCallServicePlayerInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
                    // AppendExtensionData keeps the unrecognised field's raw bytes on the instance
                    // instead of dropping them, so they can be written back out later.
                    source.AppendExtensionData(instance);
                    continue;
            }
        }
        // An empty message, or one whose first header already ends the loop, still yields a
        // non-null object with every Specified flag false. Callers never get null back from a null
        // input.
        if (instance == null) {instance = new net.velmevel.proto.MemOnCallServicePlayerInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
        return instance;
    }
    /// <summary>
    /// Writes a MemPlayerInfo's fields 1 to 15 to the writer, each guarded by its Specified flag,
    /// in field-number order.
    /// </summary>
    private static void Write(net.velmevel.proto.MemPlayerInfo instance, global::ProtoBuf.ProtoWriter dest)
    {
        // Only the exact MemPlayerInfo type is accepted. A subclass instance makes
        // ThrowUnexpectedSubtype throw before anything is written, so derived members are never
        // silently lost.
        if(instance.GetType() != typeof(net.velmevel.proto.MemPlayerInfo)) TypeModel.ThrowUnexpectedSubtype(typeof(net.velmevel.proto.MemPlayerInfo), instance.GetType());
        // A string is written only if it is both Specified and non-null. A Specified null name
        // produces no bytes at all, so after a round trip nameSpecified reads back false. The
        // String wire type means a length prefix precedes the UTF-8 text.
        if(instance.nameSpecified) { string val = instance.name; if (val != null) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.ProtoWriter.WriteString(val, dest); } }
        // Ints use the Variant wire type. For example, level 7 is written as header byte 0x10
        // (field 2 shifted left three, wire type 0) followed by the single byte 0x07. Under the
        // protobuf standard a negative int32 takes ten bytes.
        if(instance.levelSpecified) { int val = instance.level;  global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteInt32(val, dest); }
        if(instance.avatarNameSpecified) { string val = instance.avatarName; if (val != null) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.ProtoWriter.WriteString(val, dest); } }
        if(instance.characterIdSpecified) { string val = instance.characterId; if (val != null) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.ProtoWriter.WriteString(val, dest); } }
        if(instance.scoreSpecified) { int val = instance.score;  global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteInt32(val, dest); }
        if(instance.xpSpecified) { int val = instance.xp;  global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteInt32(val, dest); }
        if(instance.vipPointsSpecified) { int val = instance.vipPoints;  global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteInt32(val, dest); }
        if(instance.rankSpecified) { int val = instance.rank;  global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteInt32(val, dest); }
        if(instance.socialPointSpecified) { int val = instance.socialPoint;  global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteInt32(val, dest); }
        if(instance.skillPointSpecified) { int val = instance.skillPoint;  global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteInt32(val, dest); }
        if(instance.userMessageSpecified) { string val = instance.userMessage; if (val != null) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.ProtoWriter.WriteString(val, dest); } }
        if(instance.liveGamesSpecified) { int val = instance.liveGames;  global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteInt32(val, dest); }
        if(instance.socialLevelSpecified) { int val = instance.socialLevel;  global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteInt32(val, dest); }
        if(instance.heartsSpecified) { int val = instance.hearts;  global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteInt32(val, dest); }
        // numberOfBets is field 15, the highest whose header still fits in one byte: 15 shifted
        // left three gives 120, below 128.
        if(instance.numberOfBetsSpecified) { int val = instance.numberOfBets;  global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteInt32(val, dest); }
        // Extension data goes last. Unknown fields kept by the matching Read are emitted after all
        // known fields, whatever their original position.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Mirrors the MemPlayerInfo writer. Each of fields 1 to 15 is decoded with the reader call
    /// that matches the writer's wire type, ReadString for String and ReadInt32 for Variant.
    /// </summary>
    private static net.velmevel.proto.MemPlayerInfo Read(net.velmevel.proto.MemPlayerInfo instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        // The loop runs until the reader reports no further field. A message carrying only fields
        // outside 1 to 15 still produces an instance holding just extension data.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null) {instance = new net.velmevel.proto.MemPlayerInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
                    string value1 = source.ReadString();
                    // As with the other string fields, a null read value keeps the current name,
                    // while nameSpecified becomes true regardless.
                    if (value1 != null) {instance.name = value1;} instance.nameSpecified = true;
                    continue;
                case 2:
                    if (instance == null) {instance = new net.velmevel.proto.MemPlayerInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
                    int value2 = source.ReadInt32();
                    instance.level = value2; instance.levelSpecified = true;
                    continue;
                case 3:
                    if (instance == null) {instance = new net.velmevel.proto.MemPlayerInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
                    string value3 = source.ReadString();
                    if (value3 != null) {instance.avatarName = value3;} instance.avatarNameSpecified = true;
                    continue;
                case 4:
                    if (instance == null) {instance = new net.velmevel.proto.MemPlayerInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
                    string value4 = source.ReadString();
                    if (value4 != null) {instance.characterId = value4;} instance.characterIdSpecified = true;
                    continue;
                case 5:
                    if (instance == null) {instance = new net.velmevel.proto.MemPlayerInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
                    int value5 = source.ReadInt32();
                    instance.score = value5; instance.scoreSpecified = true;
                    continue;
                case 6:
                    if (instance == null) {instance = new net.velmevel.proto.MemPlayerInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
                    int value6 = source.ReadInt32();
                    instance.xp = value6; instance.xpSpecified = true;
                    continue;
                case 7:
                    if (instance == null) {instance = new net.velmevel.proto.MemPlayerInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
                    int value7 = source.ReadInt32();
                    instance.vipPoints = value7; instance.vipPointsSpecified = true;
                    continue;
                case 8:
                    if (instance == null) {instance = new net.velmevel.proto.MemPlayerInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
                    int value8 = source.ReadInt32();
                    instance.rank = value8; instance.rankSpecified = true;
                    continue;
                case 9:
                    if (instance == null) {instance = new net.velmevel.proto.MemPlayerInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
                    int value9 = source.ReadInt32();
                    instance.socialPoint = value9; instance.socialPointSpecified = true;
                    continue;
                case 10:
                    if (instance == null) {instance = new net.velmevel.proto.MemPlayerInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
                    int value10 = source.ReadInt32();
                    instance.skillPoint = value10; instance.skillPointSpecified = true;
                    continue;
                case 11:
                    if (instance == null) {instance = new net.velmevel.proto.MemPlayerInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
                    string value11 = source.ReadString();
                    if (value11 != null) {instance.userMessage = value11;} instance.userMessageSpecified = true;
                    continue;
                case 12:
                    if (instance == null) {instance = new net.velmevel.proto.MemPlayerInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
                    int value12 = source.ReadInt32();
                    instance.liveGames = value12; instance.liveGamesSpecified = true;
                    continue;
                case 13:
                    if (instance == null) {instance = new net.velmevel.proto.MemPlayerInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
                    int value13 = source.ReadInt32();
                    instance.socialLevel = value13; instance.socialLevelSpecified = true;
                    continue;
                case 14:
                    if (instance == null) {instance = new net.velmevel.proto.MemPlayerInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
                    int value14 = source.ReadInt32();
                    instance.hearts = value14; instance.heartsSpecified = true;
                    continue;
                case 15:
                    if (instance == null) {instance = new net.velmevel.proto.MemPlayerInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
                    int value15 = source.ReadInt32();
                    instance.numberOfBets = value15; instance.numberOfBetsSpecified = true;
                    continue;
                default:
                    // Unknown field numbers are preserved as extension data, and the instance is
                    // created first so there is somewhere to store them.
                    if (instance == null) {instance = new net.velmevel.proto.MemPlayerInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
                    source.AppendExtensionData(instance);
                    continue;
            }
        }
        // This guarantees a non-null result even when the message held no fields, which is valid
        // protobuf for an all-default message.
        if (instance == null) {instance = new net.velmevel.proto.MemPlayerInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
        return instance;
    }
    /// <summary>
    /// Writes MemPlayerStats fields 1 to 7. All of them are ints, sent as Variant and only when
    /// Specified.
    /// </summary>
    private static void Write(net.velmevel.proto.MemPlayerStats instance, global::ProtoBuf.ProtoWriter dest)
    {
        // The exact type check runs before any bytes are written, so a rejected subtype leaves the
        // destination untouched by this call.
        if(instance.GetType() != typeof(net.velmevel.proto.MemPlayerStats)) TypeModel.ThrowUnexpectedSubtype(typeof(net.velmevel.proto.MemPlayerStats), instance.GetType());
        // A Specified zero is still written, as header 0x08 followed by byte 0x00. Presence is
        // tracked by the flag, not by the value differing from zero.
        if(instance.gamesWonSpecified) { int val = instance.gamesWon;  global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteInt32(val, dest); }
        if(instance.gamesLostSpecified) { int val = instance.gamesLost;  global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteInt32(val, dest); }
        if(instance.tournamentsWonSpecified) { int val = instance.tournamentsWon;  global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteInt32(val, dest); }
        if(instance.currentWinStreakSpecified) { int val = instance.currentWinStreak;  global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteInt32(val, dest); }
        if(instance.longestWinStreakSpecified) { int val = instance.longestWinStreak;  global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteInt32(val, dest); }
        if(instance.gamesUnderParSpecified) { int val = instance.gamesUnderPar;  global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteInt32(val, dest); }
        if(instance.holesInOneSpecified) { int val = instance.holesInOne;  global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteInt32(val, dest); }
        // Stored unknown fields are appended after field 7, so a stats message read and rewritten
        // keeps data this code does not model.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Decodes MemPlayerStats, creating the instance on demand and setting each field's Specified
    /// flag. Unknown fields go to extension data.
    /// </summary>
    private static net.velmevel.proto.MemPlayerStats Read(net.velmevel.proto.MemPlayerStats instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null) {instance = new net.velmevel.proto.MemPlayerStats(); global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
                    // ReadInt32 decodes the varint written by WriteInt32, so negative counts
                    // written by the matching Write come back unchanged.
                    int value1 = source.ReadInt32();
                    instance.gamesWon = value1; instance.gamesWonSpecified = true;
                    continue;
                case 2:
                    if (instance == null) {instance = new net.velmevel.proto.MemPlayerStats(); global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
                    int value2 = source.ReadInt32();
                    instance.gamesLost = value2; instance.gamesLostSpecified = true;
                    continue;
                case 3:
                    if (instance == null) {instance = new net.velmevel.proto.MemPlayerStats(); global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
                    int value3 = source.ReadInt32();
                    instance.tournamentsWon = value3; instance.tournamentsWonSpecified = true;
                    continue;
                case 4:
                    if (instance == null) {instance = new net.velmevel.proto.MemPlayerStats(); global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
                    int value4 = source.ReadInt32();
                    instance.currentWinStreak = value4; instance.currentWinStreakSpecified = true;
                    continue;
                case 5:
                    if (instance == null) {instance = new net.velmevel.proto.MemPlayerStats(); global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
                    int value5 = source.ReadInt32();
                    instance.longestWinStreak = value5; instance.longestWinStreakSpecified = true;
                    continue;
                case 6:
                    if (instance == null) {instance = new net.velmevel.proto.MemPlayerStats(); global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
                    int value6 = source.ReadInt32();
                    instance.gamesUnderPar = value6; instance.gamesUnderParSpecified = true;
                    continue;
                case 7:
                    if (instance == null) {instance = new net.velmevel.proto.MemPlayerStats(); global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
                    int value7 = source.ReadInt32();
                    instance.holesInOne = value7; instance.holesInOneSpecified = true;
                    continue;
                default:
                    // Field numbers outside 1 to 7 are kept as extension data rather than causing
                    // an error.
                    if (instance == null) {instance = new net.velmevel.proto.MemPlayerStats(); global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
                    source.AppendExtensionData(instance);
                    continue;
            }
        }
        // A zero-length stats message still returns an instance, with all seven Specified flags
        // false.
        if (instance == null) {instance = new net.velmevel.proto.MemPlayerStats(); global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
        return instance;
    }
    /// <summary>
    /// Writes MemProvisionerStats fields 1 to 12. Floats go out as Fixed32 and ints as Variant,
    /// each only when its Specified flag is set.
    /// </summary>
    private static void Write(net.velmevel.proto.MemProvisionerStats instance, global::ProtoBuf.ProtoWriter dest)
    {
        if(instance.GetType() != typeof(net.velmevel.proto.MemProvisionerStats)) TypeModel.ThrowUnexpectedSubtype(typeof(net.velmevel.proto.MemProvisionerStats), instance.GetType());
        // Floats use the Fixed32 wire type. totalMemMb is written as header byte 0x0D (1 shifted
        // left three, plus wire type 5) followed by four bytes of the IEEE single value.
        if(instance.totalMemMbSpecified) { float val = instance.totalMemMb;  global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Fixed32, dest); global::ProtoBuf.ProtoWriter.WriteSingle(val, dest); }
        if(instance.availableMemMbSpecified) { float val = instance.availableMemMb;  global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Fixed32, dest); global::ProtoBuf.ProtoWriter.WriteSingle(val, dest); }
        if(instance.cpuPercentSpecified) { float val = instance.cpuPercent;  global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Fixed32, dest); global::ProtoBuf.ProtoWriter.WriteSingle(val, dest); }
        // processesActive is an int count, so it switches to the Variant wire type, unlike the
        // float fields around it.
        if(instance.processesActiveSpecified) { int val = instance.processesActive;  global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteInt32(val, dest); }
        if(instance.processesTotalSpecified) { int val = instance.processesTotal;  global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteInt32(val, dest); }
        // The averages in fields 6 and 7 are floats on the Fixed32 wire type, while the peak in
        // field 8 is an int on Variant. Readers must use the matching call for each.
        if(instance.processesActive5minAvgSpecified) { float val = instance.processesActive5minAvg;  global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Fixed32, dest); global::ProtoBuf.ProtoWriter.WriteSingle(val, dest); }
        if(instance.processesActive15minAvgSpecified) { float val = instance.processesActive15minAvg;  global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Fixed32, dest); global::ProtoBuf.ProtoWriter.WriteSingle(val, dest); }
        if(instance.processesActive15minPeakSpecified) { int val = instance.processesActive15minPeak;  global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteInt32(val, dest); }
        if(instance.clientsConnectedSpecified) { int val = instance.clientsConnected;  global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteInt32(val, dest); }
        if(instance.maxClientsOneProcSpecified) { int val = instance.maxClientsOneProc;  global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteInt32(val, dest); }
        if(instance.peakClientsConnectedSpecified) { int val = instance.peakClientsConnected;  global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteInt32(val, dest); }
        if(instance.peakClientsOneProcSpecified) { int val = instance.peakClientsOneProc;  global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteInt32(val, dest); }
        // Unknown fields kept from an earlier read are re-emitted after field 12.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Decodes MemProvisionerStats, including when it is nested as a sub-item inside session-server
    /// info. In that case the header loop ends at the sub-item's length boundary rather than at the
    /// end of the stream.
    /// </summary>
    private static net.velmevel.proto.MemProvisionerStats Read(net.velmevel.proto.MemProvisionerStats instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null) {instance = new net.velmevel.proto.MemProvisionerStats(); global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
                    // ReadSingle matches the Fixed32 encoding that Write uses for fields 1, 2, 3,
                    // 6 and 7.
                    float value1 = source.ReadSingle();
                    instance.totalMemMb = value1; instance.totalMemMbSpecified = true;
                    continue;
                case 2:
                    if (instance == null) {instance = new net.velmevel.proto.MemProvisionerStats(); global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
                    float value2 = source.ReadSingle();
                    instance.availableMemMb = value2; instance.availableMemMbSpecified = true;
                    continue;
                case 3:
                    if (instance == null) {instance = new net.velmevel.proto.MemProvisionerStats(); global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
                    float value3 = source.ReadSingle();
                    instance.cpuPercent = value3; instance.cpuPercentSpecified = true;
                    continue;
                case 4:
                    if (instance == null) {instance = new net.velmevel.proto.MemProvisionerStats(); global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
                    int value4 = source.ReadInt32();
                    instance.processesActive = value4; instance.processesActiveSpecified = true;
                    continue;
                case 5:
                    if (instance == null) {instance = new net.velmevel.proto.MemProvisionerStats(); global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
                    int value5 = source.ReadInt32();
                    instance.processesTotal = value5; instance.processesTotalSpecified = true;
                    continue;
                case 6:
                    if (instance == null) {instance = new net.velmevel.proto.MemProvisionerStats(); global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
                    float value6 = source.ReadSingle();
                    instance.processesActive5minAvg = value6; instance.processesActive5minAvgSpecified = true;
                    continue;
                case 7:
                    if (instance == null) {instance = new net.velmevel.proto.MemProvisionerStats(); global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
                    float value7 = source.ReadSingle();
                    instance.processesActive15minAvg = value7; instance.processesActive15minAvgSpecified = true;
                    continue;
                case 8:
                    if (instance == null) {instance = new net.velmevel.proto.MemProvisionerStats(); global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
                    // Field 8 is an int read as a varint, even though its neighbours 6 and 7 are
                    // floats. The case order here must stay in step with the writer's wire types.
                    int value8 = source.ReadInt32();
                    instance.processesActive15minPeak = value8; instance.processesActive15minPeakSpecified = true;
                    continue;
                case 9:
                    if (instance == null) {instance = new net.velmevel.proto.MemProvisionerStats(); global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
                    int value9 = source.ReadInt32();
                    instance.clientsConnected = value9; instance.clientsConnectedSpecified = true;
                    continue;
                case 10:
                    if (instance == null) {instance = new net.velmevel.proto.MemProvisionerStats(); global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
                    int value10 = source.ReadInt32();
                    instance.maxClientsOneProc = value10; instance.maxClientsOneProcSpecified = true;
                    continue;
                case 11:
                    if (instance == null) {instance = new net.velmevel.proto.MemProvisionerStats(); global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
                    int value11 = source.ReadInt32();
                    instance.peakClientsConnected = value11; instance.peakClientsConnectedSpecified = true;
                    continue;
                case 12:
                    if (instance == null) {instance = new net.velmevel.proto.MemProvisionerStats(); global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
                    int value12 = source.ReadInt32();
                    instance.peakClientsOneProc = value12; instance.peakClientsOneProcSpecified = true;
                    continue;
                default:
                    if (instance == null) {instance = new net.velmevel.proto.MemProvisionerStats(); global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
                    // Unrecognised fields become extension data, so this method tolerates messages
                    // carrying more fields than it knows.
                    source.AppendExtensionData(instance);
                    continue;
            }
        }
        // A nested stats sub-item with no fields still yields a non-null MemProvisionerStats.
        if (instance == null) {instance = new net.velmevel.proto.MemProvisionerStats(); global::ProtoBuf.ProtoReader.NoteObject(instance, source);}
        return instance;
    }
    /// <summary>
    /// Writes session-server provisioner info: url, timestamp, a nested MemProvisionerStats, then
    /// enabled, in field order 1 to 4.
    /// </summary>
    private static void Write(net.velmevel.proto.MemSessionServerProvisionerInfo instance, global::ProtoBuf.ProtoWriter dest)
    {
        // Subtypes are rejected here, and the nested stats Write applies the same exact-type check
        // to its own argument.
        if(instance.GetType() != typeof(net.velmevel.proto.MemSessionServerProvisionerInfo)) TypeModel.ThrowUnexpectedSubtype(typeof(net.velmevel.proto.MemSessionServerProvisionerInfo), instance.GetType());
        // url is written only when it is Specified and non-null, as a length-prefixed string under
        // header byte 0x0A.
        if(instance.urlSpecified) { string val = instance.url; if (val != null) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.ProtoWriter.WriteString(val, dest); } }
        // timestamp is a 64-bit varint. WriteInt64 carries values too large for the int32 fields
        // used elsewhere.
        if(instance.timestampSpecified) { long val = instance.timestamp;  global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteInt64(val, dest); }
        // stats has no Specified flag: it is written whenever the reference is non-null. The
        // header uses wire type String (byte 0x1A). StartSubItem and EndSubItem bracket the nested
        // Write so the writer can emit the sub-message's length prefix. The token returned by
        // StartSubItem must be passed back to EndSubItem.
        net.velmevel.proto.MemProvisionerStats val1 = instance.stats; if (val1 != null) {global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest); global::ProtoBuf.SubItemToken metoken = global::ProtoBuf.ProtoWriter.StartSubItem(val1, dest); Write(val1, dest); global::ProtoBuf.ProtoWriter.EndSubItem(metoken, dest);}
        // enabled is written as a Variant boolean whenever Specified, so false is sent explicitly
        // rather than omitted.
        if(instance.enabledSpecified) { bool val = instance.enabled;  global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest); global::ProtoBuf.ProtoWriter.WriteBoolean(val, dest); }
        // Extension data is appended after field 4, outside the stats sub-item, so it stays at the
        // outer message level.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
}
