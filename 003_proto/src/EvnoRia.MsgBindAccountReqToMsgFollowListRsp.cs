/*
 * Serializes and deserializes a group of protocol buffer message classes using protobuf-net's
 * low-level ProtoWriter and ProtoReader, with one static Write and one static Read overload per
 * message type. Each Write checks the exact runtime type, emits each present field as a header
 * plus payload in ascending field-number order, and finishes by replaying stored unknown fields.
 * Nested messages are framed with StartSubItem and EndSubItem around a recursive Write call. Each
 * Read loops over field headers until the reader reports zero, creates its target lazily on the
 * first field, and sends unmatched field numbers into extension data so a later Write emits them
 * again. Optional fields carry a companion Specified flag that Write tests and Read sets, and Read
 * returns a non-null instance even for empty input.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;
using net.velmevel.proto;

public sealed partial class EvnoRia : TypeModel {
    /// <summary>
    /// Writes the optional fields 1 to 5 and 7 of a bind-account request. Each is emitted only when
    /// its Specified flag is set, and string fields are also skipped when null, so a flag of true
    /// with a null value produces no bytes at all.
    /// </summary>
    private static void Write(MsgBindAccountReq message, ProtoWriter writer) {
        // Rejects derived classes before anything is written: this writer knows only the exact
        // layout of MsgBindAccountReq, so members added by a subtype would otherwise be dropped
        // without notice.
        if (message.GetType() != typeof (MsgBindAccountReq)) ThrowUnexpectedSubtype(typeof (MsgBindAccountReq), message.GetType());
        if (message.puidSpecified) {
            string puid = message.puid;
            if (puid != null) {
                // WireType.String is the length-delimited wire type, so the header for field 1 is
                // the single byte (1 << 3) | 2 = 10, followed by WriteString's length prefix and
                // the UTF-8 bytes of the text.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(puid, writer);
            }
        }
        // Same pattern as field 1: the flag decides presence, and the null check keeps the writer
        // from emitting a header with no payload.
        if (message.passwordSpecified) {
            string password = message.password;
            if (password != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(password, writer);
            }
        }
        if (message.authProviderSpecified) {
            string authProvider = message.authProvider;
            if (authProvider != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(authProvider, writer);
            }
        }
        if (message.authDataSpecified) {
            string authData = message.authData;
            if (authData != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(authData, writer);
            }
        }
        if (message.forceConnectSpecified) {
            bool forceConnect = message.forceConnect;
            // Booleans use the varint wire type: the header is (5 << 3) | 0 = 40 and the value is
            // one byte, 0 or 1. There is no null check here, so a set flag always writes the bool,
            // including false.
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteBoolean(forceConnect, writer);
        }
        // Numbering goes from 5 straight to 7. Read matches the same set, so an incoming field 6
        // is not put in any property and ends up in extension data instead.
        if (message.snsIdSpecified) {
            string snsId = message.snsId;
            if (snsId != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(snsId, writer);
            }
        }
        // Appends fields that Read stored as extension data after the known ones, so fields this
        // model does not recognize survive a read-then-write round trip.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) message, writer);
    }
    /// <summary>
    /// Merges fields from the reader into message, which may be null. Fields may arrive in any
    /// order, and a field that appears twice ends up with the later value, because each case simply
    /// assigns what it reads.
    /// </summary>
    private static MsgBindAccountReq Read(MsgBindAccountReq message, ProtoReader reader) {
        int field;
        // ReadFieldHeader returns the next field number, or zero when the current message or
        // sub-message ends, which is what stops this loop.
        while ((field = reader.ReadFieldHeader()) > 0) {
            switch (field) {
            case 1: {
                    // The instance is created on the first field so that a caller-supplied object
                    // is reused for merging; NoteObject registers the new instance with the reader
                    // before any field is assigned to it.
                    if (message == null) {
                        MsgBindAccountReq created;
                        ProtoBuf.ProtoReader.NoteObject(created = new MsgBindAccountReq(), reader);
                        message = created;
                    }
                    string text = reader.ReadString();
                    // A null read leaves the previous puid in place, yet the Specified flag is
                    // still set, so presence is recorded even when no text was stored.
                    if (text != null) message.puid = text;
                    message.puidSpecified = true;
                    continue;
                }
            case 2: {
                    if (message == null) {
                        MsgBindAccountReq created;
                        ProtoBuf.ProtoReader.NoteObject(created = new MsgBindAccountReq(), reader);
                        message = created;
                    }
                    string text = reader.ReadString();
                    if (text != null) message.password = text;
                    message.passwordSpecified = true;
                    continue;
                }
            case 3: {
                    if (message == null) {
                        MsgBindAccountReq created;
                        ProtoBuf.ProtoReader.NoteObject(created = new MsgBindAccountReq(), reader);
                        message = created;
                    }
                    string text = reader.ReadString();
                    if (text != null) message.authProvider = text;
                    message.authProviderSpecified = true;
                    continue;
                }
            case 4: {
                    if (message == null) {
                        MsgBindAccountReq created;
                        ProtoBuf.ProtoReader.NoteObject(created = new MsgBindAccountReq(), reader);
                        message = created;
                    }
                    string text = reader.ReadString();
                    if (text != null) message.authData = text;
                    message.authDataSpecified = true;
                    continue;
                }
            case 5: {
                    if (message == null) {
                        MsgBindAccountReq created;
                        ProtoBuf.ProtoReader.NoteObject(created = new MsgBindAccountReq(), reader);
                        message = created;
                    }
                    // ReadBoolean decodes the varint; forceConnectSpecified is set alongside so
                    // that a later Write emits field 5 again, even when the value read was false.
                    bool flag = reader.ReadBoolean();
                    message.forceConnect = flag;
                    message.forceConnectSpecified = true;
                    continue;
                }
            case 7: {
                    if (message == null) {
                        MsgBindAccountReq created;
                        ProtoBuf.ProtoReader.NoteObject(created = new MsgBindAccountReq(), reader);
                        message = created;
                    }
                    string text = reader.ReadString();
                    if (text != null) message.snsId = text;
                    message.snsIdSpecified = true;
                    continue;
                }
            }
            // Reached only when no case matched and continued, that is, for an unknown field
            // number; the instance must exist before the raw field can be attached to it.
            if (message == null) {
                MsgBindAccountReq created;
                ProtoBuf.ProtoReader.NoteObject(created = new MsgBindAccountReq(), reader);
                message = created;
            }
            // Copies the unrecognized field's raw bytes into the message's extension storage,
            // which also moves the reader past that field so the loop can fetch the next header.
            reader.AppendExtensionData((ProtoBuf.IExtensible) message);
        }
        // An empty payload never enters the loop, so the instance is created here; zero input
        // bytes therefore yield a MsgBindAccountReq with every Specified flag false, never null.
        if (message == null) {
            MsgBindAccountReq created;
            ProtoBuf.ProtoReader.NoteObject(created = new MsgBindAccountReq(), reader);
            message = created;
        }
        return message;
    }
    /// <summary>
    /// Writes a bind-account response: status, two nested BindAccountInfo sub-messages, then snsId
    /// and authProvider. The nested accounts have no Specified flag; a non-null reference alone
    /// decides whether fields 2 and 3 appear.
    /// </summary>
    private static void Write(MsgBindAccountRsp message, ProtoWriter writer) {
        if (message.GetType() != typeof (MsgBindAccountRsp)) ThrowUnexpectedSubtype(typeof (MsgBindAccountRsp), message.GetType());
        if (message.statusSpecified) {
            string status = message.status;
            if (status != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(status, writer);
            }
        }
        BindAccountInfo currentAccount = message.currentAccount;
        if (currentAccount != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
            // StartSubItem opens a length-delimited frame, the nested Write fills it, and
            // EndSubItem completes the length, so this token must be closed on the same writer
            // before the next field of the outer message is started.
            SubItemToken currentToken = ProtoBuf.ProtoWriter.StartSubItem(currentAccount, writer);
            // Resolves to the BindAccountInfo overload of Write in this partial class, which
            // produces the nested account's own fields inside the frame.
            Write(currentAccount, writer);
            ProtoBuf.ProtoWriter.EndSubItem(currentToken, writer);
        }
        BindAccountInfo otherAccount = message.otherAccount;
        if (otherAccount != null) {
            // The other account uses the identical framing under field 3; the two sub-items are
            // independent, each with its own token.
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
            SubItemToken otherToken = ProtoBuf.ProtoWriter.StartSubItem(otherAccount, writer);
            Write(otherAccount, writer);
            ProtoBuf.ProtoWriter.EndSubItem(otherToken, writer);
        }
        // snsId and authProvider use field numbers 4 and 5 here, unlike the request, where they
        // are 7 and 3, so the two messages cannot share field numbering.
        if (message.snsIdSpecified) {
            string snsId = message.snsId;
            if (snsId != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(snsId, writer);
            }
        }
        if (message.authProviderSpecified) {
            string authProvider = message.authProvider;
            if (authProvider != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(authProvider, writer);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) message, writer);
    }
    /// <summary>
    /// Reads a bind-account response with the same lazy-create and extension-data handling, plus
    /// nested sub-messages for fields 2 and 3.
    /// </summary>
    private static MsgBindAccountRsp Read(MsgBindAccountRsp message, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            switch (field) {
            case 1: {
                    if (message == null) {
                        MsgBindAccountRsp created;
                        ProtoBuf.ProtoReader.NoteObject(created = new MsgBindAccountRsp(), reader);
                        message = created;
                    }
                    string text = reader.ReadString();
                    if (text != null) message.status = text;
                    message.statusSpecified = true;
                    continue;
                }
            case 2: {
                    if (message == null) {
                        MsgBindAccountRsp created;
                        ProtoBuf.ProtoReader.NoteObject(created = new MsgBindAccountRsp(), reader);
                        message = created;
                    }
                    // The existing nested object is passed in so that a second occurrence of field
                    // 2 merges into it instead of starting over, following protobuf's rule that
                    // repeated embedded messages are combined.
                    BindAccountInfo existing = message.currentAccount;
                    // StartSubItem reads the length prefix and limits the reader to that many
                    // bytes, so the nested Read's loop ends at the sub-message boundary rather
                    // than at the end of the whole stream.
                    SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    BindAccountInfo account = Read(existing, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    // Only a non-null result is stored, so an earlier currentAccount stays in
                    // place when the nested Read returns nothing.
                    if (account != null) {
                        message.currentAccount = account;
                    }
                    continue;
                }
            case 3: {
                    if (message == null) {
                        MsgBindAccountRsp created;
                        ProtoBuf.ProtoReader.NoteObject(created = new MsgBindAccountRsp(), reader);
                        message = created;
                    }
                    // Same merge behaviour as field 2, applied to otherAccount; the two accounts
                    // never share an instance because each case reads from its own property.
                    BindAccountInfo existing = message.otherAccount;
                    SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    BindAccountInfo account = Read(existing, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    if (account != null) {
                        message.otherAccount = account;
                    }
                    continue;
                }
            case 4: {
                    if (message == null) {
                        MsgBindAccountRsp created;
                        ProtoBuf.ProtoReader.NoteObject(created = new MsgBindAccountRsp(), reader);
                        message = created;
                    }
                    string text = reader.ReadString();
                    if (text != null) message.snsId = text;
                    message.snsIdSpecified = true;
                    continue;
                }
            case 5: {
                    if (message == null) {
                        MsgBindAccountRsp created;
                        ProtoBuf.ProtoReader.NoteObject(created = new MsgBindAccountRsp(), reader);
                        message = created;
                    }
                    string text = reader.ReadString();
                    if (text != null) message.authProvider = text;
                    message.authProviderSpecified = true;
                    continue;
                }
            }
            if (message == null) {
                MsgBindAccountRsp created;
                ProtoBuf.ProtoReader.NoteObject(created = new MsgBindAccountRsp(), reader);
                message = created;
            }
            reader.AppendExtensionData((ProtoBuf.IExtensible) message);
        }
        if (message == null) {
            MsgBindAccountRsp created;
            ProtoBuf.ProtoReader.NoteObject(created = new MsgBindAccountRsp(), reader);
            message = created;
        }
        return message;
    }
    /// <summary>
    /// Unlike the messages above, fields 1, 2 and 5 are written unconditionally, so a default
    /// report still carries timeSinceStart 0, errorType MISSING_ASSET and tooMany false; the two
    /// strings are left out only when null.
    /// </summary>
    private static void Write(MsgClientError message, ProtoWriter writer) {
        if (message.GetType() != typeof (MsgClientError)) ThrowUnexpectedSubtype(typeof (MsgClientError), message.GetType());
        float timeSinceStart = message.timeSinceStart;
        // Fixed32 stores the float as four little-endian IEEE 754 bytes after the header (1 << 3)
        // | 5 = 13, whatever its magnitude.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, writer);
        ProtoBuf.ProtoWriter.WriteSingle(timeSinceStart, writer);
        ClientErrorType errorType = message.errorType;
        // The header precedes the switch, which then maps each named ClientErrorType to its wire
        // number 0 through 6 explicitly rather than by casting the enum.
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        switch (errorType) {
        // Any value outside the seven named members, such as an integer cast to ClientErrorType,
        // is reported through ThrowEnumException instead of being written as a number.
        default:
            ProtoBuf.ProtoWriter.ThrowEnumException(writer, errorType);
            break;
        case ClientErrorType.MISSING_ASSET:
            ProtoBuf.ProtoWriter.WriteInt32(0, writer);
            break;
        case ClientErrorType.COMPILATION:
            ProtoBuf.ProtoWriter.WriteInt32(1, writer);
            break;
        case ClientErrorType.INVALID_ATTRIBUTE:
            ProtoBuf.ProtoWriter.WriteInt32(2, writer);
            break;
        case ClientErrorType.USAGE:
            ProtoBuf.ProtoWriter.WriteInt32(3, writer);
            break;
        case ClientErrorType.FAILED_ASSERT:
            ProtoBuf.ProtoWriter.WriteInt32(4, writer);
            break;
        case ClientErrorType.MEMORY:
            ProtoBuf.ProtoWriter.WriteInt32(5, writer);
            break;
        case ClientErrorType.PERFORMANCE:
            ProtoBuf.ProtoWriter.WriteInt32(6, writer);
            break;
        }
        string errorMessage = message.errorMessage;
        if (errorMessage != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(errorMessage, writer);
        }
        string stackTrace = message.stackTrace;
        if (stackTrace != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(stackTrace, writer);
        }
        bool tooMany = message.tooMany;
        // tooMany is always present on the wire as header 40 plus one byte, because there is no
        // flag or null test to omit it.
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteBoolean(tooMany, writer);
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) message, writer);
    }
    /// <summary>
    /// Reads a client error report; none of its fields has a Specified flag, so after reading, an
    /// absent field cannot be told apart from one sent with its default value.
    /// </summary>
    private static MsgClientError Read(MsgClientError message, ProtoReader reader) {
        // Held outside the loop and starting at the enum default; only the field 2 case changes it
        // before copying it into the message.
        ClientErrorType errorType = default (ClientErrorType);
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            switch (field) {
            case 1: {
                    if (message == null) {
                        MsgClientError created;
                        ProtoBuf.ProtoReader.NoteObject(created = new MsgClientError(), reader);
                        message = created;
                    }
                    // Consumes exactly four bytes for the fixed32 float and assigns it directly.
                    float time = reader.ReadSingle();
                    message.timeSinceStart = time;
                    continue;
                }
            case 2: {
                    if (message == null) {
                        MsgClientError created;
                        ProtoBuf.ProtoReader.NoteObject(created = new MsgClientError(), reader);
                        message = created;
                    }
                    // The wire number is mapped back by explicit cases, so for example 4 becomes
                    // FAILED_ASSERT, while 7 or -1 goes to ThrowEnumException.
                    int value = reader.ReadInt32();
                    switch (value) {
                    default:
                        reader.ThrowEnumException(typeof (ClientErrorType), value);
                        break;
                    case 0:
                        errorType = ClientErrorType.MISSING_ASSET;
                        break;
                    case 1:
                        errorType = ClientErrorType.COMPILATION;
                        break;
                    case 2:
                        errorType = ClientErrorType.INVALID_ATTRIBUTE;
                        break;
                    case 3:
                        errorType = ClientErrorType.USAGE;
                        break;
                    case 4:
                        errorType = ClientErrorType.FAILED_ASSERT;
                        break;
                    case 5:
                        errorType = ClientErrorType.MEMORY;
                        break;
                    case 6:
                        errorType = ClientErrorType.PERFORMANCE;
                        break;
                    }
                    message.errorType = errorType;
                    continue;
                }
            case 3: {
                    if (message == null) {
                        MsgClientError created;
                        ProtoBuf.ProtoReader.NoteObject(created = new MsgClientError(), reader);
                        message = created;
                    }
                    string text = reader.ReadString();
                    // With no flag, a null from ReadString just leaves the previous errorMessage,
                    // and an absent field leaves whatever value the instance already held.
                    if (text != null) message.errorMessage = text;
                    continue;
                }
            case 4: {
                    if (message == null) {
                        MsgClientError created;
                        ProtoBuf.ProtoReader.NoteObject(created = new MsgClientError(), reader);
                        message = created;
                    }
                    string text = reader.ReadString();
                    if (text != null) message.stackTrace = text;
                    continue;
                }
            case 5: {
                    if (message == null) {
                        MsgClientError created;
                        ProtoBuf.ProtoReader.NoteObject(created = new MsgClientError(), reader);
                        message = created;
                    }
                    bool flag = reader.ReadBoolean();
                    message.tooMany = flag;
                    continue;
                }
            }
            if (message == null) {
                MsgClientError created;
                ProtoBuf.ProtoReader.NoteObject(created = new MsgClientError(), reader);
                message = created;
            }
            reader.AppendExtensionData((ProtoBuf.IExtensible) message);
        }
        if (message == null) {
            MsgClientError created;
            ProtoBuf.ProtoReader.NoteObject(created = new MsgClientError(), reader);
            message = created;
        }
        return message;
    }
    /// <summary>
    /// Writes a course entry: the optional courseId string as field 1 and the optional unlocked
    /// flag as field 2, each gated by its own Specified flag.
    /// </summary>
    private static void Write(MsgCourseInfo message, ProtoWriter writer) {
        if (message.GetType() != typeof (MsgCourseInfo)) ThrowUnexpectedSubtype(typeof (MsgCourseInfo), message.GetType());
        if (message.courseIdSpecified) {
            string courseId = message.courseId;
            if (courseId != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(courseId, writer);
            }
        }
        if (message.unlockedSpecified) {
            bool unlocked = message.unlocked;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteBoolean(unlocked, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) message, writer);
    }
    /// <summary>
    /// Reads a course entry; courseId and unlocked each set their Specified flag so a later Write
    /// reproduces exactly the fields that were received.
    /// </summary>
    private static MsgCourseInfo Read(MsgCourseInfo message, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            switch (field) {
            case 1: {
                    if (message == null) {
                        MsgCourseInfo created;
                        ProtoBuf.ProtoReader.NoteObject(created = new MsgCourseInfo(), reader);
                        message = created;
                    }
                    string text = reader.ReadString();
                    if (text != null) message.courseId = text;
                    message.courseIdSpecified = true;
                    continue;
                }
            case 2: {
                    if (message == null) {
                        MsgCourseInfo created;
                        ProtoBuf.ProtoReader.NoteObject(created = new MsgCourseInfo(), reader);
                        message = created;
                    }
                    bool flag = reader.ReadBoolean();
                    message.unlocked = flag;
                    message.unlockedSpecified = true;
                    continue;
                }
            }
            if (message == null) {
                MsgCourseInfo created;
                ProtoBuf.ProtoReader.NoteObject(created = new MsgCourseInfo(), reader);
                message = created;
            }
            reader.AppendExtensionData((ProtoBuf.IExtensible) message);
        }
        if (message == null) {
            MsgCourseInfo created;
            ProtoBuf.ProtoReader.NoteObject(created = new MsgCourseInfo(), reader);
            message = created;
        }
        return message;
    }
    /// <summary>
    /// Holds a single optional deviceId; with the flag clear or the value null, only extension data
    /// is written, which may be nothing at all.
    /// </summary>
    private static void Write(MsgDeviceInfoUpdateReq message, ProtoWriter writer) {
        if (message.GetType() != typeof (MsgDeviceInfoUpdateReq)) ThrowUnexpectedSubtype(typeof (MsgDeviceInfoUpdateReq), message.GetType());
        if (message.deviceIdSpecified) {
            string deviceId = message.deviceId;
            if (deviceId != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(deviceId, writer);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) message, writer);
    }
    /// <summary>
    /// Same lazy-create pattern with one known field; any other field number is kept as extension
    /// data.
    /// </summary>
    private static MsgDeviceInfoUpdateReq Read(MsgDeviceInfoUpdateReq message, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            switch (field) {
            case 1: {
                    if (message == null) {
                        MsgDeviceInfoUpdateReq created;
                        ProtoBuf.ProtoReader.NoteObject(created = new MsgDeviceInfoUpdateReq(), reader);
                        message = created;
                    }
                    string text = reader.ReadString();
                    if (text != null) message.deviceId = text;
                    message.deviceIdSpecified = true;
                    continue;
                }
            }
            if (message == null) {
                MsgDeviceInfoUpdateReq created;
                ProtoBuf.ProtoReader.NoteObject(created = new MsgDeviceInfoUpdateReq(), reader);
                message = created;
            }
            reader.AppendExtensionData((ProtoBuf.IExtensible) message);
        }
        if (message == null) {
            MsgDeviceInfoUpdateReq created;
            ProtoBuf.ProtoReader.NoteObject(created = new MsgDeviceInfoUpdateReq(), reader);
            message = created;
        }
        return message;
    }
    /// <summary>
    /// Writes the optional description as field 1 and nothing else besides extension data.
    /// </summary>
    private static void Write(MsgExceptionRsp message, ProtoWriter writer) {
        if (message.GetType() != typeof (MsgExceptionRsp)) ThrowUnexpectedSubtype(typeof (MsgExceptionRsp), message.GetType());
        if (message.descriptionSpecified) {
            string description = message.description;
            if (description != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(description, writer);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) message, writer);
    }
    /// <summary>
    /// Reads the description string and marks it specified; other field numbers are preserved as
    /// extension data.
    /// </summary>
    private static MsgExceptionRsp Read(MsgExceptionRsp message, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            switch (field) {
            case 1: {
                    if (message == null) {
                        MsgExceptionRsp created;
                        ProtoBuf.ProtoReader.NoteObject(created = new MsgExceptionRsp(), reader);
                        message = created;
                    }
                    string text = reader.ReadString();
                    if (text != null) message.description = text;
                    message.descriptionSpecified = true;
                    continue;
                }
            }
            if (message == null) {
                MsgExceptionRsp created;
                ProtoBuf.ProtoReader.NoteObject(created = new MsgExceptionRsp(), reader);
                message = created;
            }
            reader.AppendExtensionData((ProtoBuf.IExtensible) message);
        }
        if (message == null) {
            MsgExceptionRsp created;
            ProtoBuf.ProtoReader.NoteObject(created = new MsgExceptionRsp(), reader);
            message = created;
        }
        return message;
    }
    /// <summary>
    /// page is an int written as a varint, so page 3 takes one byte after the header byte 8, while
    /// a negative page is sign-extended and takes ten bytes.
    /// </summary>
    private static void Write(MsgFollowerListReq message, ProtoWriter writer) {
        if (message.GetType() != typeof (MsgFollowerListReq)) ThrowUnexpectedSubtype(typeof (MsgFollowerListReq), message.GetType());
        if (message.pageSpecified) {
            int page = message.page;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(page, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) message, writer);
    }
    private static MsgFollowerListReq Read(MsgFollowerListReq message, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            switch (field) {
            case 1: {
                    if (message == null) {
                        MsgFollowerListReq created;
                        ProtoBuf.ProtoReader.NoteObject(created = new MsgFollowerListReq(), reader);
                        message = created;
                    }
                    // ReadInt32 decodes the varint back to int; a page 0 sent with the flag set
                    // can be told apart from an absent page only through pageSpecified.
                    int page = reader.ReadInt32();
                    message.page = page;
                    message.pageSpecified = true;
                    continue;
                }
            }
            if (message == null) {
                MsgFollowerListReq created;
                ProtoBuf.ProtoReader.NoteObject(created = new MsgFollowerListReq(), reader);
                message = created;
            }
            reader.AppendExtensionData((ProtoBuf.IExtensible) message);
        }
        if (message == null) {
            MsgFollowerListReq created;
            ProtoBuf.ProtoReader.NoteObject(created = new MsgFollowerListReq(), reader);
            message = created;
        }
        return message;
    }
    /// <summary>
    /// Each follower becomes its own field 1 record, repeated rather than packed, since message
    /// elements cannot be packed; an empty or null list writes nothing besides extension data.
    /// </summary>
    private static void Write(MsgFollowerListRsp message, ProtoWriter writer) {
        if (message.GetType() != typeof (MsgFollowerListRsp)) ThrowUnexpectedSubtype(typeof (MsgFollowerListRsp), message.GetType());
        List<FollowInfo> followers = message.followers;
        if (followers != null) {
            foreach (FollowInfo follower in followers) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                // Every element gets its own header and length frame, filled by the FollowInfo
                // overload of Write.
                SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(follower, writer);
                Write(follower, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) message, writer);
    }
    /// <summary>
    /// Reads a follower list response in which every field 1 record is one FollowInfo.
    /// </summary>
    private static MsgFollowerListRsp Read(MsgFollowerListRsp message, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            switch (field) {
            case 1: {
                    if (message == null) {
                        MsgFollowerListRsp created;
                        ProtoBuf.ProtoReader.NoteObject(created = new MsgFollowerListRsp(), reader);
                        message = created;
                    }
                    List<FollowInfo> followers = message.followers;
                    if (followers == null) {
                        followers = new List<FollowInfo>();
                    }
                    // Remembers the current field number so the inner loop can keep consuming
                    // consecutive field 1 records without returning to the outer switch.
                    int fieldNumber = reader.FieldNumber;
                    // TryReadFieldHeader consumes the next header only when it has the same field
                    // number and otherwise leaves it for the outer loop, so a sequence of fields
                    // 1, 1, 9, 1 reaches this case twice.
                    do {
                        List<FollowInfo> list = followers;
                        SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Passing null makes each element a fresh FollowInfo rather than a merge
                        // into an existing object, so three records give three separate instances.
                        FollowInfo follower = Read((FollowInfo) null, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        list.Add(follower);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                    continue;
                }
            }
            if (message == null) {
                MsgFollowerListRsp created;
                ProtoBuf.ProtoReader.NoteObject(created = new MsgFollowerListRsp(), reader);
                message = created;
            }
            reader.AppendExtensionData((ProtoBuf.IExtensible) message);
        }
        if (message == null) {
            MsgFollowerListRsp created;
            ProtoBuf.ProtoReader.NoteObject(created = new MsgFollowerListRsp(), reader);
            message = created;
        }
        return message;
    }
    /// <summary>
    /// This request has no known fields, so only extension data is written and a freshly created
    /// instance serializes to zero bytes.
    /// </summary>
    private static void Write(MsgFollowListReq message, ProtoWriter writer) {
        if (message.GetType() != typeof (MsgFollowListReq)) ThrowUnexpectedSubtype(typeof (MsgFollowListReq), message.GetType());
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) message, writer);
    }
    /// <summary>
    /// With no switch, every field is treated as unknown and stored as extension data; the header
    /// loop is still needed to consume the input up to its end.
    /// </summary>
    private static MsgFollowListReq Read(MsgFollowListReq message, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (message == null) {
                MsgFollowListReq created;
                ProtoBuf.ProtoReader.NoteObject(created = new MsgFollowListReq(), reader);
                message = created;
            }
            reader.AppendExtensionData((ProtoBuf.IExtensible) message);
        }
        if (message == null) {
            MsgFollowListReq created;
            ProtoBuf.ProtoReader.NoteObject(created = new MsgFollowListReq(), reader);
            message = created;
        }
        return message;
    }
    /// <summary>
    /// Mirrors the follower list writer for the following list, using field 1 with one framed
    /// FollowInfo per element in list order.
    /// </summary>
    private static void Write(MsgFollowListRsp message, ProtoWriter writer) {
        if (message.GetType() != typeof (MsgFollowListRsp)) ThrowUnexpectedSubtype(typeof (MsgFollowListRsp), message.GetType());
        List<FollowInfo> following = message.following;
        if (following != null) {
            foreach (FollowInfo followed in following) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(followed, writer);
                Write(followed, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) message, writer);
    }
}
