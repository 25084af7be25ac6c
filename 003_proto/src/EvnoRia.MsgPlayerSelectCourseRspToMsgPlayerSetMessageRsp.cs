/*
 * Converts course selection, watch channel, avatar and status message objects to and from the
 * protobuf wire format through protobuf-net's low-level ProtoWriter and ProtoReader, using one
 * static Write and one static Read overload per message type on a partial TypeModel. Each Write
 * first rejects subclasses. It then emits, in ascending field order, only the fields whose
 * Specified flag is set (strings must also be non-null), maps enums to fixed wire integers, and
 * nests sub-messages between StartSubItem and EndSubItem. It finishes by re-emitting any captured
 * unknown fields. Each Read loops over field headers until the reader reports zero, creates the
 * target object on demand, and sets each value together with its Specified flag. Field numbers it
 * does not recognise are stored as extension data, which the matching Write emits again, so
 * unknown fields survive a round trip.
 */
using net.velmevel.proto;
using ProtoBuf;
using ProtoBuf.Meta;
using System;

public sealed partial class EvnoRia : TypeModel
{
    /// <summary>
    /// Serializes the course selection response as fields 1 to 14 plus any extension data. Each
    /// field header is the key (fieldNumber &lt;&lt; 3) | wireType. For example, courseId is field
    /// 1 with WireType.String (2), giving key 10. That key is followed by a length prefix and the
    /// UTF-8 bytes, so "abc" becomes the bytes 10, 3, 'a', 'b', 'c'.
    /// </summary>
    private static void Write(MsgPlayerSelectCourseRsp instance, ProtoWriter dest)
    {
        // Only the exact type is accepted. This method writes only this class's fields, so a
        // derived instance with extra members is rejected instead of being written in part.
        if (instance.GetType() != typeof(MsgPlayerSelectCourseRsp))
        {
            ThrowUnexpectedSubtype(typeof(MsgPlayerSelectCourseRsp), instance.GetType());
        }
        // The Specified flag alone decides whether the field is present, so an empty string with
        // the flag set is still written. A value with the flag cleared is never sent.
        if (instance.courseIdSpecified)
        {
            string courseId = instance.courseId;
            // With the flag set and the value null, nothing is written, so a reader sees the field
            // as absent and leaves courseIdSpecified false.
            if (courseId != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                ProtoWriter.WriteString(courseId, dest);
            }
        }
        if (instance.errorSpecified)
        {
            CourseSelectError error = instance.error;
            // The header is written before the enum value is checked. The switch pins each enum
            // member to a fixed wire number: Success 0, InvalidCourse 1, InvalidSelectCourse 2,
            // Unknown 3. The encoding therefore does not depend on the C# underlying values.
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            switch (error)
            {
                case CourseSelectError.Success:
                    ProtoWriter.WriteInt32(0, dest);
                    break;
                case CourseSelectError.InvalidCourse:
                    ProtoWriter.WriteInt32(1, dest);
                    break;
                case CourseSelectError.InvalidSelectCourse:
                    ProtoWriter.WriteInt32(2, dest);
                    break;
                case CourseSelectError.Unknown:
                    ProtoWriter.WriteInt32(3, dest);
                    break;
                // Any value outside the four named members, such as one cast from an arbitrary
                // integer, goes to ThrowEnumException instead of being written as a number.
                default:
                    ProtoWriter.ThrowEnumException(dest, error);
                    break;
            }
        }
        // currency has no Specified flag, so its presence is decided only by the null check. A
        // null currency writes no field 3.
        MemCurrency currency = instance.currency;
        if (currency != null)
        {
            // A nested message uses WireType.String because on the wire it is length-delimited
            // like a string. StartSubItem and EndSubItem let the writer produce the length prefix
            // once the inner bytes are known. The token from StartSubItem must be handed back to
            // EndSubItem, and nested pairs must close in reverse order.
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(currency, dest);
            // Resolves to the MemCurrency overload of Write on this partial class. The inner
            // fields are written between the sub-item calls so they count toward the length
            // prefix.
            Write(currency, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        if (instance.sessionIdSpecified)
        {
            string sessionId = instance.sessionId;
            if (sessionId != null)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
                ProtoWriter.WriteString(sessionId, dest);
            }
        }
        if (instance.serverNameSpecified)
        {
            string serverName = instance.serverName;
            if (serverName != null)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
                ProtoWriter.WriteString(serverName, dest);
            }
        }
        if (instance.serverAddressSpecified)
        {
            string serverAddress = instance.serverAddress;
            if (serverAddress != null)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
                ProtoWriter.WriteString(serverAddress, dest);
            }
        }
        // A value type has no null state, so only the flag is checked. The port goes out as a
        // varint. For example, 7777 is key 56, then 225 and 60, because 7777 = 60 × 128 + 97 and
        // the low seven bits go first with the continuation bit set.
        if (instance.serverPortSpecified)
        {
            int serverPort = instance.serverPort;
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
            ProtoWriter.WriteInt32(serverPort, dest);
        }
        if (instance.player1IdSpecified)
        {
            string player1Id = instance.player1Id;
            if (player1Id != null)
            {
                ProtoWriter.WriteFieldHeader(8, WireType.String, dest);
                ProtoWriter.WriteString(player1Id, dest);
            }
        }
        if (instance.player2IdSpecified)
        {
            string player2Id = instance.player2Id;
            if (player2Id != null)
            {
                ProtoWriter.WriteFieldHeader(9, WireType.String, dest);
                ProtoWriter.WriteString(player2Id, dest);
            }
        }
        if (instance.playerAuthTokenSpecified)
        {
            string playerAuthToken = instance.playerAuthToken;
            if (playerAuthToken != null)
            {
                ProtoWriter.WriteFieldHeader(10, WireType.String, dest);
                ProtoWriter.WriteString(playerAuthToken, dest);
            }
        }
        // Booleans are written as varint 0 or 1. A false value with noMatchSpecified set is still
        // sent, so the receiver can tell an explicit false from an absent field.
        if (instance.noMatchSpecified)
        {
            bool noMatch = instance.noMatch;
            ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(noMatch, dest);
        }
        // Field 12 uses key (12 << 3) | 2 = 98, which still fits in one byte. Every field number
        // up to 15 gets a one-byte header.
        if (instance.sessionTokenSpecified)
        {
            string sessionToken = instance.sessionToken;
            if (sessionToken != null)
            {
                ProtoWriter.WriteFieldHeader(12, WireType.String, dest);
                ProtoWriter.WriteString(sessionToken, dest);
            }
        }
        if (instance.isPvpSpecified)
        {
            bool isPvp = instance.isPvp;
            ProtoWriter.WriteFieldHeader(13, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(isPvp, dest);
        }
        // Field 14 is the highest number here. Its key (14 << 3) | 0 = 112 stays below 128, so the
        // header is a single byte.
        if (instance.isLiveSpecified)
        {
            bool isLive = instance.isLive;
            ProtoWriter.WriteFieldHeader(14, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(isLive, dest);
        }
        // Writes back any unrecognised fields that Read stored on this instance, after all known
        // fields. Without this step, relaying a message decoded by an older schema would drop
        // fields added later.
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Decodes the course selection response into instance, merging into it when one is passed and
    /// creating one when it is null. Fields missing from the input keep their existing values and
    /// Specified flags. A field that appears twice ends with the value read last. The result is
    /// never null.
    /// </summary>
    private static MsgPlayerSelectCourseRsp Read(MsgPlayerSelectCourseRsp instance, ProtoReader source)
    {
        // Declared outside the loop and set to the enum's zero value. Every path that reaches the
        // assignment after the inner switch has set it, because the default branch throws.
        CourseSelectError error = default(CourseSelectError);
        int fieldNumber;
        // ReadFieldHeader returns zero at the end of the message, or at the end of the current
        // sub-item when this is a nested call, and that ends the loop.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    {
                        // The object is created only when it is first needed, and NoteObject
                        // registers it with the reader before any field is assigned. Every case
                        // repeats this check because any field may arrive first.
                        if (instance == null)
                        {
                            MsgPlayerSelectCourseRsp msgPlayerSelectCourseRsp = new MsgPlayerSelectCourseRsp();
                            ProtoReader.NoteObject(msgPlayerSelectCourseRsp, source);
                            instance = msgPlayerSelectCourseRsp;
                        }
                        string text = source.ReadString();
                        // A null result leaves any earlier courseId in place, but the Specified
                        // flag is set either way, since the field was present on the wire.
                        if (text != null)
                        {
                            instance.courseId = text;
                        }
                        instance.courseIdSpecified = true;
                        // continue skips the extension-data fallback below the switch, which is
                        // reserved for unrecognised field numbers.
                        continue;
                    }
                case 2:
                    {
                        if (instance == null)
                        {
                            MsgPlayerSelectCourseRsp msgPlayerSelectCourseRsp2 = new MsgPlayerSelectCourseRsp();
                            ProtoReader.NoteObject(msgPlayerSelectCourseRsp2, source);
                            instance = msgPlayerSelectCourseRsp2;
                        }
                        // Maps the wire number back to a member, the reverse of Write. For
                        // example, 1 becomes InvalidCourse, and a value such as 7 goes to
                        // ThrowEnumException instead of producing an undefined enum value.
                        int value = source.ReadInt32();
                        switch (value)
                        {
                            case 0:
                                error = CourseSelectError.Success;
                                break;
                            case 1:
                                error = CourseSelectError.InvalidCourse;
                                break;
                            case 2:
                                error = CourseSelectError.InvalidSelectCourse;
                                break;
                            case 3:
                                error = CourseSelectError.Unknown;
                                break;
                            default:
                                source.ThrowEnumException(typeof(CourseSelectError), value);
                                break;
                        }
                        CourseSelectError courseSelectError = error;
                        instance.error = courseSelectError;
                        instance.errorSpecified = true;
                        continue;
                    }
                case 3:
                    {
                        if (instance == null)
                        {
                            MsgPlayerSelectCourseRsp msgPlayerSelectCourseRsp3 = new MsgPlayerSelectCourseRsp();
                            ProtoReader.NoteObject(msgPlayerSelectCourseRsp3, source);
                            instance = msgPlayerSelectCourseRsp3;
                        }
                        // The existing currency is passed to the nested Read so that incoming
                        // fields merge into it. When it is null, the nested Read creates a new
                        // object.
                        MemCurrency memCurrency = instance.currency;
                        // StartSubItem reads the length prefix and limits the reader to the nested
                        // message's bytes. The inner ReadFieldHeader then returns zero at its end,
                        // and EndSubItem restores the outer limit.
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        MemCurrency memCurrency2 = Read(memCurrency, source);
                        ProtoReader.EndSubItem(token, source);
                        MemCurrency memCurrency3 = memCurrency2;
                        // Assigns only a non-null result, so an existing currency is never cleared
                        // by this field.
                        if (memCurrency3 != null)
                        {
                            instance.currency = memCurrency3;
                        }
                        continue;
                    }
                case 4:
                    {
                        if (instance == null)
                        {
                            MsgPlayerSelectCourseRsp msgPlayerSelectCourseRsp4 = new MsgPlayerSelectCourseRsp();
                            ProtoReader.NoteObject(msgPlayerSelectCourseRsp4, source);
                            instance = msgPlayerSelectCourseRsp4;
                        }
                        string text = source.ReadString();
                        if (text != null)
                        {
                            instance.sessionId = text;
                        }
                        instance.sessionIdSpecified = true;
                        continue;
                    }
                case 5:
                    {
                        if (instance == null)
                        {
                            MsgPlayerSelectCourseRsp msgPlayerSelectCourseRsp5 = new MsgPlayerSelectCourseRsp();
                            ProtoReader.NoteObject(msgPlayerSelectCourseRsp5, source);
                            instance = msgPlayerSelectCourseRsp5;
                        }
                        string text = source.ReadString();
                        if (text != null)
                        {
                            instance.serverName = text;
                        }
                        instance.serverNameSpecified = true;
                        continue;
                    }
                case 6:
                    {
                        if (instance == null)
                        {
                            MsgPlayerSelectCourseRsp msgPlayerSelectCourseRsp6 = new MsgPlayerSelectCourseRsp();
                            ProtoReader.NoteObject(msgPlayerSelectCourseRsp6, source);
                            instance = msgPlayerSelectCourseRsp6;
                        }
                        string text = source.ReadString();
                        if (text != null)
                        {
                            instance.serverAddress = text;
                        }
                        instance.serverAddressSpecified = true;
                        continue;
                    }
                case 7:
                    {
                        if (instance == null)
                        {
                            MsgPlayerSelectCourseRsp msgPlayerSelectCourseRsp7 = new MsgPlayerSelectCourseRsp();
                            ProtoReader.NoteObject(msgPlayerSelectCourseRsp7, source);
                            instance = msgPlayerSelectCourseRsp7;
                        }
                        // Reads the varint back as a signed 32-bit value. The bytes 225 and 60
                        // decode to 97 + 60 × 128 = 7777.
                        int num = source.ReadInt32();
                        instance.serverPort = num;
                        instance.serverPortSpecified = true;
                        continue;
                    }
                case 8:
                    {
                        if (instance == null)
                        {
                            MsgPlayerSelectCourseRsp msgPlayerSelectCourseRsp8 = new MsgPlayerSelectCourseRsp();
                            ProtoReader.NoteObject(msgPlayerSelectCourseRsp8, source);
                            instance = msgPlayerSelectCourseRsp8;
                        }
                        string text = source.ReadString();
                        if (text != null)
                        {
                            instance.player1Id = text;
                        }
                        instance.player1IdSpecified = true;
                        continue;
                    }
                case 9:
                    {
                        if (instance == null)
                        {
                            MsgPlayerSelectCourseRsp msgPlayerSelectCourseRsp9 = new MsgPlayerSelectCourseRsp();
                            ProtoReader.NoteObject(msgPlayerSelectCourseRsp9, source);
                            instance = msgPlayerSelectCourseRsp9;
                        }
                        string text = source.ReadString();
                        if (text != null)
                        {
                            instance.player2Id = text;
                        }
                        instance.player2IdSpecified = true;
                        continue;
                    }
                case 10:
                    {
                        if (instance == null)
                        {
                            MsgPlayerSelectCourseRsp msgPlayerSelectCourseRsp10 = new MsgPlayerSelectCourseRsp();
                            ProtoReader.NoteObject(msgPlayerSelectCourseRsp10, source);
                            instance = msgPlayerSelectCourseRsp10;
                        }
                        string text = source.ReadString();
                        if (text != null)
                        {
                            instance.playerAuthToken = text;
                        }
                        instance.playerAuthTokenSpecified = true;
                        continue;
                    }
                case 11:
                    {
                        if (instance == null)
                        {
                            MsgPlayerSelectCourseRsp msgPlayerSelectCourseRsp11 = new MsgPlayerSelectCourseRsp();
                            ProtoReader.NoteObject(msgPlayerSelectCourseRsp11, source);
                            instance = msgPlayerSelectCourseRsp11;
                        }
                        // Any non-zero varint reads as true. The flag records that the field was
                        // present even when the value is false.
                        bool flag = source.ReadBoolean();
                        instance.noMatch = flag;
                        instance.noMatchSpecified = true;
                        continue;
                    }
                case 12:
                    {
                        if (instance == null)
                        {
                            MsgPlayerSelectCourseRsp msgPlayerSelectCourseRsp12 = new MsgPlayerSelectCourseRsp();
                            ProtoReader.NoteObject(msgPlayerSelectCourseRsp12, source);
                            instance = msgPlayerSelectCourseRsp12;
                        }
                        string text = source.ReadString();
                        if (text != null)
                        {
                            instance.sessionToken = text;
                        }
                        instance.sessionTokenSpecified = true;
                        continue;
                    }
                case 13:
                    {
                        if (instance == null)
                        {
                            MsgPlayerSelectCourseRsp msgPlayerSelectCourseRsp13 = new MsgPlayerSelectCourseRsp();
                            ProtoReader.NoteObject(msgPlayerSelectCourseRsp13, source);
                            instance = msgPlayerSelectCourseRsp13;
                        }
                        bool flag = source.ReadBoolean();
                        instance.isPvp = flag;
                        instance.isPvpSpecified = true;
                        continue;
                    }
                case 14:
                    {
                        if (instance == null)
                        {
                            MsgPlayerSelectCourseRsp msgPlayerSelectCourseRsp14 = new MsgPlayerSelectCourseRsp();
                            ProtoReader.NoteObject(msgPlayerSelectCourseRsp14, source);
                            instance = msgPlayerSelectCourseRsp14;
                        }
                        bool flag = source.ReadBoolean();
                        instance.isLive = flag;
                        instance.isLiveSpecified = true;
                        continue;
                    }
            }
            // Reached only for field numbers outside 1 to 14, because every known case ends with
            // continue. The raw field is kept as extension data so that Write can emit it again
            // unchanged.
            if (instance == null)
            {
                MsgPlayerSelectCourseRsp msgPlayerSelectCourseRsp15 = new MsgPlayerSelectCourseRsp();
                ProtoReader.NoteObject(msgPlayerSelectCourseRsp15, source);
                instance = msgPlayerSelectCourseRsp15;
            }
            source.AppendExtensionData(instance);
        }
        // For empty input the loop never runs. A fresh, registered instance is returned with every
        // Specified flag false, so callers never receive null.
        if (instance == null)
        {
            MsgPlayerSelectCourseRsp msgPlayerSelectCourseRsp16 = new MsgPlayerSelectCourseRsp();
            ProtoReader.NoteObject(msgPlayerSelectCourseRsp16, source);
            instance = msgPlayerSelectCourseRsp16;
        }
        return instance;
    }

    /// <summary>
    /// The watch channel request has no known fields. Its output is only whatever extension data
    /// the instance carries, which is zero bytes for a newly built object.
    /// </summary>
    private static void Write(MsgPlayerSelectWatchChannelReq instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(MsgPlayerSelectWatchChannelReq))
        {
            ThrowUnexpectedSubtype(typeof(MsgPlayerSelectWatchChannelReq), instance.GetType());
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Every field in the input is unrecognised for this type, so each one is stored as extension
    /// data and nothing else is set.
    /// </summary>
    private static MsgPlayerSelectWatchChannelReq Read(MsgPlayerSelectWatchChannelReq instance, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            if (instance == null)
            {
                MsgPlayerSelectWatchChannelReq msgPlayerSelectWatchChannelReq = new MsgPlayerSelectWatchChannelReq();
                ProtoReader.NoteObject(msgPlayerSelectWatchChannelReq, source);
                instance = msgPlayerSelectWatchChannelReq;
            }
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            MsgPlayerSelectWatchChannelReq msgPlayerSelectWatchChannelReq2 = new MsgPlayerSelectWatchChannelReq();
            ProtoReader.NoteObject(msgPlayerSelectWatchChannelReq2, source);
            instance = msgPlayerSelectWatchChannelReq2;
        }
        return instance;
    }

    /// <summary>
    /// Serializes the watch channel response as fields 1 to 6: a status enum, two strings, a nested
    /// session-info message, a float and two more strings.
    /// </summary>
    private static void Write(MsgPlayerSelectWatchChannelRsp instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(MsgPlayerSelectWatchChannelRsp))
        {
            ThrowUnexpectedSubtype(typeof(MsgPlayerSelectWatchChannelRsp), instance.GetType());
        }
        if (instance.channelStatusSpecified)
        {
            ChannelStatus channelStatus = instance.channelStatus;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            // Fixed wire numbers for the status: Idle 0, GameSession 1, Unknown 2, Offline 3. Any
            // other value throws.
            switch (channelStatus)
            {
                case ChannelStatus.Idle:
                    ProtoWriter.WriteInt32(0, dest);
                    break;
                case ChannelStatus.GameSession:
                    ProtoWriter.WriteInt32(1, dest);
                    break;
                case ChannelStatus.Unknown:
                    ProtoWriter.WriteInt32(2, dest);
                    break;
                case ChannelStatus.Offline:
                    ProtoWriter.WriteInt32(3, dest);
                    break;
                default:
                    ProtoWriter.ThrowEnumException(dest, channelStatus);
                    break;
            }
        }
        if (instance.activeGameSessionSpecified)
        {
            string activeGameSession = instance.activeGameSession;
            if (activeGameSession != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                ProtoWriter.WriteString(activeGameSession, dest);
            }
        }
        // Like currency above, the nested session info is present exactly when it is non-null. It
        // has no Specified flag.
        MemGameSessionInfo gameSessionInfo = instance.gameSessionInfo;
        if (gameSessionInfo != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(gameSessionInfo, dest);
            // Resolves to the MemGameSessionInfo overload of Write on this partial class.
            Write(gameSessionInfo, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        if (instance.bettingTimeLeftSpecified)
        {
            float bettingTimeLeft = instance.bettingTimeLeft;
            // Fixed32 always takes four bytes, holding the IEEE single-precision bits in
            // little-endian order. With key (4 << 3) | 5 = 37, the field always occupies five
            // bytes whatever its value.
            ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(bettingTimeLeft, dest);
        }
        if (instance.player1idSpecified)
        {
            string player1id = instance.player1id;
            if (player1id != null)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
                ProtoWriter.WriteString(player1id, dest);
            }
        }
        if (instance.player2idSpecified)
        {
            string player2id = instance.player2id;
            if (player2id != null)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
                ProtoWriter.WriteString(player2id, dest);
            }
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Decodes the watch channel response with the same merge, create-on-demand and extension-data
    /// rules as the course selection response.
    /// </summary>
    private static MsgPlayerSelectWatchChannelRsp Read(MsgPlayerSelectWatchChannelRsp instance, ProtoReader source)
    {
        // Holds the decoded status across iterations. The default branch throws, so it is always
        // assigned before it is copied into the instance.
        ChannelStatus channelStatus = default(ChannelStatus);
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    {
                        if (instance == null)
                        {
                            MsgPlayerSelectWatchChannelRsp msgPlayerSelectWatchChannelRsp = new MsgPlayerSelectWatchChannelRsp();
                            ProtoReader.NoteObject(msgPlayerSelectWatchChannelRsp, source);
                            instance = msgPlayerSelectWatchChannelRsp;
                        }
                        // Reverse of the Write mapping: 0 Idle, 1 GameSession, 2 Unknown, 3
                        // Offline.
                        int value = source.ReadInt32();
                        switch (value)
                        {
                            case 0:
                                channelStatus = ChannelStatus.Idle;
                                break;
                            case 1:
                                channelStatus = ChannelStatus.GameSession;
                                break;
                            case 2:
                                channelStatus = ChannelStatus.Unknown;
                                break;
                            case 3:
                                channelStatus = ChannelStatus.Offline;
                                break;
                            default:
                                source.ThrowEnumException(typeof(ChannelStatus), value);
                                break;
                        }
                        ChannelStatus channelStatus2 = channelStatus;
                        instance.channelStatus = channelStatus2;
                        instance.channelStatusSpecified = true;
                        continue;
                    }
                case 2:
                    {
                        if (instance == null)
                        {
                            MsgPlayerSelectWatchChannelRsp msgPlayerSelectWatchChannelRsp2 = new MsgPlayerSelectWatchChannelRsp();
                            ProtoReader.NoteObject(msgPlayerSelectWatchChannelRsp2, source);
                            instance = msgPlayerSelectWatchChannelRsp2;
                        }
                        string text = source.ReadString();
                        if (text != null)
                        {
                            instance.activeGameSession = text;
                        }
                        instance.activeGameSessionSpecified = true;
                        continue;
                    }
                case 3:
                    {
                        if (instance == null)
                        {
                            MsgPlayerSelectWatchChannelRsp msgPlayerSelectWatchChannelRsp3 = new MsgPlayerSelectWatchChannelRsp();
                            ProtoReader.NoteObject(msgPlayerSelectWatchChannelRsp3, source);
                            instance = msgPlayerSelectWatchChannelRsp3;
                        }
                        // The existing gameSessionInfo is merged into rather than replaced. The
                        // sub-item calls limit the nested Read to that message's length-prefixed
                        // bytes.
                        MemGameSessionInfo memGameSessionInfo = instance.gameSessionInfo;
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        MemGameSessionInfo memGameSessionInfo2 = Read(memGameSessionInfo, source);
                        ProtoReader.EndSubItem(token, source);
                        MemGameSessionInfo memGameSessionInfo3 = memGameSessionInfo2;
                        // A null result leaves the current gameSessionInfo unchanged.
                        if (memGameSessionInfo3 != null)
                        {
                            instance.gameSessionInfo = memGameSessionInfo3;
                        }
                        continue;
                    }
                case 4:
                    {
                        if (instance == null)
                        {
                            MsgPlayerSelectWatchChannelRsp msgPlayerSelectWatchChannelRsp4 = new MsgPlayerSelectWatchChannelRsp();
                            ProtoReader.NoteObject(msgPlayerSelectWatchChannelRsp4, source);
                            instance = msgPlayerSelectWatchChannelRsp4;
                        }
                        // Reads exactly four bytes as a single-precision float, matching the
                        // Fixed32 encoding used by Write.
                        float num = source.ReadSingle();
                        instance.bettingTimeLeft = num;
                        instance.bettingTimeLeftSpecified = true;
                        continue;
                    }
                case 5:
                    {
                        if (instance == null)
                        {
                            MsgPlayerSelectWatchChannelRsp msgPlayerSelectWatchChannelRsp5 = new MsgPlayerSelectWatchChannelRsp();
                            ProtoReader.NoteObject(msgPlayerSelectWatchChannelRsp5, source);
                            instance = msgPlayerSelectWatchChannelRsp5;
                        }
                        string text = source.ReadString();
                        if (text != null)
                        {
                            instance.player1id = text;
                        }
                        instance.player1idSpecified = true;
                        continue;
                    }
                case 6:
                    {
                        if (instance == null)
                        {
                            MsgPlayerSelectWatchChannelRsp msgPlayerSelectWatchChannelRsp6 = new MsgPlayerSelectWatchChannelRsp();
                            ProtoReader.NoteObject(msgPlayerSelectWatchChannelRsp6, source);
                            instance = msgPlayerSelectWatchChannelRsp6;
                        }
                        string text = source.ReadString();
                        if (text != null)
                        {
                            instance.player2id = text;
                        }
                        instance.player2idSpecified = true;
                        continue;
                    }
            }
            // Fields numbered outside 1 to 6 are kept as extension data so that a later Write can
            // emit them again.
            if (instance == null)
            {
                MsgPlayerSelectWatchChannelRsp msgPlayerSelectWatchChannelRsp7 = new MsgPlayerSelectWatchChannelRsp();
                ProtoReader.NoteObject(msgPlayerSelectWatchChannelRsp7, source);
                instance = msgPlayerSelectWatchChannelRsp7;
            }
            source.AppendExtensionData(instance);
        }
        // An empty message still yields a new instance with all flags cleared.
        if (instance == null)
        {
            MsgPlayerSelectWatchChannelRsp msgPlayerSelectWatchChannelRsp8 = new MsgPlayerSelectWatchChannelRsp();
            ProtoReader.NoteObject(msgPlayerSelectWatchChannelRsp8, source);
            instance = msgPlayerSelectWatchChannelRsp8;
        }
        return instance;
    }

    /// <summary>
    /// Writes the avatar string as field 1 only when it is marked specified and non-null, followed
    /// by any extension data.
    /// </summary>
    private static void Write(MsgPlayerSetAvatarReq instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(MsgPlayerSetAvatarReq))
        {
            ThrowUnexpectedSubtype(typeof(MsgPlayerSetAvatarReq), instance.GetType());
        }
        if (instance.avatarSpecified)
        {
            string avatar = instance.avatar;
            if (avatar != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                ProtoWriter.WriteString(avatar, dest);
            }
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// With only one known field, an if/else replaces the switch. Field 1 sets avatar, and any
    /// other number is stored as extension data.
    /// </summary>
    private static MsgPlayerSetAvatarReq Read(MsgPlayerSetAvatarReq instance, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            if (fieldNumber == 1)
            {
                if (instance == null)
                {
                    MsgPlayerSetAvatarReq msgPlayerSetAvatarReq = new MsgPlayerSetAvatarReq();
                    ProtoReader.NoteObject(msgPlayerSetAvatarReq, source);
                    instance = msgPlayerSetAvatarReq;
                }
                string text = source.ReadString();
                // A null read keeps the previous avatar, while the flag still records that the
                // field was present.
                if (text != null)
                {
                    instance.avatar = text;
                }
                instance.avatarSpecified = true;
            }
            else
            {
                if (instance == null)
                {
                    MsgPlayerSetAvatarReq msgPlayerSetAvatarReq2 = new MsgPlayerSetAvatarReq();
                    ProtoReader.NoteObject(msgPlayerSetAvatarReq2, source);
                    instance = msgPlayerSetAvatarReq2;
                }
                source.AppendExtensionData(instance);
            }
        }
        if (instance == null)
        {
            MsgPlayerSetAvatarReq msgPlayerSetAvatarReq3 = new MsgPlayerSetAvatarReq();
            ProtoReader.NoteObject(msgPlayerSetAvatarReq3, source);
            instance = msgPlayerSetAvatarReq3;
        }
        return instance;
    }

    /// <summary>
    /// The response uses the same layout as the request: one string in field 1. Bytes written by
    /// either type can therefore be read by the other's Read.
    /// </summary>
    private static void Write(MsgPlayerSetAvatarRsp instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(MsgPlayerSetAvatarRsp))
        {
            ThrowUnexpectedSubtype(typeof(MsgPlayerSetAvatarRsp), instance.GetType());
        }
        if (instance.avatarSpecified)
        {
            string avatar = instance.avatar;
            if (avatar != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                ProtoWriter.WriteString(avatar, dest);
            }
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Same single-field decoding as the avatar request. An unknown field creates the instance if
    /// needed before being stored.
    /// </summary>
    private static MsgPlayerSetAvatarRsp Read(MsgPlayerSetAvatarRsp instance, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            if (fieldNumber == 1)
            {
                if (instance == null)
                {
                    MsgPlayerSetAvatarRsp msgPlayerSetAvatarRsp = new MsgPlayerSetAvatarRsp();
                    ProtoReader.NoteObject(msgPlayerSetAvatarRsp, source);
                    instance = msgPlayerSetAvatarRsp;
                }
                string text = source.ReadString();
                if (text != null)
                {
                    instance.avatar = text;
                }
                instance.avatarSpecified = true;
            }
            else
            {
                if (instance == null)
                {
                    MsgPlayerSetAvatarRsp msgPlayerSetAvatarRsp2 = new MsgPlayerSetAvatarRsp();
                    ProtoReader.NoteObject(msgPlayerSetAvatarRsp2, source);
                    instance = msgPlayerSetAvatarRsp2;
                }
                source.AppendExtensionData(instance);
            }
        }
        if (instance == null)
        {
            MsgPlayerSetAvatarRsp msgPlayerSetAvatarRsp3 = new MsgPlayerSetAvatarRsp();
            ProtoReader.NoteObject(msgPlayerSetAvatarRsp3, source);
            instance = msgPlayerSetAvatarRsp3;
        }
        return instance;
    }

    /// <summary>
    /// Writes the message string as field 1 when it is specified and non-null, then any extension
    /// data.
    /// </summary>
    private static void Write(MsgPlayerSetMessageReq instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(MsgPlayerSetMessageReq))
        {
            ThrowUnexpectedSubtype(typeof(MsgPlayerSetMessageReq), instance.GetType());
        }
        if (instance.messageSpecified)
        {
            string message = instance.message;
            if (message != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                ProtoWriter.WriteString(message, dest);
            }
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Decodes field 1 into message and sets messageSpecified. All other numbers go to extension
    /// data, and empty input yields a new instance.
    /// </summary>
    private static MsgPlayerSetMessageReq Read(MsgPlayerSetMessageReq instance, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            if (fieldNumber == 1)
            {
                if (instance == null)
                {
                    MsgPlayerSetMessageReq msgPlayerSetMessageReq = new MsgPlayerSetMessageReq();
                    ProtoReader.NoteObject(msgPlayerSetMessageReq, source);
                    instance = msgPlayerSetMessageReq;
                }
                string text = source.ReadString();
                if (text != null)
                {
                    instance.message = text;
                }
                instance.messageSpecified = true;
            }
            else
            {
                if (instance == null)
                {
                    MsgPlayerSetMessageReq msgPlayerSetMessageReq2 = new MsgPlayerSetMessageReq();
                    ProtoReader.NoteObject(msgPlayerSetMessageReq2, source);
                    instance = msgPlayerSetMessageReq2;
                }
                source.AppendExtensionData(instance);
            }
        }
        if (instance == null)
        {
            MsgPlayerSetMessageReq msgPlayerSetMessageReq3 = new MsgPlayerSetMessageReq();
            ProtoReader.NoteObject(msgPlayerSetMessageReq3, source);
            instance = msgPlayerSetMessageReq3;
        }
        return instance;
    }

    /// <summary>
    /// Serializes the status message response as the echoed text in field 1 and a result code in
    /// field 2.
    /// </summary>
    private static void Write(MsgPlayerSetMessageRsp instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(MsgPlayerSetMessageRsp))
        {
            ThrowUnexpectedSubtype(typeof(MsgPlayerSetMessageRsp), instance.GetType());
        }
        if (instance.messageSpecified)
        {
            string message = instance.message;
            if (message != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                ProtoWriter.WriteString(message, dest);
            }
        }
        if (instance.statusSpecified)
        {
            MessageChangeStatus status = instance.status;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            // Fixed wire numbers: Success 0, FailTooManyRequests 1, FailTooLong 2,
            // FailContainsBadWords 3, FailInternalReason 4. Any other value throws.
            switch (status)
            {
                case MessageChangeStatus.Success:
                    ProtoWriter.WriteInt32(0, dest);
                    break;
                case MessageChangeStatus.FailTooManyRequests:
                    ProtoWriter.WriteInt32(1, dest);
                    break;
                case MessageChangeStatus.FailTooLong:
                    ProtoWriter.WriteInt32(2, dest);
                    break;
                case MessageChangeStatus.FailContainsBadWords:
                    ProtoWriter.WriteInt32(3, dest);
                    break;
                case MessageChangeStatus.FailInternalReason:
                    ProtoWriter.WriteInt32(4, dest);
                    break;
                default:
                    ProtoWriter.ThrowEnumException(dest, status);
                    break;
            }
        }
        // Emits stored unknown fields after the two known fields, keeping the same ordering rule
        // as the other Write overloads.
        ProtoWriter.AppendExtensionData(instance, dest);
    }
}
