/*
 * Reads and writes several game messages in the protobuf wire format by hand, with one static Read
 * and one static Write per message type. Each Read loops over field headers, creates the message
 * when the first field arrives, sends each known field number to a typed read, and keeps unknown
 * numbers as extension data. Each Write first rejects subclasses. It then emits only the fields
 * whose "Specified" flag is set or whose reference is non-null, and it ends by appending the
 * stored extension data. Nested messages sit between balanced StartSubItem and EndSubItem calls
 * around the nested Read or Write.
 */
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using net.velmevel.proto;

public sealed partial class EvnoRia : TypeModel {
  /// <summary>
  /// Builds a player-load response from the reader, or fills the one passed in. Scalar fields
  /// overwrite what is there, and each nested message field hands its current object to the
  /// matching Read before storing the result.
  /// </summary>
  private static MsgPlayerLoadRsp Read(MsgPlayerLoadRsp value, ProtoReader reader) {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0) {
      // The object is created only when a field is actually present. NoteObject then registers it
      // with the reader before any nested read runs.
      if (value == null) {
        value = new MsgPlayerLoadRsp();
        ProtoReader.NoteObject(value, reader);
      }
      switch (field) {
        case 1: {
          string text = reader.ReadString();
          // The "Specified" flag is set even when ReadString returns null, so it records that
          // field 1 appeared on the wire rather than that a value was stored.
          if (text != null) {
            value.userId = text;
          }
          value.userIdSpecified = true;
          break;
        }
        case 2: {
          // The token from StartSubItem must go back to EndSubItem after the nested Read. Without
          // that call the reader would stay inside the nested length-prefixed block and read the
          // following fields wrongly.
          SubItemToken token = ProtoReader.StartSubItem(reader);
          MemPlayerInfo info = Read(value.info, reader);
          ProtoReader.EndSubItem(token, reader);
          // The stored member is replaced only when the nested Read returns an object. A null
          // result leaves the previous info untouched.
          if (info != null) {
            value.info = info;
          }
          break;
        }
        case 3: {
          SubItemToken token = ProtoReader.StartSubItem(reader);
          MemCurrency currency = Read(value.currency, reader);
          ProtoReader.EndSubItem(token, reader);
          if (currency != null) {
            value.currency = currency;
          }
          break;
        }
        case 4: {
          SubItemToken token = ProtoReader.StartSubItem(reader);
          MemPlayerStats stats = Read(value.stats, reader);
          ProtoReader.EndSubItem(token, reader);
          if (stats != null) {
            value.stats = stats;
          }
          break;
        }
        case 5: {
          SubItemToken token = ProtoReader.StartSubItem(reader);
          MemGolfBag golfbag = Read(value.golfbag, reader);
          ProtoReader.EndSubItem(token, reader);
          if (golfbag != null) {
            value.golfbag = golfbag;
          }
          break;
        }
        case 6: {
          SubItemToken token = ProtoReader.StartSubItem(reader);
          MemClubInventory clubInventory = Read(value.clubInventory, reader);
          ProtoReader.EndSubItem(token, reader);
          if (clubInventory != null) {
            value.clubInventory = clubInventory;
          }
          break;
        }
        case 7: {
          List<string> characters = value.characters;
          if (characters == null) {
            characters = new List<string>();
          }
          // For a repeated field, the current field number is captured here. TryReadFieldHeader
          // consumes the next header only when it carries that same number. For example, three
          // field-7 strings in a row are read in one pass, while a following field-10 header is
          // left for the outer loop.
          int repeated = reader.FieldNumber;
          do {
            characters.Add(reader.ReadString());
          } while (reader.TryReadFieldHeader(repeated));
          break;
        }
        case 8: {
          List<ChestInfo> chestList = value.chestList;
          if (chestList == null) {
            chestList = new List<ChestInfo>();
          }
          int repeated = reader.FieldNumber;
          do {
            SubItemToken token = ProtoReader.StartSubItem(reader);
            // Each element is read starting from null, so every entry is a fresh ChestInfo rather
            // than a merge into an earlier one.
            ChestInfo chest = Read((ChestInfo)null, reader);
            ProtoReader.EndSubItem(token, reader);
            chestList.Add(chest);
          } while (reader.TryReadFieldHeader(repeated));
          break;
        }
        case 9: {
          List<MemMastery> masteries = value.masteries;
          if (masteries == null) {
            masteries = new List<MemMastery>();
          }
          int repeated = reader.FieldNumber;
          do {
            SubItemToken token = ProtoReader.StartSubItem(reader);
            MemMastery mastery = Read((MemMastery)null, reader);
            ProtoReader.EndSubItem(token, reader);
            masteries.Add(mastery);
          } while (reader.TryReadFieldHeader(repeated));
          break;
        }
        case 10:
          // The flag beside each scalar marks it as received. This keeps a transmitted zero
          // distinct from a field that never arrived.
          value.serverTime = reader.ReadInt64();
          value.serverTimeSpecified = true;
          break;
        case 11:
          value.timeZoneOffset = reader.ReadInt32();
          value.timeZoneOffsetSpecified = true;
          break;
        case 12:
          value.timeZoneClientTOServer = reader.ReadInt32();
          value.timeZoneClientTOServerSpecified = true;
          break;
        case 13:
          value.gmPassTime = reader.ReadInt64();
          value.gmPassTimeSpecified = true;
          break;
        case 14:
          value.followingQuantity = reader.ReadInt32();
          value.followingQuantitySpecified = true;
          break;
        case 15:
          value.followMeQuantity = reader.ReadInt32();
          value.followMeQuantitySpecified = true;
          break;
        case 16: {
          List<string> reactions = value.reactionChatInventory;
          if (reactions == null) {
            reactions = new List<string>();
          }
          int repeated = reader.FieldNumber;
          do {
            reactions.Add(reader.ReadString());
          } while (reader.TryReadFieldHeader(repeated));
          break;
        }
        case 17: {
          // The member name skillInvenotry is used exactly as the message type declares it.
          List<MemSkill> skills = value.skillInvenotry;
          if (skills == null) {
            skills = new List<MemSkill>();
          }
          int repeated = reader.FieldNumber;
          do {
            SubItemToken token = ProtoReader.StartSubItem(reader);
            MemSkill skill = Read((MemSkill)null, reader);
            ProtoReader.EndSubItem(token, reader);
            skills.Add(skill);
          } while (reader.TryReadFieldHeader(repeated));
          break;
        }
        case 18:
          value.worldRank = reader.ReadInt32();
          value.worldRankSpecified = true;
          break;
        case 19:
          value.tutorialProgress = reader.ReadInt32();
          value.tutorialProgressSpecified = true;
          break;
        case 20: {
          SubItemToken token = ProtoReader.StartSubItem(reader);
          MemGeneralInventory generalInventory = Read(value.generalInventory, reader);
          ProtoReader.EndSubItem(token, reader);
          if (generalInventory != null) {
            value.generalInventory = generalInventory;
          }
          break;
        }
        case 21: {
          List<MemMiniGamePlay> plays = value.miniGamePlays;
          if (plays == null) {
            plays = new List<MemMiniGamePlay>();
          }
          int repeated = reader.FieldNumber;
          do {
            SubItemToken token = ProtoReader.StartSubItem(reader);
            MemMiniGamePlay play = Read((MemMiniGamePlay)null, reader);
            ProtoReader.EndSubItem(token, reader);
            plays.Add(play);
          } while (reader.TryReadFieldHeader(repeated));
          break;
        }
        case 22: {
          string text = reader.ReadString();
          if (text != null) {
            value.chatToken = text;
          }
          value.chatTokenSpecified = true;
          break;
        }
        case 23:
          value.miniGameNextChangeTime = reader.ReadInt64();
          value.miniGameNextChangeTimeSpecified = true;
          break;
        // Unknown field numbers are stored as extension data instead of being discarded, so a
        // later Write of this object can emit them again.
        default:
          reader.AppendExtensionData(value);
          break;
      }
    }
    // An input with no fields still produces a new, registered object, so this Read never returns
    // null.
    if (value == null) {
      value = new MsgPlayerLoadRsp();
      ProtoReader.NoteObject(value, reader);
    }
    return value;
  }

  /// <summary>
  /// The poll request carries no fields of its own. After the exact-type check, only its stored
  /// extension data is written.
  /// </summary>
  private static void Write(MsgPlayerMatchPollReq value, ProtoWriter writer) {
    // The type check compares exact types, so a subclass throws here instead of being written with
    // this field layout.
    if (value.GetType() != typeof(MsgPlayerMatchPollReq)) {
      TypeModel.ThrowUnexpectedSubtype(typeof(MsgPlayerMatchPollReq), value.GetType());
    }
    ProtoWriter.AppendExtensionData(value, writer);
  }

  private static MsgPlayerMatchPollReq Read(MsgPlayerMatchPollReq value, ProtoReader reader) {
    // Every header read here goes to extension data, because this message defines no field
    // numbers.
    while (reader.ReadFieldHeader() > 0) {
      if (value == null) {
        value = new MsgPlayerMatchPollReq();
        ProtoReader.NoteObject(value, reader);
      }
      reader.AppendExtensionData(value);
    }
    if (value == null) {
      value = new MsgPlayerMatchPollReq();
      ProtoReader.NoteObject(value, reader);
    }
    return value;
  }

  private static void Write(MsgPlayerMatchPollRsp value, ProtoWriter writer) {
    if (value.GetType() != typeof(MsgPlayerMatchPollRsp)) {
      TypeModel.ThrowUnexpectedSubtype(typeof(MsgPlayerMatchPollRsp), value.GetType());
    }
    // The status is written only when statusSpecified is true. A default Pending status with the
    // flag cleared therefore produces no bytes for field 1.
    if (value.statusSpecified) {
      MatchStatus status = value.status;
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      // Each enum member is mapped explicitly to its wire number: Pending to 0, Matched to 1 and
      // Failed to 2. Any other value reaches ThrowEnumException.
      switch (status) {
        case MatchStatus.Pending:
          ProtoWriter.WriteInt32(0, writer);
          break;
        case MatchStatus.Matched:
          ProtoWriter.WriteInt32(1, writer);
          break;
        case MatchStatus.Failed:
          ProtoWriter.WriteInt32(2, writer);
          break;
        default:
          ProtoWriter.ThrowEnumException(writer, status);
          break;
      }
    }
    // Nested messages are written only when non-null. Each one becomes a length-prefixed block
    // (WireType.String) framed by its own StartSubItem and EndSubItem token.
    MemPlayerInfo info = value.info;
    if (info != null) {
      ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
      SubItemToken infoToken = ProtoWriter.StartSubItem(info, writer);
      Write(info, writer);
      ProtoWriter.EndSubItem(infoToken, writer);
    }
    MemPlayerStats stats = value.stats;
    if (stats != null) {
      ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
      SubItemToken statsToken = ProtoWriter.StartSubItem(stats, writer);
      Write(stats, writer);
      ProtoWriter.EndSubItem(statsToken, writer);
    }
    ProtoWriter.AppendExtensionData(value, writer);
  }

  private static MsgPlayerMatchPollRsp Read(MsgPlayerMatchPollRsp value, ProtoReader reader) {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0) {
      if (value == null) {
        value = new MsgPlayerMatchPollRsp();
        ProtoReader.NoteObject(value, reader);
      }
      switch (field) {
        case 1: {
          int number = reader.ReadInt32();
          MatchStatus status = default(MatchStatus);
          // This is the reverse of the mapping in Write. A wire value of 3, for instance, falls to
          // the default branch and throws instead of producing an undefined MatchStatus.
          switch (number) {
            case 0:
              status = MatchStatus.Pending;
              break;
            case 1:
              status = MatchStatus.Matched;
              break;
            case 2:
              status = MatchStatus.Failed;
              break;
            default:
              reader.ThrowEnumException(typeof(MatchStatus), number);
              break;
          }
          value.status = status;
          value.statusSpecified = true;
          break;
        }
        case 2: {
          SubItemToken token = ProtoReader.StartSubItem(reader);
          MemPlayerInfo info = Read(value.info, reader);
          ProtoReader.EndSubItem(token, reader);
          if (info != null) {
            value.info = info;
          }
          break;
        }
        case 3: {
          SubItemToken token = ProtoReader.StartSubItem(reader);
          MemPlayerStats stats = Read(value.stats, reader);
          ProtoReader.EndSubItem(token, reader);
          if (stats != null) {
            value.stats = stats;
          }
          break;
        }
        default:
          reader.AppendExtensionData(value);
          break;
      }
    }
    if (value == null) {
      value = new MsgPlayerMatchPollRsp();
      ProtoReader.NoteObject(value, reader);
    }
    return value;
  }

  private static void Write(MsgPlayerPushEventNty value, ProtoWriter writer) {
    if (value.GetType() != typeof(MsgPlayerPushEventNty)) {
      TypeModel.ThrowUnexpectedSubtype(typeof(MsgPlayerPushEventNty), value.GetType());
    }
    // Each event gets its own field-1 header and sub-item frame, one per element, rather than a
    // single packed block. A null or empty list writes nothing for field 1.
    List<PushEvent> pushEvents = value.pushEvents;
    if (pushEvents != null) {
      foreach (PushEvent pushEvent in pushEvents) {
        ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem(pushEvent, writer);
        Write(pushEvent, writer);
        ProtoWriter.EndSubItem(token, writer);
      }
    }
    ProtoWriter.AppendExtensionData(value, writer);
  }

  private static MsgPlayerPushEventNty Read(MsgPlayerPushEventNty value, ProtoReader reader) {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0) {
      if (value == null) {
        value = new MsgPlayerPushEventNty();
        ProtoReader.NoteObject(value, reader);
      }
      // Field 1 is the only number this message knows. Every other header is kept as extension
      // data.
      if (field == 1) {
        List<PushEvent> pushEvents = value.pushEvents;
        if (pushEvents == null) {
          pushEvents = new List<PushEvent>();
        }
        int repeated = reader.FieldNumber;
        do {
          SubItemToken token = ProtoReader.StartSubItem(reader);
          // Each pushed event is read fresh from null and added in wire order, so the list order
          // matches the order of arrival.
          PushEvent pushEvent = Read((PushEvent)null, reader);
          ProtoReader.EndSubItem(token, reader);
          pushEvents.Add(pushEvent);
        } while (reader.TryReadFieldHeader(repeated));
      } else {
        reader.AppendExtensionData(value);
      }
    }
    if (value == null) {
      value = new MsgPlayerPushEventNty();
      ProtoReader.NoteObject(value, reader);
    }
    return value;
  }

  /// <summary>
  /// Writes the course-selection request. Each optional field is written only when its "Specified"
  /// flag is true, so a request with every flag cleared emits nothing but extension data.
  /// </summary>
  private static void Write(MsgPlayerSelectCourseReq value, ProtoWriter writer) {
    if (value.GetType() != typeof(MsgPlayerSelectCourseReq)) {
      TypeModel.ThrowUnexpectedSubtype(typeof(MsgPlayerSelectCourseReq), value.GetType());
    }
    if (value.courseIdSpecified) {
      string courseId = value.courseId;
      // courseId needs both its flag and a non-null string. With the flag set and the string null,
      // no header is written.
      if (courseId != null) {
        ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
        ProtoWriter.WriteString(courseId, writer);
      }
    }
    if (value.isPvPSpecified) {
      // Booleans use varint encoding, so each one takes a single payload byte of 0 or 1.
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
      ProtoWriter.WriteBoolean(value.isPvP, writer);
    }
    if (value.initialReqSpecified) {
      ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
      ProtoWriter.WriteBoolean(value.initialReq, writer);
    }
    if (value.finalReqSpecified) {
      ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
      ProtoWriter.WriteBoolean(value.finalReq, writer);
    }
    if (value.isLiveSpecified) {
      ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
      ProtoWriter.WriteBoolean(value.isLive, writer);
    }
    if (value.waitSecondsSpecified) {
      // waitSeconds is a float and is written as a Fixed32 field, always four payload bytes
      // whatever its value.
      ProtoWriter.WriteFieldHeader(6, WireType.Fixed32, writer);
      ProtoWriter.WriteSingle(value.waitSeconds, writer);
    }
    ProtoWriter.AppendExtensionData(value, writer);
  }

  /// <summary>
  /// Reads the course-selection request. Each known field sets its value and its "Specified" flag,
  /// so a round trip through Write keeps exactly the flags that were set.
  /// </summary>
  private static MsgPlayerSelectCourseReq Read(MsgPlayerSelectCourseReq value, ProtoReader reader) {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0) {
      if (value == null) {
        value = new MsgPlayerSelectCourseReq();
        ProtoReader.NoteObject(value, reader);
      }
      switch (field) {
        case 1: {
          // As with userId, courseIdSpecified is set even when ReadString yields null, so the flag
          // can be true while courseId keeps its earlier value.
          string text = reader.ReadString();
          if (text != null) {
            value.courseId = text;
          }
          value.courseIdSpecified = true;
          break;
        }
        case 2:
          value.isPvP = reader.ReadBoolean();
          value.isPvPSpecified = true;
          break;
        case 3:
          value.initialReq = reader.ReadBoolean();
          value.initialReqSpecified = true;
          break;
        case 4:
          value.finalReq = reader.ReadBoolean();
          value.finalReqSpecified = true;
          break;
        case 5:
          value.isLive = reader.ReadBoolean();
          value.isLiveSpecified = true;
          break;
        case 6:
          // ReadSingle reads the four-byte Fixed32 payload, which matches the wire type used for
          // field 6 in Write.
          value.waitSeconds = reader.ReadSingle();
          value.waitSecondsSpecified = true;
          break;
        default:
          reader.AppendExtensionData(value);
          break;
      }
    }
    // Empty input again yields a new default request rather than null.
    if (value == null) {
      value = new MsgPlayerSelectCourseReq();
      ProtoReader.NoteObject(value, reader);
    }
    return value;
  }
}
