#pragma warning disable CS1591
#pragma warning disable CS0612
#pragma warning disable CS3021
#pragma warning disable IDE1006

    public sealed partial class EvnoRia : ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Returns the given instance with the decoded fields written into it, or a new MessageBody
        /// when instance is null; the result is never null because every path to the return first
        /// constructs a body if none exists. The reader must be positioned at the start of this
        /// message's fields, and the loop stops when ReadFieldHeader yields zero, which
        /// protobuf-net returns at the end of the current sub-item or stream. Branches are tried in
        /// ascending field order, so a header for field 11002 is compared against all 114 earlier
        /// numbers before it matches.
        /// </summary>
        private static net.velmevel.proto.MessageBody Read(net.velmevel.proto.MessageBody instance, ProtoBuf.ProtoReader source)
        {
            // Holds the number from the most recent header; the wire type read with it stays
            // inside the reader and is never tested in this method, so a branch is chosen on the
            // number alone.
            int fieldNumber;
            // A zero or negative result ends decoding; for an empty payload the loop body never
            // runs and control goes straight to the final null check, which supplies a default
            // MessageBody.
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {

                // Field 99 carries playerPushEventNty. For a length-delimited entry the key is 99
                // * 8 + 2 = 794, written as the two varint bytes 0x9A 0x06 (794 & 0x7F = 26, plus
                // the continuation bit gives 0x9A; 794 >> 7 = 6), which ReadFieldHeader turns back
                // into 99.
                if (fieldNumber == 99)
                {
                    // Creation waits until a field actually arrives, so a caller-supplied instance
                    // is filled in place and only a null caller gets a new object; the same guard
                    // is repeated in every branch because any field number may be the first one in
                    // the stream.
                    if ((object)(instance) == null)
                    {
                        global::net.velmevel.proto.MessageBody newInstance = new net.velmevel.proto.MessageBody();
                        // NoteObject registers the new body with the reader, which protobuf-net
                        // uses for its object-tracking features; doing it here, before any child
                        // is read, keeps the registration parent-first.
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }

                    // The member's current value is captured before reading so the nested overload
                    // receives whatever is already stored, rather than always starting from a new
                    // object.
                    var subValue_p1 = instance.playerPushEventNty;
                    // StartSubItem reads the length prefix and narrows the reader to that many
                    // bytes, so the nested Read sees only this sub-message and its own
                    // ReadFieldHeader loop ends at the sub-message boundary instead of consuming
                    // the sibling fields that follow.
                    ProtoBuf.SubItemToken token_p2 = ProtoBuf.ProtoReader.StartSubItem(source);
                    // Overload resolution on the MsgPlayerPushEventNty argument picks that type's
                    // reader in EvnoRia; recursion through such overloads is how messages nested
                    // to any depth are decoded.
                    global::net.velmevel.proto.MsgPlayerPushEventNty newValue_p3 = Read(subValue_p1, source);
                    // EndSubItem restores the outer limit and checks that the sub-message was
                    // consumed exactly; without it the reader would stay bounded to the inner
                    // message and the outer loop would see an early end.
                    global::ProtoBuf.ProtoReader.EndSubItem(token_p2, source);
                    global::net.velmevel.proto.MsgPlayerPushEventNty finalValue_p4 = newValue_p3;
                    // A null result leaves the previously stored playerPushEventNty untouched, so
                    // the nested reader can never clear an existing value by returning nothing;
                    // the (object) cast compares references and bypasses any equality operator a
                    // message type might declare.
                    if ((object)finalValue_p4 != null)
                    {
                        instance.playerPushEventNty = finalValue_p4;
                    }
                    // Skips the remaining tests and the unknown-field step at the bottom of the
                    // loop; without it control would fall through to AppendExtensionData for a
                    // field whose bytes have already been consumed.
                    continue;
                }

                // Field 100, key 802 when length-delimited, fills playerLoadReq from a
                // MsgPlayerLoadReq sub-message. Fields may arrive in any order: each loop pass
                // dispatches only on the current number, so field 100 before or after field 99
                // produces the same members.
                if (fieldNumber == 100)
                {
                    if ((object)(instance) == null)
                    {
                        global::net.velmevel.proto.MessageBody newInstance = new net.velmevel.proto.MessageBody();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }

                    var subValue_p5 = instance.playerLoadReq;
                    ProtoBuf.SubItemToken token_p6 = ProtoBuf.ProtoReader.StartSubItem(source);
                    global::net.velmevel.proto.MsgPlayerLoadReq newValue_p7 = Read(subValue_p5, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token_p6, source);
                    global::net.velmevel.proto.MsgPlayerLoadReq finalValue_p8 = newValue_p7;
                    if ((object)finalValue_p8 != null)
                    {
                        instance.playerLoadReq = finalValue_p8;
                    }
                    continue;
                }

                // Field 101 (key 810) stores a MsgPlayerLoadRsp in playerLoadRsp. Nothing here
                // clears other members, so a body that carries both 100 and 101 ends with
                // playerLoadReq and playerLoadRsp both set; this reader enforces no one-of rule
                // between its members.
                if (fieldNumber == 101)
                {
                    if ((object)(instance) == null)
                    {
                        global::net.velmevel.proto.MessageBody newInstance = new net.velmevel.proto.MessageBody();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }

                    var subValue_p9 = instance.playerLoadRsp;
                    ProtoBuf.SubItemToken token_p10 = ProtoBuf.ProtoReader.StartSubItem(source);
                    global::net.velmevel.proto.MsgPlayerLoadRsp newValue_p11 = Read(subValue_p9, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token_p10, source);
                    global::net.velmevel.proto.MsgPlayerLoadRsp finalValue_p12 = newValue_p11;
                    if ((object)finalValue_p12 != null)
                    {
                        instance.playerLoadRsp = finalValue_p12;
                    }
                    continue;
                }

                // Field 102, key 818, targets playerSetNameReq of type MsgPlayerSetNameReq. When
                // 102 appears twice, the second pass hands the object stored by the first pass
                // back to the overload and then stores whatever that call returns, provided it is
                // non-null.
                if (fieldNumber == 102)
                {
                    if ((object)(instance) == null)
                    {
                        global::net.velmevel.proto.MessageBody newInstance = new net.velmevel.proto.MessageBody();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }

                    var subValue_p13 = instance.playerSetNameReq;
                    ProtoBuf.SubItemToken token_p14 = ProtoBuf.ProtoReader.StartSubItem(source);
                    global::net.velmevel.proto.MsgPlayerSetNameReq newValue_p15 = Read(subValue_p13, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token_p14, source);
                    global::net.velmevel.proto.MsgPlayerSetNameReq finalValue_p16 = newValue_p15;
                    if ((object)finalValue_p16 != null)
                    {
                        instance.playerSetNameReq = finalValue_p16;
                    }
                    continue;
                }

                // Field 103 (key 826) decodes MsgPlayerSetNameRsp into playerSetNameRsp. As in
                // every branch, the body is created here only if no earlier field has already
                // created it and the caller did not pass one in.
                if (fieldNumber == 103)
                {
                    if ((object)(instance) == null)
                    {
                        global::net.velmevel.proto.MessageBody newInstance = new net.velmevel.proto.MessageBody();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }

                    var subValue_p17 = instance.playerSetNameRsp;
                    ProtoBuf.SubItemToken token_p18 = ProtoBuf.ProtoReader.StartSubItem(source);
                    global::net.velmevel.proto.MsgPlayerSetNameRsp newValue_p19 = Read(subValue_p17, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token_p18, source);
                    global::net.velmevel.proto.MsgPlayerSetNameRsp finalValue_p20 = newValue_p19;
                    if ((object)finalValue_p20 != null)
                    {
                        instance.playerSetNameRsp = finalValue_p20;
                    }
                    continue;
                }

                // Field 104, key 834 = 104 * 8 + 2, goes to playerAvailableCoursesReq through the
                // MsgPlayerAvailableCoursesReq reader; the key still fits in two varint bytes, as
                // every key from 128 up to 16383 does.
                if (fieldNumber == 104)
                {
                    if ((object)(instance) == null)
                    {
                        global::net.velmevel.proto.MessageBody newInstance = new net.velmevel.proto.MessageBody();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }

                    var subValue_p21 = instance.playerAvailableCoursesReq;
                    ProtoBuf.SubItemToken token_p22 = ProtoBuf.ProtoReader.StartSubItem(source);
                    global::net.velmevel.proto.MsgPlayerAvailableCoursesReq newValue_p23 = Read(subValue_p21, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token_p22, source);
                    global::net.velmevel.proto.MsgPlayerAvailableCoursesReq finalValue_p24 = newValue_p23;
                    if ((object)finalValue_p24 != null)
                    {
                        instance.playerAvailableCoursesReq = finalValue_p24;
                    }
                    continue;
                }

                // Field 105 (key 842) fills playerAvailableCoursesRsp. A zero-length sub-message
                // is legal: StartSubItem sets an empty bound, the nested header loop ends at once,
                // and the member receives whatever the overload returns for a message with no
                // fields, if that is non-null.
                if (fieldNumber == 105)
                {
                    if ((object)(instance) == null)
                    {
                        global::net.velmevel.proto.MessageBody newInstance = new net.velmevel.proto.MessageBody();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }

                    var subValue_p25 = instance.playerAvailableCoursesRsp;
                    ProtoBuf.SubItemToken token_p26 = ProtoBuf.ProtoReader.StartSubItem(source);
                    global::net.velmevel.proto.MsgPlayerAvailableCoursesRsp newValue_p27 = Read(subValue_p25, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token_p26, source);
                    global::net.velmevel.proto.MsgPlayerAvailableCoursesRsp finalValue_p28 = newValue_p27;
                    if ((object)finalValue_p28 != null)
                    {
                        instance.playerAvailableCoursesRsp = finalValue_p28;
                    }
                    continue;
                }

                // Field 106 (key 850) maps to playerSelectCourseReq. The finalValue local is a
                // plain copy of newValue, so the null test below works directly on the overload's
                // return value.
                if (fieldNumber == 106)
                {
                    if ((object)(instance) == null)
                    {
                        global::net.velmevel.proto.MessageBody newInstance = new net.velmevel.proto.MessageBody();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }

                    var subValue_p29 = instance.playerSelectCourseReq;
                    ProtoBuf.SubItemToken token_p30 = ProtoBuf.ProtoReader.StartSubItem(source);
                    global::net.velmevel.proto.MsgPlayerSelectCourseReq newValue_p31 = Read(subValue_p29, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token_p30, source);
                    global::net.velmevel.proto.MsgPlayerSelectCourseReq finalValue_p32 = newValue_p31;
                    if ((object)finalValue_p32 != null)
                    {
                        instance.playerSelectCourseReq = finalValue_p32;
                    }
                    continue;
                }

                // Field 107, key 858, decodes MsgPlayerSelectCourseRsp into playerSelectCourseRsp;
                // the token returned by StartSubItem must be the one passed to the matching
                // EndSubItem, which is why each branch keeps its own token local.
                if (fieldNumber == 107)
                {
                    if ((object)(instance) == null)
                    {
                        global::net.velmevel.proto.MessageBody newInstance = new net.velmevel.proto.MessageBody();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }

                    var subValue_p33 = instance.playerSelectCourseRsp;
                    ProtoBuf.SubItemToken token_p34 = ProtoBuf.ProtoReader.StartSubItem(source);
                    global::net.velmevel.proto.MsgPlayerSelectCourseRsp newValue_p35 = Read(subValue_p33, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token_p34, source);
                    global::net.velmevel.proto.MsgPlayerSelectCourseRsp finalValue_p36 = newValue_p35;
                    if ((object)finalValue_p36 != null)
                    {
                        instance.playerSelectCourseRsp = finalValue_p36;
                    }
                    continue;
                }

                // Field 108 (key 866) fills playerMatchPollReq from MsgPlayerMatchPollReq. If the
                // nested data is cut short, the reader's exception propagates out of this method
                // uncaught, and a caller-supplied instance may already hold the members decoded
                // before the failure.
                if (fieldNumber == 108)
                {
                    if ((object)(instance) == null)
                    {
                        global::net.velmevel.proto.MessageBody newInstance = new net.velmevel.proto.MessageBody();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }

                    var subValue_p37 = instance.playerMatchPollReq;
                    ProtoBuf.SubItemToken token_p38 = ProtoBuf.ProtoReader.StartSubItem(source);
                    global::net.velmevel.proto.MsgPlayerMatchPollReq newValue_p39 = Read(subValue_p37, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token_p38, source);
                    global::net.velmevel.proto.MsgPlayerMatchPollReq finalValue_p40 = newValue_p39;
                    if ((object)finalValue_p40 != null)
                    {
                        instance.playerMatchPollReq = finalValue_p40;
                    }
                    continue;
                }

                // Field 109 (key 874) reads MsgPlayerMatchPollRsp into playerMatchPollRsp. Because
                // the tests run top to bottom, this branch is reached only after the ten
                // comparisons for 99 through 108 have failed.
                if (fieldNumber == 109)
                {
                    if ((object)(instance) == null)
                    {
                        global::net.velmevel.proto.MessageBody newInstance = new net.velmevel.proto.MessageBody();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }

                    var subValue_p41 = instance.playerMatchPollRsp;
                    ProtoBuf.SubItemToken token_p42 = ProtoBuf.ProtoReader.StartSubItem(source);
                    global::net.velmevel.proto.MsgPlayerMatchPollRsp newValue_p43 = Read(subValue_p41, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token_p42, source);
                    global::net.velmevel.proto.MsgPlayerMatchPollRsp finalValue_p44 = newValue_p43;
                    if ((object)finalValue_p44 != null)
                    {
                        instance.playerMatchPollRsp = finalValue_p44;
                    }
                    continue;
                }

                // Field 110, key 882, fills playerGolfRewardsReq. The member read happens before
                // StartSubItem and touches no stream bytes, so swapping those two lines would not
                // change what is decoded.
                if (fieldNumber == 110)
                {
                    if ((object)(instance) == null)
                    {
                        global::net.velmevel.proto.MessageBody newInstance = new net.velmevel.proto.MessageBody();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }

                    var subValue_p45 = instance.playerGolfRewardsReq;
                    ProtoBuf.SubItemToken token_p46 = ProtoBuf.ProtoReader.StartSubItem(source);
                    global::net.velmevel.proto.MsgPlayerGolfRewardsReq newValue_p47 = Read(subValue_p45, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token_p46, source);
                    global::net.velmevel.proto.MsgPlayerGolfRewardsReq finalValue_p48 = newValue_p47;
                    if ((object)finalValue_p48 != null)
                    {
                        instance.playerGolfRewardsReq = finalValue_p48;
                    }
                    continue;
                }

                // Field 111 (key 890) decodes MsgPlayerGolfRewardsRsp into playerGolfRewardsRsp;
                // like every branch, it writes exactly one member and no other state, so the cost
                // of a field is just its own sub-message.
                if (fieldNumber == 111)
                {
                    if ((object)(instance) == null)
                    {
                        global::net.velmevel.proto.MessageBody newInstance = new net.velmevel.proto.MessageBody();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }

                    var subValue_p49 = instance.playerGolfRewardsRsp;
                    ProtoBuf.SubItemToken token_p50 = ProtoBuf.ProtoReader.StartSubItem(source);
                    global::net.velmevel.proto.MsgPlayerGolfRewardsRsp newValue_p51 = Read(subValue_p49, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token_p50, source);
                    global::net.velmevel.proto.MsgPlayerGolfRewardsRsp finalValue_p52 = newValue_p51;
                    if ((object)finalValue_p52 != null)
                    {
                        instance.playerGolfRewardsRsp = finalValue_p52;
                    }
                    continue;
                }

                // Field 112, key 898, stores MsgPlayerSelectWatchChannelReq in
                // playerSelectWatchChannelReq; the branch assumes the field holds a nested
                // message, and a scalar wire type sent under this number is rejected by
                // StartSubItem rather than by this test.
                if (fieldNumber == 112)
                {
                    if ((object)(instance) == null)
                    {
                        global::net.velmevel.proto.MessageBody newInstance = new net.velmevel.proto.MessageBody();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }

                    var subValue_p53 = instance.playerSelectWatchChannelReq;
                    ProtoBuf.SubItemToken token_p54 = ProtoBuf.ProtoReader.StartSubItem(source);
                    global::net.velmevel.proto.MsgPlayerSelectWatchChannelReq newValue_p55 = Read(subValue_p53, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token_p54, source);
                    global::net.velmevel.proto.MsgPlayerSelectWatchChannelReq finalValue_p56 = newValue_p55;
                    if ((object)finalValue_p56 != null)
                    {
                        instance.playerSelectWatchChannelReq = finalValue_p56;
                    }
                    continue;
                }

                // Field 113 (key 906) fills playerSelectWatchChannelRsp. The new body is
                // registered only once per decode: after the first branch creates it, instance is
                // non-null and every later guard is skipped.
                if (fieldNumber == 113)
                {
                    if ((object)(instance) == null)
                    {
                        global::net.velmevel.proto.MessageBody newInstance = new net.velmevel.proto.MessageBody();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }

                    var subValue_p57 = instance.playerSelectWatchChannelRsp;
                    ProtoBuf.SubItemToken token_p58 = ProtoBuf.ProtoReader.StartSubItem(source);
                    global::net.velmevel.proto.MsgPlayerSelectWatchChannelRsp newValue_p59 = Read(subValue_p57, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token_p58, source);
                    global::net.velmevel.proto.MsgPlayerSelectWatchChannelRsp finalValue_p60 = newValue_p59;
                    if ((object)finalValue_p60 != null)
                    {
                        instance.playerSelectWatchChannelRsp = finalValue_p60;
                    }
                    continue;
                }

                // Field 114, key 914, reads MsgPlayerGetPlayerReq into playerGetPlayerReq; the
                // returned object, not the one passed in, is what gets stored, so an overload that
                // builds a fresh object replaces the old member.
                if (fieldNumber == 114)
                {
                    if ((object)(instance) == null)
                    {
                        global::net.velmevel.proto.MessageBody newInstance = new net.velmevel.proto.MessageBody();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }

                    var subValue_p61 = instance.playerGetPlayerReq;
                    ProtoBuf.SubItemToken token_p62 = ProtoBuf.ProtoReader.StartSubItem(source);
                    global::net.velmevel.proto.MsgPlayerGetPlayerReq newValue_p63 = Read(subValue_p61, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token_p62, source);
                    global::net.velmevel.proto.MsgPlayerGetPlayerReq finalValue_p64 = newValue_p63;
                    if ((object)finalValue_p64 != null)
                    {
                        instance.playerGetPlayerReq = finalValue_p64;
                    }
                    continue;
                }

                // Field 115 (key 922) decodes playerGetPlayerRsp. If this branch did not exist,
                // the same bytes would instead reach the fallback at the bottom of the loop and be
                // kept as extension data.
                if (fieldNumber == 115)
                {
                    if ((object)(instance) == null)
                    {
                        global::net.velmevel.proto.MessageBody newInstance = new net.velmevel.proto.MessageBody();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }

                    var subValue_p65 = instance.playerGetPlayerRsp;
                    ProtoBuf.SubItemToken token_p66 = ProtoBuf.ProtoReader.StartSubItem(source);
                    global::net.velmevel.proto.MsgPlayerGetPlayerRsp newValue_p67 = Read(subValue_p65, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token_p66, source);
                    global::net.velmevel.proto.MsgPlayerGetPlayerRsp finalValue_p68 = newValue_p67;
                    if ((object)finalValue_p68 != null)
                    {
                        instance.playerGetPlayerRsp = finalValue_p68;
                    }
                    continue;
                }

                // Field 116, key 930, goes to playerSetMessageReq through the
                // MsgPlayerSetMessageReq reader; its sub-message bytes are read once, in this
                // pass, and the reader never returns to them.
                if (fieldNumber == 116)
                {
                    if ((object)(instance) == null)
                    {
                        global::net.velmevel.proto.MessageBody newInstance = new net.velmevel.proto.MessageBody();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }

                    var subValue_p69 = instance.playerSetMessageReq;
                    ProtoBuf.SubItemToken token_p70 = ProtoBuf.ProtoReader.StartSubItem(source);
                    global::net.velmevel.proto.MsgPlayerSetMessageReq newValue_p71 = Read(subValue_p69, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token_p70, source);
                    global::net.velmevel.proto.MsgPlayerSetMessageReq finalValue_p72 = newValue_p71;
                    if ((object)finalValue_p72 != null)
                    {
                        instance.playerSetMessageReq = finalValue_p72;
                    }
                    continue;
                }

                // Field 117 (key 938) fills playerSetMessageRsp. Because the branch ends in
                // continue, the next pass reads a header right after EndSubItem has returned the
                // reader to the outer message's limit.
                if (fieldNumber == 117)
                {
                    if ((object)(instance) == null)
                    {
                        global::net.velmevel.proto.MessageBody newInstance = new net.velmevel.proto.MessageBody();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }

                    var subValue_p73 = instance.playerSetMessageRsp;
                    ProtoBuf.SubItemToken token_p74 = ProtoBuf.ProtoReader.StartSubItem(source);
                    global::net.velmevel.proto.MsgPlayerSetMessageRsp newValue_p75 = Read(subValue_p73, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token_p74, source);
                    global::net.velmevel.proto.MsgPlayerSetMessageRsp finalValue_p76 = newValue_p75;
                    if ((object)finalValue_p76 != null)
                    {
                        instance.playerSetMessageRsp = finalValue_p76;
                    }
                    continue;
                }

                // Field 118, key 946, maps to playerSoftCurrencyReq of type
                // MsgPlayerSoftCurrencyReq; a body holding only this field still comes back as a
                // whole MessageBody, with every other member as the constructor or the caller left
                // it.
                if (fieldNumber == 118)
                {
                    if ((object)(instance) == null)
                    {
                        global::net.velmevel.proto.MessageBody newInstance = new net.velmevel.proto.MessageBody();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }

                    var subValue_p77 = instance.playerSoftCurrencyReq;
                    ProtoBuf.SubItemToken token_p78 = ProtoBuf.ProtoReader.StartSubItem(source);
                    global::net.velmevel.proto.MsgPlayerSoftCurrencyReq newValue_p79 = Read(subValue_p77, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token_p78, source);
                    global::net.velmevel.proto.MsgPlayerSoftCurrencyReq finalValue_p80 = newValue_p79;
                    if ((object)finalValue_p80 != null)
                    {
                        instance.playerSoftCurrencyReq = finalValue_p80;
                    }
                    continue;
                }

                // Field 119 (key 954) decodes MsgPlayerSoftCurrencyRsp into playerSoftCurrencyRsp;
                // each member is written only in its own branch, so the member-to-number mapping
                // can be read off these tests one to one.
                if (fieldNumber == 119)
                {
                    if ((object)(instance) == null)
                    {
                        global::net.velmevel.proto.MessageBody newInstance = new net.velmevel.proto.MessageBody();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }

                    var subValue_p81 = instance.playerSoftCurrencyRsp;
                    ProtoBuf.SubItemToken token_p82 = ProtoBuf.ProtoReader.StartSubItem(source);
                    global::net.velmevel.proto.MsgPlayerSoftCurrencyRsp newValue_p83 = Read(subValue_p81, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token_p82, source);
                    global::net.velmevel.proto.MsgPlayerSoftCurrencyRsp finalValue_p84 = newValue_p83;
                    if ((object)finalValue_p84 != null)
                    {
                        instance.playerSoftCurrencyRsp = finalValue_p84;
                    }
                    continue;
                }

                // Field 120, key 962, fills playerSetAvatarReq from MsgPlayerSetAvatarReq; its
                // neighbour 121 pairs the response with a differently cased member name.
                if (fieldNumber == 120)
                {
                    if ((object)(instance) == null)
                    {
                        global::net.velmevel.proto.MessageBody newInstance = new net.velmevel.proto.MessageBody();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }

                    var subValue_p85 = instance.playerSetAvatarReq;
                    ProtoBuf.SubItemToken token_p86 = ProtoBuf.ProtoReader.StartSubItem(source);
                    global::net.velmevel.proto.MsgPlayerSetAvatarReq newValue_p87 = Read(subValue_p85, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token_p86, source);
                    global::net.velmevel.proto.MsgPlayerSetAvatarReq finalValue_p88 = newValue_p87;
                    if ((object)finalValue_p88 != null)
                    {
                        instance.playerSetAvatarReq = finalValue_p88;
                    }
                    continue;
                }

                // Field 121 (key 970) ends the run of consecutive numbers 99 to 121; its member is
                // spelled playerSetAvatarRSP while its type is MsgPlayerSetAvatarRsp, so a search
                // for the member must use that exact casing.
                if (fieldNumber == 121)
                {
                    if ((object)(instance) == null)
                    {
                        global::net.velmevel.proto.MessageBody newInstance = new net.velmevel.proto.MessageBody();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }

                    var subValue_p89 = instance.playerSetAvatarRSP;
                    ProtoBuf.SubItemToken token_p90 = ProtoBuf.ProtoReader.StartSubItem(source);
                    global::net.velmevel.proto.MsgPlayerSetAvatarRsp newValue_p91 = Read(subValue_p89, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token_p90, source);
                    global::net.velmevel.proto.MsgPlayerSetAvatarRsp finalValue_p92 = newValue_p91;
                    if ((object)finalValue_p92 != null)
                    {
                        instance.playerSetAvatarRSP = finalValue_p92;
                    }
                    continue;
                }

                // Field 150, key 1202, carries gameDataUpdateNty. Numbers 122 to 149 have no
                // branch, so any of them reaches the extension-data fallback instead of causing an
                // error.
                if (fieldNumber == 150)
                {
                    if ((object)(instance) == null)
                    {
                        global::net.velmevel.proto.MessageBody newInstance = new net.velmevel.proto.MessageBody();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }

                    var subValue_p93 = instance.gameDataUpdateNty;
                    ProtoBuf.SubItemToken token_p94 = ProtoBuf.ProtoReader.StartSubItem(source);
                    global::net.velmevel.proto.MsgGameDataUpdateNty newValue_p95 = Read(subValue_p93, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token_p94, source);
                    global::net.velmevel.proto.MsgGameDataUpdateNty finalValue_p96 = newValue_p95;
                    if ((object)finalValue_p96 != null)
                    {
                        instance.gameDataUpdateNty = finalValue_p96;
                    }
                    continue;
                }

                // Field 160 (key 1282) reads MsgBiLog into biLog; numbers 151 to 159 are likewise
                // unassigned here and would be kept as extension data.
                if (fieldNumber == 160)
                {
                    if ((object)(instance) == null)
                    {
                        global::net.velmevel.proto.MessageBody newInstance = new net.velmevel.proto.MessageBody();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }

                    var subValue_p97 = instance.biLog;
                    ProtoBuf.SubItemToken token_p98 = ProtoBuf.ProtoReader.StartSubItem(source);
                    global::net.velmevel.proto.MsgBiLog newValue_p99 = Read(subValue_p97, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token_p98, source);
                    global::net.velmevel.proto.MsgBiLog finalValue_p100 = newValue_p99;
                    if ((object)finalValue_p100 != null)
                    {
                        instance.biLog = finalValue_p100;
                    }
                    continue;
                }

                // Field 201, key 1610, opens the store range 201 to 206 by filling storeUpdateReq;
                // numbers 161 to 200 fall through to the fallback.
                if (fieldNumber == 201)
                {
                    if ((object)(instance) == null)
                    {
                        global::net.velmevel.proto.MessageBody newInstance = new net.velmevel.proto.MessageBody();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }

                    var subValue_p101 = instance.storeUpdateReq;
                    ProtoBuf.SubItemToken token_p102 = ProtoBuf.ProtoReader.StartSubItem(source);
                    global::net.velmevel.proto.MsgStoreUpdateReq newValue_p103 = Read(subValue_p101, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token_p102, source);
                    global::net.velmevel.proto.MsgStoreUpdateReq finalValue_p104 = newValue_p103;
                    if ((object)finalValue_p104 != null)
                    {
                        instance.storeUpdateReq = finalValue_p104;
                    }
                    continue;
                }

                // Field 202 (key 1618) decodes MsgStoreUpdateRsp into storeUpdateRsp. Repeated 202
                // entries each end with an assignment, so the member ends as the non-null result
                // from the last one.
                if (fieldNumber == 202)
                {
                    if ((object)(instance) == null)
                    {
                        global::net.velmevel.proto.MessageBody newInstance = new net.velmevel.proto.MessageBody();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }

                    var subValue_p105 = instance.storeUpdateRsp;
                    ProtoBuf.SubItemToken token_p106 = ProtoBuf.ProtoReader.StartSubItem(source);
                    global::net.velmevel.proto.MsgStoreUpdateRsp newValue_p107 = Read(subValue_p105, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token_p106, source);
                    global::net.velmevel.proto.MsgStoreUpdateRsp finalValue_p108 = newValue_p107;
                    if ((object)finalValue_p108 != null)
                    {
                        instance.storeUpdateRsp = finalValue_p108;
                    }
                    continue;
                }

                // Field 203, key 1626, fills storeBuyReq; the bound opened here nests inside
                // whatever bound this method itself runs under, so the limits form a stack that
                // each EndSubItem pops in reverse order.
                if (fieldNumber == 203)
                {
                    if ((object)(instance) == null)
                    {
                        global::net.velmevel.proto.MessageBody newInstance = new net.velmevel.proto.MessageBody();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }

                    var subValue_p109 = instance.storeBuyReq;
                    ProtoBuf.SubItemToken token_p110 = ProtoBuf.ProtoReader.StartSubItem(source);
                    global::net.velmevel.proto.MsgStoreBuyReq newValue_p111 = Read(subValue_p109, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token_p110, source);
                    global::net.velmevel.proto.MsgStoreBuyReq finalValue_p112 = newValue_p111;
                    if ((object)finalValue_p112 != null)
                    {
                        instance.storeBuyReq = finalValue_p112;
                    }
                    continue;
                }

                // Field 204 (key 1634) stores a MsgStoreBuyRsp in storeBuyRsp; the branch writes
                // nothing else, so decoding it cannot disturb storeBuyReq or any other member.
                if (fieldNumber == 204)
                {
                    if ((object)(instance) == null)
                    {
                        global::net.velmevel.proto.MessageBody newInstance = new net.velmevel.proto.MessageBody();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }

                    var subValue_p113 = instance.storeBuyRsp;
                    ProtoBuf.SubItemToken token_p114 = ProtoBuf.ProtoReader.StartSubItem(source);
                    global::net.velmevel.proto.MsgStoreBuyRsp newValue_p115 = Read(subValue_p113, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token_p114, source);
                    global::net.velmevel.proto.MsgStoreBuyRsp finalValue_p116 = newValue_p115;
                    if ((object)finalValue_p116 != null)
                    {
                        instance.storeBuyRsp = finalValue_p116;
                    }
                    continue;
                }

                // Field 205, key 1642, maps to storeEquipReq of type MsgStoreEquipReq; the
                // sub-message is fully consumed before the assignment, so the member is never set
                // to an object whose read is still in progress.
                if (fieldNumber == 205)
                {
                    if ((object)(instance) == null)
                    {
                        global::net.velmevel.proto.MessageBody newInstance = new net.velmevel.proto.MessageBody();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }

                    var subValue_p117 = instance.storeEquipReq;
                    ProtoBuf.SubItemToken token_p118 = ProtoBuf.ProtoReader.StartSubItem(source);
                    global::net.velmevel.proto.MsgStoreEquipReq newValue_p119 = Read(subValue_p117, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token_p118, source);
                    global::net.velmevel.proto.MsgStoreEquipReq finalValue_p120 = newValue_p119;
                    if ((object)finalValue_p120 != null)
                    {
                        instance.storeEquipReq = finalValue_p120;
                    }
                    continue;
                }

                // Field 206 (key 1650) fills storeEquipRsp and closes the store range; numbers 207
                // to 299 have no branch.
                if (fieldNumber == 206)
                {
                    if ((object)(instance) == null)
                    {
                        global::net.velmevel.proto.MessageBody newInstance = new net.velmevel.proto.MessageBody();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }

                    var subValue_p121 = instance.storeEquipRsp;
                    ProtoBuf.SubItemToken token_p122 = ProtoBuf.ProtoReader.StartSubItem(source);
                    global::net.velmevel.proto.MsgStoreEquipRsp newValue_p123 = Read(subValue_p121, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token_p122, source);
                    global::net.velmevel.proto.MsgStoreEquipRsp finalValue_p124 = newValue_p123;
                    if ((object)finalValue_p124 != null)
                    {
                        instance.storeEquipRsp = finalValue_p124;
                    }
                    continue;
                }

                // Field 300, key 2402 (the varint bytes 0xE2 0x12, since 2402 & 0x7F = 98 and 2402
                // >> 7 = 18), starts the session range by filling sessionCreateServerReq.
                if (fieldNumber == 300)
                {
                    if ((object)(instance) == null)
                    {
                        global::net.velmevel.proto.MessageBody newInstance = new net.velmevel.proto.MessageBody();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }

                    var subValue_p125 = instance.sessionCreateServerReq;
                    ProtoBuf.SubItemToken token_p126 = ProtoBuf.ProtoReader.StartSubItem(source);
                    global::net.velmevel.proto.MsgSessionCreateServerReq newValue_p127 = Read(subValue_p125, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token_p126, source);
                    global::net.velmevel.proto.MsgSessionCreateServerReq finalValue_p128 = newValue_p127;
                    if ((object)finalValue_p128 != null)
                    {
                        instance.sessionCreateServerReq = finalValue_p128;
                    }
                    continue;
                }

                // Field 301 (key 2410) reads sessionCreateServerRsp; when this is the first field
                // seen, the body is created here, and the member read below then sees whatever the
                // MessageBody constructor left in it.
                if (fieldNumber == 301)
                {
                    if ((object)(instance) == null)
                    {
                        global::net.velmevel.proto.MessageBody newInstance = new net.velmevel.proto.MessageBody();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }

                    var subValue_p129 = instance.sessionCreateServerRsp;
                    ProtoBuf.SubItemToken token_p130 = ProtoBuf.ProtoReader.StartSubItem(source);
                    global::net.velmevel.proto.MsgSessionCreateServerRsp newValue_p131 = Read(subValue_p129, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token_p130, source);
                    global::net.velmevel.proto.MsgSessionCreateServerRsp finalValue_p132 = newValue_p131;
                    if ((object)finalValue_p132 != null)
                    {
                        instance.sessionCreateServerRsp = finalValue_p132;
                    }
                    continue;
                }

                // Field 302, key 2418, fills sessionQueryServerReq from MsgSessionQueryServerReq;
                // the reader tracks how many bytes remain in each bound, so the branch needs no
                // length arithmetic of its own.
                if (fieldNumber == 302)
                {
                    if ((object)(instance) == null)
                    {
                        global::net.velmevel.proto.MessageBody newInstance = new net.velmevel.proto.MessageBody();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }

                    var subValue_p133 = instance.sessionQueryServerReq;
                    ProtoBuf.SubItemToken token_p134 = ProtoBuf.ProtoReader.StartSubItem(source);
                    global::net.velmevel.proto.MsgSessionQueryServerReq newValue_p135 = Read(subValue_p133, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token_p134, source);
                    global::net.velmevel.proto.MsgSessionQueryServerReq finalValue_p136 = newValue_p135;
                    if ((object)finalValue_p136 != null)
                    {
                        instance.sessionQueryServerReq = finalValue_p136;
                    }
                    continue;
                }

                // Field 303 (key 2426) stores the MsgSessionQueryServerRsp result in
                // sessionQueryServerRsp, and only when that result is non-null.
                if (fieldNumber == 303)
                {
                    if ((object)(instance) == null)
                    {
                        global::net.velmevel.proto.MessageBody newInstance = new net.velmevel.proto.MessageBody();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }

                    var subValue_p137 = instance.sessionQueryServerRsp;
                    ProtoBuf.SubItemToken token_p138 = ProtoBuf.ProtoReader.StartSubItem(source);
                    global::net.velmevel.proto.MsgSessionQueryServerRsp newValue_p139 = Read(subValue_p137, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token_p138, source);
                    global::net.velmevel.proto.MsgSessionQueryServerRsp finalValue_p140 = newValue_p139;
                    if ((object)finalValue_p140 != null)
                    {
                        instance.sessionQueryServerRsp = finalValue_p140;
                    }
                    continue;
                }

                // Field 304, key 2434, decodes sessionCreatePlayerReq; changing this member's type
                // means changing the local declarations and the overload they resolve to, since
                // all three name the type.
                if (fieldNumber == 304)
                {
                    if ((object)(instance) == null)
                    {
                        global::net.velmevel.proto.MessageBody newInstance = new net.velmevel.proto.MessageBody();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }

                    var subValue_p141 = instance.sessionCreatePlayerReq;
                    ProtoBuf.SubItemToken token_p142 = ProtoBuf.ProtoReader.StartSubItem(source);
                    global::net.velmevel.proto.MsgSessionCreatePlayerReq newValue_p143 = Read(subValue_p141, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token_p142, source);
                    global::net.velmevel.proto.MsgSessionCreatePlayerReq finalValue_p144 = newValue_p143;
                    if ((object)finalValue_p144 != null)
                    {
                        instance.sessionCreatePlayerReq = finalValue_p144;
                    }
                    continue;
                }

                // Field 305 (key 2442) fills sessionCreatePlayerRsp and ends the session range;
                // numbers 306 to 420 have no branch.
                if (fieldNumber == 305)
                {
                    if ((object)(instance) == null)
                    {
                        global::net.velmevel.proto.MessageBody newInstance = new net.velmevel.proto.MessageBody();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }

                    var subValue_p145 = instance.sessionCreatePlayerRsp;
                    ProtoBuf.SubItemToken token_p146 = ProtoBuf.ProtoReader.StartSubItem(source);
                    global::net.velmevel.proto.MsgSessionCreatePlayerRsp newValue_p147 = Read(subValue_p145, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token_p146, source);
                    global::net.velmevel.proto.MsgSessionCreatePlayerRsp finalValue_p148 = newValue_p147;
                    if ((object)finalValue_p148 != null)
                    {
                        instance.sessionCreatePlayerRsp = finalValue_p148;
                    }
                    continue;
                }

                // Field 421, key 3370, opens the bet range 421 to 430 with betJoinBetReq of type
                // MsgBetJoinBetReq.
                if (fieldNumber == 421)
                {
                    if ((object)(instance) == null)
                    {
                        global::net.velmevel.proto.MessageBody newInstance = new net.velmevel.proto.MessageBody();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }

                    var subValue_p149 = instance.betJoinBetReq;
                    ProtoBuf.SubItemToken token_p150 = ProtoBuf.ProtoReader.StartSubItem(source);
                    global::net.velmevel.proto.MsgBetJoinBetReq newValue_p151 = Read(subValue_p149, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token_p150, source);
                    global::net.velmevel.proto.MsgBetJoinBetReq finalValue_p152 = newValue_p151;
                    if ((object)finalValue_p152 != null)
                    {
                        instance.betJoinBetReq = finalValue_p152;
                    }
                    continue;
                }

                // Field 422 (key 3378) reads betJoinBetRsp. Since these tests are independent
                // equality checks on distinct numbers, their order changes only how many
                // comparisons run, never which branch matches.
                if (fieldNumber == 422)
                {
                    if ((object)(instance) == null)
                    {
                        global::net.velmevel.proto.MessageBody newInstance = new net.velmevel.proto.MessageBody();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }

                    var subValue_p153 = instance.betJoinBetRsp;
                    ProtoBuf.SubItemToken token_p154 = ProtoBuf.ProtoReader.StartSubItem(source);
                    global::net.velmevel.proto.MsgBetJoinBetRsp newValue_p155 = Read(subValue_p153, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token_p154, source);
                    global::net.velmevel.proto.MsgBetJoinBetRsp finalValue_p156 = newValue_p155;
                    if ((object)finalValue_p156 != null)
                    {
                        instance.betJoinBetRsp = finalValue_p156;
                    }
                    continue;
                }

                // Field 423, key 3386, fills betCancelBetReq through the MsgBetCancelBetReq
                // reader; the token from StartSubItem ties this open bound to its close and is not
                // shared with any other branch.
                if (fieldNumber == 423)
                {
                    if ((object)(instance) == null)
                    {
                        global::net.velmevel.proto.MessageBody newInstance = new net.velmevel.proto.MessageBody();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }

                    var subValue_p157 = instance.betCancelBetReq;
                    ProtoBuf.SubItemToken token_p158 = ProtoBuf.ProtoReader.StartSubItem(source);
                    global::net.velmevel.proto.MsgBetCancelBetReq newValue_p159 = Read(subValue_p157, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token_p158, source);
                    global::net.velmevel.proto.MsgBetCancelBetReq finalValue_p160 = newValue_p159;
                    if ((object)finalValue_p160 != null)
                    {
                        instance.betCancelBetReq = finalValue_p160;
                    }
                    continue;
                }

                // Field 424 (key 3394) decodes MsgBetCancelBetRsp into betCancelBetRsp; an
                // exception in the nested read skips EndSubItem but also leaves this method, so no
                // later field is read with this bound still open.
                if (fieldNumber == 424)
                {
                    if ((object)(instance) == null)
                    {
                        global::net.velmevel.proto.MessageBody newInstance = new net.velmevel.proto.MessageBody();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }

                    var subValue_p161 = instance.betCancelBetRsp;
                    ProtoBuf.SubItemToken token_p162 = ProtoBuf.ProtoReader.StartSubItem(source);
                    global::net.velmevel.proto.MsgBetCancelBetRsp newValue_p163 = Read(subValue_p161, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token_p162, source);
                    global::net.velmevel.proto.MsgBetCancelBetRsp finalValue_p164 = newValue_p163;
                    if ((object)finalValue_p164 != null)
                    {
                        instance.betCancelBetRsp = finalValue_p164;
                    }
                    continue;
                }

                // Field 425, key 3402, stores betReceiveRewardReq. Traced through: a body holding
                // only field 425 runs one loop pass that creates the body, reads the
                // MsgBetReceiveRewardReq and assigns it; the next header is 0, the loop ends and
                // that body is returned.
                if (fieldNumber == 425)
                {
                    if ((object)(instance) == null)
                    {
                        global::net.velmevel.proto.MessageBody newInstance = new net.velmevel.proto.MessageBody();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }

                    var subValue_p165 = instance.betReceiveRewardReq;
                    ProtoBuf.SubItemToken token_p166 = ProtoBuf.ProtoReader.StartSubItem(source);
                    global::net.velmevel.proto.MsgBetReceiveRewardReq newValue_p167 = Read(subValue_p165, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token_p166, source);
                    global::net.velmevel.proto.MsgBetReceiveRewardReq finalValue_p168 = newValue_p167;
                    if ((object)finalValue_p168 != null)
                    {
                        instance.betReceiveRewardReq = finalValue_p168;
                    }
                    continue;
                }

                // Field 426 (key 3410) fills betReceiveRewardRsp from MsgBetReceiveRewardRsp; with
                // a non-null caller instance, only this member changes and the same reference
                // comes back from the method.
                if (fieldNumber == 426)
                {
                    if ((object)(instance) == null)
                    {
                        global::net.velmevel.proto.MessageBody newInstance = new net.velmevel.proto.MessageBody();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }

                    var subValue_p169 = instance.betReceiveRewardRsp;
                    ProtoBuf.SubItemToken token_p170 = ProtoBuf.ProtoReader.StartSubItem(source);
                    global::net.velmevel.proto.MsgBetReceiveRewardRsp newValue_p171 = Read(subValue_p169, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token_p170, source);
                    global::net.velmevel.proto.MsgBetReceiveRewardRsp finalValue_p172 = newValue_p171;
                    if ((object)finalValue_p172 != null)
                    {
                        instance.betReceiveRewardRsp = finalValue_p172;
                    }
                    continue;
                }

                // Field 427, key 3418, reads betSyncDataReq; after the guard, instance always
                // refers to the body that will be returned, so the member is read and written on
                // that object.
                if (fieldNumber == 427)
                {
                    if ((object)(instance) == null)
                    {
                        global::net.velmevel.proto.MessageBody newInstance = new net.velmevel.proto.MessageBody();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }

                    var subValue_p173 = instance.betSyncDataReq;
                    ProtoBuf.SubItemToken token_p174 = ProtoBuf.ProtoReader.StartSubItem(source);
                    global::net.velmevel.proto.MsgBetSyncDataReq newValue_p175 = Read(subValue_p173, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token_p174, source);
                    global::net.velmevel.proto.MsgBetSyncDataReq finalValue_p176 = newValue_p175;
                    if ((object)finalValue_p176 != null)
                    {
                        instance.betSyncDataReq = finalValue_p176;
                    }
                    continue;
                }

                // Field 428 (key 3426) decodes MsgBetSyncDataRsp into betSyncDataRsp; the new
                // value is stored only after EndSubItem returns, so an exception while closing the
                // bound leaves the member unchanged.
                if (fieldNumber == 428)
                {
                    if ((object)(instance) == null)
                    {
                        global::net.velmevel.proto.MessageBody newInstance = new net.velmevel.proto.MessageBody();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }

                    var subValue_p177 = instance.betSyncDataRsp;
                    ProtoBuf.SubItemToken token_p178 = ProtoBuf.ProtoReader.StartSubItem(source);
                    global::net.velmevel.proto.MsgBetSyncDataRsp newValue_p179 = Read(subValue_p177, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token_p178, source);
                    global::net.velmevel.proto.MsgBetSyncDataRsp finalValue_p180 = newValue_p179;
                    if ((object)finalValue_p180 != null)
                    {
                        instance.betSyncDataRsp = finalValue_p180;
                    }
                    continue;
                }

                // Field 429, key 3434, fills betAutoBetReq; the nested type is fixed at compile
                // time by the overload chosen, so no type information is read from the stream.
                if (fieldNumber == 429)
                {
                    if ((object)(instance) == null)
                    {
                        global::net.velmevel.proto.MessageBody newInstance = new net.velmevel.proto.MessageBody();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }

                    var subValue_p181 = instance.betAutoBetReq;
                    ProtoBuf.SubItemToken token_p182 = ProtoBuf.ProtoReader.StartSubItem(source);
                    global::net.velmevel.proto.MsgBetAutoBetReq newValue_p183 = Read(subValue_p181, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token_p182, source);
                    global::net.velmevel.proto.MsgBetAutoBetReq finalValue_p184 = newValue_p183;
                    if ((object)finalValue_p184 != null)
                    {
                        instance.betAutoBetReq = finalValue_p184;
                    }
                    continue;
                }

                // Field 430 (key 3442) stores betAutoBetRsp and closes the bet range; numbers 431
                // to 500 have no branch.
                if (fieldNumber == 430)
                {
                    if ((object)(instance) == null)
                    {
                        global::net.velmevel.proto.MessageBody newInstance = new net.velmevel.proto.MessageBody();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }

                    var subValue_p185 = instance.betAutoBetRsp;
                    ProtoBuf.SubItemToken token_p186 = ProtoBuf.ProtoReader.StartSubItem(source);
                    global::net.velmevel.proto.MsgBetAutoBetRsp newValue_p187 = Read(subValue_p185, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token_p186, source);
                    global::net.velmevel.proto.MsgBetAutoBetRsp finalValue_p188 = newValue_p187;
                    if ((object)finalValue_p188 != null)
                    {
                        instance.betAutoBetRsp = finalValue_p188;
                    }
                    continue;
                }

                // Field 501, key 4010, opens the friend range with friendListReq of type
                // MsgFriendListReq.
                if (fieldNumber == 501)
                {
                    if ((object)(instance) == null)
                    {
                        global::net.velmevel.proto.MessageBody newInstance = new net.velmevel.proto.MessageBody();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }

                    var subValue_p189 = instance.friendListReq;
                    ProtoBuf.SubItemToken token_p190 = ProtoBuf.ProtoReader.StartSubItem(source);
                    global::net.velmevel.proto.MsgFriendListReq newValue_p191 = Read(subValue_p189, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token_p190, source);
                    global::net.velmevel.proto.MsgFriendListReq finalValue_p192 = newValue_p191;
                    if ((object)finalValue_p192 != null)
                    {
                        instance.friendListReq = finalValue_p192;
                    }
                    continue;
                }

                // Field 502 (key 4018) reads friendListRsp; only the field number picks the
                // branch, so a sub-message written under 502 for some other type would still be
                // read with MsgFriendListRsp's rules.
                if (fieldNumber == 502)
                {
                    if ((object)(instance) == null)
                    {
                        global::net.velmevel.proto.MessageBody newInstance = new net.velmevel.proto.MessageBody();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }

                    var subValue_p193 = instance.friendListRsp;
                    ProtoBuf.SubItemToken token_p194 = ProtoBuf.ProtoReader.StartSubItem(source);
                    global::net.velmevel.proto.MsgFriendListRsp newValue_p195 = Read(subValue_p193, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token_p194, source);
                    global::net.velmevel.proto.MsgFriendListRsp finalValue_p196 = newValue_p195;
                    if ((object)finalValue_p196 != null)
                    {
                        instance.friendListRsp = finalValue_p196;
                    }
                    continue;
                }

                // Field 503, key 4026, decodes MsgApplyFriendReq into applyFriendReq; as in every
                // branch, the old member value goes in and the overload's result comes out.
                if (fieldNumber == 503)
                {
                    if ((object)(instance) == null)
                    {
                        global::net.velmevel.proto.MessageBody newInstance = new net.velmevel.proto.MessageBody();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }

                    var subValue_p197 = instance.applyFriendReq;
                    ProtoBuf.SubItemToken token_p198 = ProtoBuf.ProtoReader.StartSubItem(source);
                    global::net.velmevel.proto.MsgApplyFriendReq newValue_p199 = Read(subValue_p197, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token_p198, source);
                    global::net.velmevel.proto.MsgApplyFriendReq finalValue_p200 = newValue_p199;
                    if ((object)finalValue_p200 != null)
                    {
                        instance.applyFriendReq = finalValue_p200;
                    }
                    continue;
                }

                // Field 504 (key 4034) fills applyFriendRsp from MsgApplyFriendRsp; the key 4034
                // is 504 shifted left three bits (4032) plus wire type 2.
                if (fieldNumber == 504)
                {
                    if ((object)(instance) == null)
                    {
                        global::net.velmevel.proto.MessageBody newInstance = new net.velmevel.proto.MessageBody();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }

                    var subValue_p201 = instance.applyFriendRsp;
                    ProtoBuf.SubItemToken token_p202 = ProtoBuf.ProtoReader.StartSubItem(source);
                    global::net.velmevel.proto.MsgApplyFriendRsp newValue_p203 = Read(subValue_p201, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token_p202, source);
                    global::net.velmevel.proto.MsgApplyFriendRsp finalValue_p204 = newValue_p203;
                    if ((object)finalValue_p204 != null)
                    {
                        instance.applyFriendRsp = finalValue_p204;
                    }
                    continue;
                }

                // Field 505, key 4042, stores applyFriendReplyReq; a second 505 later in the same
                // body replaces it only if that second read returns non-null.
                if (fieldNumber == 505)
                {
                    if ((object)(instance) == null)
                    {
                        global::net.velmevel.proto.MessageBody newInstance = new net.velmevel.proto.MessageBody();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }

                    var subValue_p205 = instance.applyFriendReplyReq;
                    ProtoBuf.SubItemToken token_p206 = ProtoBuf.ProtoReader.StartSubItem(source);
                    global::net.velmevel.proto.MsgApplyFriendReplyReq newValue_p207 = Read(subValue_p205, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token_p206, source);
                    global::net.velmevel.proto.MsgApplyFriendReplyReq finalValue_p208 = newValue_p207;
                    if ((object)finalValue_p208 != null)
                    {
                        instance.applyFriendReplyReq = finalValue_p208;
                    }
                    continue;
                }

                // Field 506 (key 4050) decodes applyFriendReplyRsp from MsgApplyFriendReplyRsp,
                // with the same open, read, close and assign sequence as its neighbours.
                if (fieldNumber == 506)
                {
                    if ((object)(instance) == null)
                    {
                        global::net.velmevel.proto.MessageBody newInstance = new net.velmevel.proto.MessageBody();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }

                    var subValue_p209 = instance.applyFriendReplyRsp;
                    ProtoBuf.SubItemToken token_p210 = ProtoBuf.ProtoReader.StartSubItem(source);
                    global::net.velmevel.proto.MsgApplyFriendReplyRsp newValue_p211 = Read(subValue_p209, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token_p210, source);
                    global::net.velmevel.proto.MsgApplyFriendReplyRsp finalValue_p212 = newValue_p211;
                    if ((object)finalValue_p212 != null)
                    {
                        instance.applyFriendReplyRsp = finalValue_p212;
                    }
                    continue;
                }

                // Field 507, key 4058, fills applyFriendListReq from MsgApplyFriendListReq; note
                // that applyFriendListReq at 507 and friendListReq at 501 are separate members
                // read by separate overloads.
                if (fieldNumber == 507)
                {
                    if ((object)(instance) == null)
                    {
                        global::net.velmevel.proto.MessageBody newInstance = new net.velmevel.proto.MessageBody();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }

                    var subValue_p213 = instance.applyFriendListReq;
                    ProtoBuf.SubItemToken token_p214 = ProtoBuf.ProtoReader.StartSubItem(source);
                    global::net.velmevel.proto.MsgApplyFriendListReq newValue_p215 = Read(subValue_p213, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token_p214, source);
                    global::net.velmevel.proto.MsgApplyFriendListReq finalValue_p216 = newValue_p215;
                    if ((object)finalValue_p216 != null)
                    {
                        instance.applyFriendListReq = finalValue_p216;
                    }
                    continue;
                }

                // Field 508 (key 4066) reads applyFriendListRsp, the response paired with 507.
                if (fieldNumber == 508)
                {
                    if ((object)(instance) == null)
                    {
                        global::net.velmevel.proto.MessageBody newInstance = new net.velmevel.proto.MessageBody();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }

                    var subValue_p217 = instance.applyFriendListRsp;
                    ProtoBuf.SubItemToken token_p218 = ProtoBuf.ProtoReader.StartSubItem(source);
                    global::net.velmevel.proto.MsgApplyFriendListRsp newValue_p219 = Read(subValue_p217, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token_p218, source);
                    global::net.velmevel.proto.MsgApplyFriendListRsp finalValue_p220 = newValue_p219;
                    if ((object)finalValue_p220 != null)
                    {
                        instance.applyFriendListRsp = finalValue_p220;
                    }
                    continue;
                }

                // Field 509, key 4074, fills removeFriendReq; the next branch is 511, so a field
                // numbered 510 matches nothing and is stored by the fallback as extension data.
                if (fieldNumber == 509)
                {
                    if ((object)(instance) == null)
                    {
                        global::net.velmevel.proto.MessageBody newInstance = new net.velmevel.proto.MessageBody();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }

                    var subValue_p221 = instance.removeFriendReq;
                    ProtoBuf.SubItemToken token_p222 = ProtoBuf.ProtoReader.StartSubItem(source);
                    global::net.velmevel.proto.MsgRemoveFriendReq newValue_p223 = Read(subValue_p221, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token_p222, source);
                    global::net.velmevel.proto.MsgRemoveFriendReq finalValue_p224 = newValue_p223;
                    if ((object)finalValue_p224 != null)
                    {
                        instance.removeFriendReq = finalValue_p224;
                    }
                    continue;
                }

                // Field 511 (key 4090) decodes MsgSearchFriendReq into searchFriendReq; 4090 is
                // still under 16384, so its key stays two varint bytes long.
                if (fieldNumber == 511)
                {
                    if ((object)(instance) == null)
                    {
                        global::net.velmevel.proto.MessageBody newInstance = new net.velmevel.proto.MessageBody();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }

                    var subValue_p225 = instance.searchFriendReq;
                    ProtoBuf.SubItemToken token_p226 = ProtoBuf.ProtoReader.StartSubItem(source);
                    global::net.velmevel.proto.MsgSearchFriendReq newValue_p227 = Read(subValue_p225, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token_p226, source);
                    global::net.velmevel.proto.MsgSearchFriendReq finalValue_p228 = newValue_p227;
                    if ((object)finalValue_p228 != null)
                    {
                        instance.searchFriendReq = finalValue_p228;
                    }
                    continue;
                }

                // Field 512, key 4098, fills searchFriendRsp and ends the friend range; numbers
                // 513 to 600 have no branch.
                if (fieldNumber == 512)
                {
                    if ((object)(instance) == null)
                    {
                        global::net.velmevel.proto.MessageBody newInstance = new net.velmevel.proto.MessageBody();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }

                    var subValue_p229 = instance.searchFriendRsp;
                    ProtoBuf.SubItemToken token_p230 = ProtoBuf.ProtoReader.StartSubItem(source);
                    global::net.velmevel.proto.MsgSearchFriendRsp newValue_p231 = Read(subValue_p229, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token_p230, source);
                    global::net.velmevel.proto.MsgSearchFriendRsp finalValue_p232 = newValue_p231;
                    if ((object)finalValue_p232 != null)
                    {
                        instance.searchFriendRsp = finalValue_p232;
                    }
                    continue;
                }

                // Field 601 (key 4810) opens the follow range 601 to 611 with followReq of type
                // MsgFollowReq.
                if (fieldNumber == 601)
                {
                    if ((object)(instance) == null)
                    {
                        global::net.velmevel.proto.MessageBody newInstance = new net.velmevel.proto.MessageBody();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }

                    var subValue_p233 = instance.followReq;
                    ProtoBuf.SubItemToken token_p234 = ProtoBuf.ProtoReader.StartSubItem(source);
                    global::net.velmevel.proto.MsgFollowReq newValue_p235 = Read(subValue_p233, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token_p234, source);
                    global::net.velmevel.proto.MsgFollowReq finalValue_p236 = newValue_p235;
                    if ((object)finalValue_p236 != null)
                    {
                        instance.followReq = finalValue_p236;
                    }
                    continue;
                }

                // Field 602, key 4818, reads followRsp; the result is kept only when non-null, so
                // an earlier followRsp on a caller-supplied body survives a null return.
                if (fieldNumber == 602)
                {
                    if ((object)(instance) == null)
                    {
                        global::net.velmevel.proto.MessageBody newInstance = new net.velmevel.proto.MessageBody();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }

                    var subValue_p237 = instance.followRsp;
                    ProtoBuf.SubItemToken token_p238 = ProtoBuf.ProtoReader.StartSubItem(source);
                    global::net.velmevel.proto.MsgFollowRsp newValue_p239 = Read(subValue_p237, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token_p238, source);
                    global::net.velmevel.proto.MsgFollowRsp finalValue_p240 = newValue_p239;
                    if ((object)finalValue_p240 != null)
                    {
                        instance.followRsp = finalValue_p240;
                    }
                    continue;
                }

                // Field 603 (key 4826) fills unfollowReq from MsgUnfollowReq.
                if (fieldNumber == 603)
                {
                    if ((object)(instance) == null)
                    {
                        global::net.velmevel.proto.MessageBody newInstance = new net.velmevel.proto.MessageBody();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }

                    var subValue_p241 = instance.unfollowReq;
                    ProtoBuf.SubItemToken token_p242 = ProtoBuf.ProtoReader.StartSubItem(source);
                    global::net.velmevel.proto.MsgUnfollowReq newValue_p243 = Read(subValue_p241, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token_p242, source);
                    global::net.velmevel.proto.MsgUnfollowReq finalValue_p244 = newValue_p243;
                    if ((object)finalValue_p244 != null)
                    {
                        instance.unfollowReq = finalValue_p244;
                    }
                    continue;
                }

                // Field 604, key 4834, decodes unfollowRsp; a body carrying 601 through 604
                // together ends with all four members set, since no branch clears another.
                if (fieldNumber == 604)
                {
                    if ((object)(instance) == null)
                    {
                        global::net.velmevel.proto.MessageBody newInstance = new net.velmevel.proto.MessageBody();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }

                    var subValue_p245 = instance.unfollowRsp;
                    ProtoBuf.SubItemToken token_p246 = ProtoBuf.ProtoReader.StartSubItem(source);
                    global::net.velmevel.proto.MsgUnfollowRsp newValue_p247 = Read(subValue_p245, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token_p246, source);
                    global::net.velmevel.proto.MsgUnfollowRsp finalValue_p248 = newValue_p247;
                    if ((object)finalValue_p248 != null)
                    {
                        instance.unfollowRsp = finalValue_p248;
                    }
                    continue;
                }

                // Field 605 (key 4842) fills followListReq; it is distinct from followerListReq at
                // 607, and the two differ only by the letters "er" in their names.
                if (fieldNumber == 605)
                {
                    if ((object)(instance) == null)
                    {
                        global::net.velmevel.proto.MessageBody newInstance = new net.velmevel.proto.MessageBody();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }

                    var subValue_p249 = instance.followListReq;
                    ProtoBuf.SubItemToken token_p250 = ProtoBuf.ProtoReader.StartSubItem(source);
                    global::net.velmevel.proto.MsgFollowListReq newValue_p251 = Read(subValue_p249, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token_p250, source);
                    global::net.velmevel.proto.MsgFollowListReq finalValue_p252 = newValue_p251;
                    if ((object)finalValue_p252 != null)
                    {
                        instance.followListReq = finalValue_p252;
                    }
                    continue;
                }

                // Field 606, key 4850, reads MsgFollowListRsp into followListRsp.
                if (fieldNumber == 606)
                {
                    if ((object)(instance) == null)
                    {
                        global::net.velmevel.proto.MessageBody newInstance = new net.velmevel.proto.MessageBody();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }

                    var subValue_p253 = instance.followListRsp;
                    ProtoBuf.SubItemToken token_p254 = ProtoBuf.ProtoReader.StartSubItem(source);
                    global::net.velmevel.proto.MsgFollowListRsp newValue_p255 = Read(subValue_p253, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token_p254, source);
                    global::net.velmevel.proto.MsgFollowListRsp finalValue_p256 = newValue_p255;
                    if ((object)finalValue_p256 != null)
                    {
                        instance.followListRsp = finalValue_p256;
                    }
                    continue;
                }

                // Field 607 (key 4858) fills followerListReq from MsgFollowerListReq.
                if (fieldNumber == 607)
                {
                    if ((object)(instance) == null)
                    {
                        global::net.velmevel.proto.MessageBody newInstance = new net.velmevel.proto.MessageBody();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }

                    var subValue_p257 = instance.followerListReq;
                    ProtoBuf.SubItemToken token_p258 = ProtoBuf.ProtoReader.StartSubItem(source);
                    global::net.velmevel.proto.MsgFollowerListReq newValue_p259 = Read(subValue_p257, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token_p258, source);
                    global::net.velmevel.proto.MsgFollowerListReq finalValue_p260 = newValue_p259;
                    if ((object)finalValue_p260 != null)
                    {
                        instance.followerListReq = finalValue_p260;
                    }
                    continue;
                }

                // Field 608, key 4866, decodes followerListRsp, the pair of 607.
                if (fieldNumber == 608)
                {
                    if ((object)(instance) == null)
                    {
                        global::net.velmevel.proto.MessageBody newInstance = new net.velmevel.proto.MessageBody();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }

                    var subValue_p261 = instance.followerListRsp;
                    ProtoBuf.SubItemToken token_p262 = ProtoBuf.ProtoReader.StartSubItem(source);
                    global::net.velmevel.proto.MsgFollowerListRsp newValue_p263 = Read(subValue_p261, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token_p262, source);
                    global::net.velmevel.proto.MsgFollowerListRsp finalValue_p264 = newValue_p263;
                    if ((object)finalValue_p264 != null)
                    {
                        instance.followerListRsp = finalValue_p264;
                    }
                    continue;
                }

                // Field 609 (key 4874) reads followSuggestNty; like the other Nty members it is
                // decoded exactly as a request or response would be, with no special handling.
                if (fieldNumber == 609)
                {
                    if ((object)(instance) == null)
                    {
                        global::net.velmevel.proto.MessageBody newInstance = new net.velmevel.proto.MessageBody();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }

                    var subValue_p265 = instance.followSuggestNty;
                    ProtoBuf.SubItemToken token_p266 = ProtoBuf.ProtoReader.StartSubItem(source);
                    global::net.velmevel.proto.MsgFollowSuggestNty newValue_p267 = Read(subValue_p265, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token_p266, source);
                    global::net.velmevel.proto.MsgFollowSuggestNty finalValue_p268 = newValue_p267;
                    if ((object)finalValue_p268 != null)
                    {
                        instance.followSuggestNty = finalValue_p268;
                    }
                    continue;
                }

                // Field 610, key 4882, fills followPopupReq from MsgFollowPopupReq.
                if (fieldNumber == 610)
                {
                    if ((object)(instance) == null)
                    {
                        global::net.velmevel.proto.MessageBody newInstance = new net.velmevel.proto.MessageBody();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }

                    var subValue_p269 = instance.followPopupReq;
                    ProtoBuf.SubItemToken token_p270 = ProtoBuf.ProtoReader.StartSubItem(source);
                    global::net.velmevel.proto.MsgFollowPopupReq newValue_p271 = Read(subValue_p269, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token_p270, source);
                    global::net.velmevel.proto.MsgFollowPopupReq finalValue_p272 = newValue_p271;
                    if ((object)finalValue_p272 != null)
                    {
                        instance.followPopupReq = finalValue_p272;
                    }
                    continue;
                }

                // Field 611 (key 4890) reads followPopupRsp and closes the follow range; numbers
                // 612 to 621 have no branch.
                if (fieldNumber == 611)
                {
                    if ((object)(instance) == null)
                    {
                        global::net.velmevel.proto.MessageBody newInstance = new net.velmevel.proto.MessageBody();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }

                    var subValue_p273 = instance.followPopupRsp;
                    ProtoBuf.SubItemToken token_p274 = ProtoBuf.ProtoReader.StartSubItem(source);
                    global::net.velmevel.proto.MsgFollowPopupRsp newValue_p275 = Read(subValue_p273, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token_p274, source);
                    global::net.velmevel.proto.MsgFollowPopupRsp finalValue_p276 = newValue_p275;
                    if ((object)finalValue_p276 != null)
                    {
                        instance.followPopupRsp = finalValue_p276;
                    }
                    continue;
                }

                // Field 622, key 4978, fills mailListRsp; 621 has no branch, so a field under that
                // number goes to the extension-data fallback.
                if (fieldNumber == 622)
                {
                    if ((object)(instance) == null)
                    {
                        global::net.velmevel.proto.MessageBody newInstance = new net.velmevel.proto.MessageBody();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }

                    var subValue_p277 = instance.mailListRsp;
                    ProtoBuf.SubItemToken token_p278 = ProtoBuf.ProtoReader.StartSubItem(source);
                    global::net.velmevel.proto.MsgMailListRsp newValue_p279 = Read(subValue_p277, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token_p278, source);
                    global::net.velmevel.proto.MsgMailListRsp finalValue_p280 = newValue_p279;
                    if ((object)finalValue_p280 != null)
                    {
                        instance.mailListRsp = finalValue_p280;
                    }
                    continue;
                }

                // Field 623 (key 4986) decodes MsgMailOpReq into mailOpReq.
                if (fieldNumber == 623)
                {
                    if ((object)(instance) == null)
                    {
                        global::net.velmevel.proto.MessageBody newInstance = new net.velmevel.proto.MessageBody();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }

                    var subValue_p281 = instance.mailOpReq;
                    ProtoBuf.SubItemToken token_p282 = ProtoBuf.ProtoReader.StartSubItem(source);
                    global::net.velmevel.proto.MsgMailOpReq newValue_p283 = Read(subValue_p281, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token_p282, source);
                    global::net.velmevel.proto.MsgMailOpReq finalValue_p284 = newValue_p283;
                    if ((object)finalValue_p284 != null)
                    {
                        instance.mailOpReq = finalValue_p284;
                    }
                    continue;
                }

                // Field 624, key 4994, reads mailOpRsp, paired with 623.
                if (fieldNumber == 624)
                {
                    if ((object)(instance) == null)
                    {
                        global::net.velmevel.proto.MessageBody newInstance = new net.velmevel.proto.MessageBody();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }

                    var subValue_p285 = instance.mailOpRsp;
                    ProtoBuf.SubItemToken token_p286 = ProtoBuf.ProtoReader.StartSubItem(source);
                    global::net.velmevel.proto.MsgMailOpRsp newValue_p287 = Read(subValue_p285, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token_p286, source);
                    global::net.velmevel.proto.MsgMailOpRsp finalValue_p288 = newValue_p287;
                    if ((object)finalValue_p288 != null)
                    {
                        instance.mailOpRsp = finalValue_p288;
                    }
                    continue;
                }

                // Field 625 (key 5002) fills mailSendReq; numbers 626 to 630 have no branch.
                if (fieldNumber == 625)
                {
                    if ((object)(instance) == null)
                    {
                        global::net.velmevel.proto.MessageBody newInstance = new net.velmevel.proto.MessageBody();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }

                    var subValue_p289 = instance.mailSendReq;
                    ProtoBuf.SubItemToken token_p290 = ProtoBuf.ProtoReader.StartSubItem(source);
                    global::net.velmevel.proto.MsgMailSendReq newValue_p291 = Read(subValue_p289, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token_p290, source);
                    global::net.velmevel.proto.MsgMailSendReq finalValue_p292 = newValue_p291;
                    if ((object)finalValue_p292 != null)
                    {
                        instance.mailSendReq = finalValue_p292;
                    }
                    continue;
                }

                // Field 631, key 5050, decodes MsgOneSignalTagNty into oneSignalTagNty.
                if (fieldNumber == 631)
                {
                    if ((object)(instance) == null)
                    {
                        global::net.velmevel.proto.MessageBody newInstance = new net.velmevel.proto.MessageBody();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }

                    var subValue_p293 = instance.oneSignalTagNty;
                    ProtoBuf.SubItemToken token_p294 = ProtoBuf.ProtoReader.StartSubItem(source);
                    global::net.velmevel.proto.MsgOneSignalTagNty newValue_p295 = Read(subValue_p293, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token_p294, source);
                    global::net.velmevel.proto.MsgOneSignalTagNty finalValue_p296 = newValue_p295;
                    if ((object)finalValue_p296 != null)
                    {
                        instance.oneSignalTagNty = finalValue_p296;
                    }
                    continue;
                }

                // Field 632 (key 5058) fills deviceInfoUpdateReq; numbers 633 to 640 have no
                // branch.
                if (fieldNumber == 632)
                {
                    if ((object)(instance) == null)
                    {
                        global::net.velmevel.proto.MessageBody newInstance = new net.velmevel.proto.MessageBody();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }

                    var subValue_p297 = instance.deviceInfoUpdateReq;
                    ProtoBuf.SubItemToken token_p298 = ProtoBuf.ProtoReader.StartSubItem(source);
                    global::net.velmevel.proto.MsgDeviceInfoUpdateReq newValue_p299 = Read(subValue_p297, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token_p298, source);
                    global::net.velmevel.proto.MsgDeviceInfoUpdateReq finalValue_p300 = newValue_p299;
                    if ((object)finalValue_p300 != null)
                    {
                        instance.deviceInfoUpdateReq = finalValue_p300;
                    }
                    continue;
                }

                // Field 641, key 5130, reads chestOpenReq; the member drops the "Player" part of
                // its type name MsgPlayerChestOpenReq, so search by type and by member name give
                // different hits.
                if (fieldNumber == 641)
                {
                    if ((object)(instance) == null)
                    {
                        global::net.velmevel.proto.MessageBody newInstance = new net.velmevel.proto.MessageBody();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }

                    var subValue_p301 = instance.chestOpenReq;
                    ProtoBuf.SubItemToken token_p302 = ProtoBuf.ProtoReader.StartSubItem(source);
                    global::net.velmevel.proto.MsgPlayerChestOpenReq newValue_p303 = Read(subValue_p301, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token_p302, source);
                    global::net.velmevel.proto.MsgPlayerChestOpenReq finalValue_p304 = newValue_p303;
                    if ((object)finalValue_p304 != null)
                    {
                        instance.chestOpenReq = finalValue_p304;
                    }
                    continue;
                }

                // Field 642 (key 5138) fills chestOpenRsp from MsgPlayerChestOpenRsp.
                if (fieldNumber == 642)
                {
                    if ((object)(instance) == null)
                    {
                        global::net.velmevel.proto.MessageBody newInstance = new net.velmevel.proto.MessageBody();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }

                    var subValue_p305 = instance.chestOpenRsp;
                    ProtoBuf.SubItemToken token_p306 = ProtoBuf.ProtoReader.StartSubItem(source);
                    global::net.velmevel.proto.MsgPlayerChestOpenRsp newValue_p307 = Read(subValue_p305, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token_p306, source);
                    global::net.velmevel.proto.MsgPlayerChestOpenRsp finalValue_p308 = newValue_p307;
                    if ((object)finalValue_p308 != null)
                    {
                        instance.chestOpenRsp = finalValue_p308;
                    }
                    continue;
                }

                // Field 660, key 5282, decodes masteryUpdateRsp; 643 to 659 have no branch, and no
                // request member is read under 659 or 661.
                if (fieldNumber == 660)
                {
                    if ((object)(instance) == null)
                    {
                        global::net.velmevel.proto.MessageBody newInstance = new net.velmevel.proto.MessageBody();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }

                    var subValue_p309 = instance.masteryUpdateRsp;
                    ProtoBuf.SubItemToken token_p310 = ProtoBuf.ProtoReader.StartSubItem(source);
                    global::net.velmevel.proto.MsgMasteryUpdateRsp newValue_p311 = Read(subValue_p309, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token_p310, source);
                    global::net.velmevel.proto.MsgMasteryUpdateRsp finalValue_p312 = newValue_p311;
                    if ((object)finalValue_p312 != null)
                    {
                        instance.masteryUpdateRsp = finalValue_p312;
                    }
                    continue;
                }

                // Field 681 (key 5450) fills tutorialProgressReq from MsgTutorialProgressReq; 661
                // to 680 fall through to the fallback.
                if (fieldNumber == 681)
                {
                    if ((object)(instance) == null)
                    {
                        global::net.velmevel.proto.MessageBody newInstance = new net.velmevel.proto.MessageBody();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }

                    var subValue_p313 = instance.tutorialProgressReq;
                    ProtoBuf.SubItemToken token_p314 = ProtoBuf.ProtoReader.StartSubItem(source);
                    global::net.velmevel.proto.MsgTutorialProgressReq newValue_p315 = Read(subValue_p313, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token_p314, source);
                    global::net.velmevel.proto.MsgTutorialProgressReq finalValue_p316 = newValue_p315;
                    if ((object)finalValue_p316 != null)
                    {
                        instance.tutorialProgressReq = finalValue_p316;
                    }
                    continue;
                }

                // Field 701, key 5610, reads tvChannelSelectReq; its type is spelled
                // MsgTVChannelSelectReq with a capital TV while the member uses lower case.
                if (fieldNumber == 701)
                {
                    if ((object)(instance) == null)
                    {
                        global::net.velmevel.proto.MessageBody newInstance = new net.velmevel.proto.MessageBody();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }

                    var subValue_p317 = instance.tvChannelSelectReq;
                    ProtoBuf.SubItemToken token_p318 = ProtoBuf.ProtoReader.StartSubItem(source);
                    global::net.velmevel.proto.MsgTVChannelSelectReq newValue_p319 = Read(subValue_p317, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token_p318, source);
                    global::net.velmevel.proto.MsgTVChannelSelectReq finalValue_p320 = newValue_p319;
                    if ((object)finalValue_p320 != null)
                    {
                        instance.tvChannelSelectReq = finalValue_p320;
                    }
                    continue;
                }

                // Field 702 (key 5618) fills tvChannelSelectRsp, the pair of 701.
                if (fieldNumber == 702)
                {
                    if ((object)(instance) == null)
                    {
                        global::net.velmevel.proto.MessageBody newInstance = new net.velmevel.proto.MessageBody();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }

                    var subValue_p321 = instance.tvChannelSelectRsp;
                    ProtoBuf.SubItemToken token_p322 = ProtoBuf.ProtoReader.StartSubItem(source);
                    global::net.velmevel.proto.MsgTVChannelSelectRsp newValue_p323 = Read(subValue_p321, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token_p322, source);
                    global::net.velmevel.proto.MsgTVChannelSelectRsp finalValue_p324 = newValue_p323;
                    if ((object)finalValue_p324 != null)
                    {
                        instance.tvChannelSelectRsp = finalValue_p324;
                    }
                    continue;
                }

                // Field 751, key 6010, decodes MsgLeaderBoardReq into leaderBoardReq; 703 to 750
                // have no branch.
                if (fieldNumber == 751)
                {
                    if ((object)(instance) == null)
                    {
                        global::net.velmevel.proto.MessageBody newInstance = new net.velmevel.proto.MessageBody();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }

                    var subValue_p325 = instance.leaderBoardReq;
                    ProtoBuf.SubItemToken token_p326 = ProtoBuf.ProtoReader.StartSubItem(source);
                    global::net.velmevel.proto.MsgLeaderBoardReq newValue_p327 = Read(subValue_p325, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token_p326, source);
                    global::net.velmevel.proto.MsgLeaderBoardReq finalValue_p328 = newValue_p327;
                    if ((object)finalValue_p328 != null)
                    {
                        instance.leaderBoardReq = finalValue_p328;
                    }
                    continue;
                }

                // Field 752 (key 6018) reads leaderBoardRsp.
                if (fieldNumber == 752)
                {
                    if ((object)(instance) == null)
                    {
                        global::net.velmevel.proto.MessageBody newInstance = new net.velmevel.proto.MessageBody();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }

                    var subValue_p329 = instance.leaderBoardRsp;
                    ProtoBuf.SubItemToken token_p330 = ProtoBuf.ProtoReader.StartSubItem(source);
                    global::net.velmevel.proto.MsgLeaderBoardRsp newValue_p331 = Read(subValue_p329, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token_p330, source);
                    global::net.velmevel.proto.MsgLeaderBoardRsp finalValue_p332 = newValue_p331;
                    if ((object)finalValue_p332 != null)
                    {
                        instance.leaderBoardRsp = finalValue_p332;
                    }
                    continue;
                }

                // Field 801, key 6410, opens the skill range 801 to 804 with skillUpgradeReq of
                // type MsgSkillUpgradeReq.
                if (fieldNumber == 801)
                {
                    if ((object)(instance) == null)
                    {
                        global::net.velmevel.proto.MessageBody newInstance = new net.velmevel.proto.MessageBody();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }

                    var subValue_p333 = instance.skillUpgradeReq;
                    ProtoBuf.SubItemToken token_p334 = ProtoBuf.ProtoReader.StartSubItem(source);
                    global::net.velmevel.proto.MsgSkillUpgradeReq newValue_p335 = Read(subValue_p333, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token_p334, source);
                    global::net.velmevel.proto.MsgSkillUpgradeReq finalValue_p336 = newValue_p335;
                    if ((object)finalValue_p336 != null)
                    {
                        instance.skillUpgradeReq = finalValue_p336;
                    }
                    continue;
                }

                // Field 802 (key 6418) fills skillResetReq; the range has no response member
                // between 801 and 803, so each of these numbers maps to its own request.
                if (fieldNumber == 802)
                {
                    if ((object)(instance) == null)
                    {
                        global::net.velmevel.proto.MessageBody newInstance = new net.velmevel.proto.MessageBody();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }

                    var subValue_p337 = instance.skillResetReq;
                    ProtoBuf.SubItemToken token_p338 = ProtoBuf.ProtoReader.StartSubItem(source);
                    global::net.velmevel.proto.MsgSkillResetReq newValue_p339 = Read(subValue_p337, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token_p338, source);
                    global::net.velmevel.proto.MsgSkillResetReq finalValue_p340 = newValue_p339;
                    if ((object)finalValue_p340 != null)
                    {
                        instance.skillResetReq = finalValue_p340;
                    }
                    continue;
                }

                // Field 803, key 6426, decodes skillUpdateReq from MsgSkillUpdateReq.
                if (fieldNumber == 803)
                {
                    if ((object)(instance) == null)
                    {
                        global::net.velmevel.proto.MessageBody newInstance = new net.velmevel.proto.MessageBody();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }

                    var subValue_p341 = instance.skillUpdateReq;
                    ProtoBuf.SubItemToken token_p342 = ProtoBuf.ProtoReader.StartSubItem(source);
                    global::net.velmevel.proto.MsgSkillUpdateReq newValue_p343 = Read(subValue_p341, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token_p342, source);
                    global::net.velmevel.proto.MsgSkillUpdateReq finalValue_p344 = newValue_p343;
                    if ((object)finalValue_p344 != null)
                    {
                        instance.skillUpdateReq = finalValue_p344;
                    }
                    continue;
                }

                // Field 804 (key 6434) fills skillUpdateRsp and ends the skill range; 805 to 1100
                // have no branch.
                if (fieldNumber == 804)
                {
                    if ((object)(instance) == null)
                    {
                        global::net.velmevel.proto.MessageBody newInstance = new net.velmevel.proto.MessageBody();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }

                    var subValue_p345 = instance.skillUpdateRsp;
                    ProtoBuf.SubItemToken token_p346 = ProtoBuf.ProtoReader.StartSubItem(source);
                    global::net.velmevel.proto.MsgSkillUpdateRsp newValue_p347 = Read(subValue_p345, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token_p346, source);
                    global::net.velmevel.proto.MsgSkillUpdateRsp finalValue_p348 = newValue_p347;
                    if ((object)finalValue_p348 != null)
                    {
                        instance.skillUpdateRsp = finalValue_p348;
                    }
                    continue;
                }

                // Field 1101, key 8810, opens the account range with bindAccountReq of type
                // MsgBindAccountReq.
                if (fieldNumber == 1101)
                {
                    if ((object)(instance) == null)
                    {
                        global::net.velmevel.proto.MessageBody newInstance = new net.velmevel.proto.MessageBody();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }

                    var subValue_p349 = instance.bindAccountReq;
                    ProtoBuf.SubItemToken token_p350 = ProtoBuf.ProtoReader.StartSubItem(source);
                    global::net.velmevel.proto.MsgBindAccountReq newValue_p351 = Read(subValue_p349, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token_p350, source);
                    global::net.velmevel.proto.MsgBindAccountReq finalValue_p352 = newValue_p351;
                    if ((object)finalValue_p352 != null)
                    {
                        instance.bindAccountReq = finalValue_p352;
                    }
                    continue;
                }

                // Field 1102 (key 8818) reads bindAccountRsp.
                if (fieldNumber == 1102)
                {
                    if ((object)(instance) == null)
                    {
                        global::net.velmevel.proto.MessageBody newInstance = new net.velmevel.proto.MessageBody();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }

                    var subValue_p353 = instance.bindAccountRsp;
                    ProtoBuf.SubItemToken token_p354 = ProtoBuf.ProtoReader.StartSubItem(source);
                    global::net.velmevel.proto.MsgBindAccountRsp newValue_p355 = Read(subValue_p353, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token_p354, source);
                    global::net.velmevel.proto.MsgBindAccountRsp finalValue_p356 = newValue_p355;
                    if ((object)finalValue_p356 != null)
                    {
                        instance.bindAccountRsp = finalValue_p356;
                    }
                    continue;
                }

                // Field 1103, key 8826, fills unbindAccountReq; 1104 has no branch and goes to the
                // fallback.
                if (fieldNumber == 1103)
                {
                    if ((object)(instance) == null)
                    {
                        global::net.velmevel.proto.MessageBody newInstance = new net.velmevel.proto.MessageBody();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }

                    var subValue_p357 = instance.unbindAccountReq;
                    ProtoBuf.SubItemToken token_p358 = ProtoBuf.ProtoReader.StartSubItem(source);
                    global::net.velmevel.proto.MsgUnbindAccountReq newValue_p359 = Read(subValue_p357, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token_p358, source);
                    global::net.velmevel.proto.MsgUnbindAccountReq finalValue_p360 = newValue_p359;
                    if ((object)finalValue_p360 != null)
                    {
                        instance.unbindAccountReq = finalValue_p360;
                    }
                    continue;
                }

                // Field 1105 (key 8842) decodes transferCodeReq; 1105 to 1110 form three request
                // and response pairs for code, info and confirm.
                if (fieldNumber == 1105)
                {
                    if ((object)(instance) == null)
                    {
                        global::net.velmevel.proto.MessageBody newInstance = new net.velmevel.proto.MessageBody();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }

                    var subValue_p361 = instance.transferCodeReq;
                    ProtoBuf.SubItemToken token_p362 = ProtoBuf.ProtoReader.StartSubItem(source);
                    global::net.velmevel.proto.MsgTransferCodeReq newValue_p363 = Read(subValue_p361, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token_p362, source);
                    global::net.velmevel.proto.MsgTransferCodeReq finalValue_p364 = newValue_p363;
                    if ((object)finalValue_p364 != null)
                    {
                        instance.transferCodeReq = finalValue_p364;
                    }
                    continue;
                }

                // Field 1106, key 8850, reads transferCodeRsp, the pair of 1105.
                if (fieldNumber == 1106)
                {
                    if ((object)(instance) == null)
                    {
                        global::net.velmevel.proto.MessageBody newInstance = new net.velmevel.proto.MessageBody();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }

                    var subValue_p365 = instance.transferCodeRsp;
                    ProtoBuf.SubItemToken token_p366 = ProtoBuf.ProtoReader.StartSubItem(source);
                    global::net.velmevel.proto.MsgTransferCodeRsp newValue_p367 = Read(subValue_p365, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token_p366, source);
                    global::net.velmevel.proto.MsgTransferCodeRsp finalValue_p368 = newValue_p367;
                    if ((object)finalValue_p368 != null)
                    {
                        instance.transferCodeRsp = finalValue_p368;
                    }
                    continue;
                }

                // Field 1107 (key 8858) fills transferInfoReq from MsgTransferInfoReq.
                if (fieldNumber == 1107)
                {
                    if ((object)(instance) == null)
                    {
                        global::net.velmevel.proto.MessageBody newInstance = new net.velmevel.proto.MessageBody();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }

                    var subValue_p369 = instance.transferInfoReq;
                    ProtoBuf.SubItemToken token_p370 = ProtoBuf.ProtoReader.StartSubItem(source);
                    global::net.velmevel.proto.MsgTransferInfoReq newValue_p371 = Read(subValue_p369, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token_p370, source);
                    global::net.velmevel.proto.MsgTransferInfoReq finalValue_p372 = newValue_p371;
                    if ((object)finalValue_p372 != null)
                    {
                        instance.transferInfoReq = finalValue_p372;
                    }
                    continue;
                }

                // Field 1108, key 8866, decodes transferInfoRsp.
                if (fieldNumber == 1108)
                {
                    if ((object)(instance) == null)
                    {
                        global::net.velmevel.proto.MessageBody newInstance = new net.velmevel.proto.MessageBody();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }

                    var subValue_p373 = instance.transferInfoRsp;
                    ProtoBuf.SubItemToken token_p374 = ProtoBuf.ProtoReader.StartSubItem(source);
                    global::net.velmevel.proto.MsgTransferInfoRsp newValue_p375 = Read(subValue_p373, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token_p374, source);
                    global::net.velmevel.proto.MsgTransferInfoRsp finalValue_p376 = newValue_p375;
                    if ((object)finalValue_p376 != null)
                    {
                        instance.transferInfoRsp = finalValue_p376;
                    }
                    continue;
                }

                // Field 1109 (key 8874) reads transferConfirmReq.
                if (fieldNumber == 1109)
                {
                    if ((object)(instance) == null)
                    {
                        global::net.velmevel.proto.MessageBody newInstance = new net.velmevel.proto.MessageBody();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }

                    var subValue_p377 = instance.transferConfirmReq;
                    ProtoBuf.SubItemToken token_p378 = ProtoBuf.ProtoReader.StartSubItem(source);
                    global::net.velmevel.proto.MsgTransferConfirmReq newValue_p379 = Read(subValue_p377, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token_p378, source);
                    global::net.velmevel.proto.MsgTransferConfirmReq finalValue_p380 = newValue_p379;
                    if ((object)finalValue_p380 != null)
                    {
                        instance.transferConfirmReq = finalValue_p380;
                    }
                    continue;
                }

                // Field 1110, key 8882, fills transferConfirmRsp, closing the three transfer
                // pairs.
                if (fieldNumber == 1110)
                {
                    if ((object)(instance) == null)
                    {
                        global::net.velmevel.proto.MessageBody newInstance = new net.velmevel.proto.MessageBody();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }

                    var subValue_p381 = instance.transferConfirmRsp;
                    ProtoBuf.SubItemToken token_p382 = ProtoBuf.ProtoReader.StartSubItem(source);
                    global::net.velmevel.proto.MsgTransferConfirmRsp newValue_p383 = Read(subValue_p381, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token_p382, source);
                    global::net.velmevel.proto.MsgTransferConfirmRsp finalValue_p384 = newValue_p383;
                    if ((object)finalValue_p384 != null)
                    {
                        instance.transferConfirmRsp = finalValue_p384;
                    }
                    continue;
                }

                // Field 1111 (key 8890) decodes recoverAccountReq; 1112 has no branch.
                if (fieldNumber == 1111)
                {
                    if ((object)(instance) == null)
                    {
                        global::net.velmevel.proto.MessageBody newInstance = new net.velmevel.proto.MessageBody();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }

                    var subValue_p385 = instance.recoverAccountReq;
                    ProtoBuf.SubItemToken token_p386 = ProtoBuf.ProtoReader.StartSubItem(source);
                    global::net.velmevel.proto.MsgRecoverAccountReq newValue_p387 = Read(subValue_p385, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token_p386, source);
                    global::net.velmevel.proto.MsgRecoverAccountReq finalValue_p388 = newValue_p387;
                    if ((object)finalValue_p388 != null)
                    {
                        instance.recoverAccountReq = finalValue_p388;
                    }
                    continue;
                }

                // Field 1113, key 8906, reads rebindAccountReq; 1114 to 1160 have no branch.
                if (fieldNumber == 1113)
                {
                    if ((object)(instance) == null)
                    {
                        global::net.velmevel.proto.MessageBody newInstance = new net.velmevel.proto.MessageBody();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }

                    var subValue_p389 = instance.rebindAccountReq;
                    ProtoBuf.SubItemToken token_p390 = ProtoBuf.ProtoReader.StartSubItem(source);
                    global::net.velmevel.proto.MsgRebindAccountReq newValue_p391 = Read(subValue_p389, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token_p390, source);
                    global::net.velmevel.proto.MsgRebindAccountReq finalValue_p392 = newValue_p391;
                    if ((object)finalValue_p392 != null)
                    {
                        instance.rebindAccountReq = finalValue_p392;
                    }
                    continue;
                }

                // Field 1161 (key 9290) opens the premium shop range with premiumShopUpdateReq.
                if (fieldNumber == 1161)
                {
                    if ((object)(instance) == null)
                    {
                        global::net.velmevel.proto.MessageBody newInstance = new net.velmevel.proto.MessageBody();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }

                    var subValue_p393 = instance.premiumShopUpdateReq;
                    ProtoBuf.SubItemToken token_p394 = ProtoBuf.ProtoReader.StartSubItem(source);
                    global::net.velmevel.proto.MsgPremiumShopUpdateReq newValue_p395 = Read(subValue_p393, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token_p394, source);
                    global::net.velmevel.proto.MsgPremiumShopUpdateReq finalValue_p396 = newValue_p395;
                    if ((object)finalValue_p396 != null)
                    {
                        instance.premiumShopUpdateReq = finalValue_p396;
                    }
                    continue;
                }

                // Field 1162, key 9298, fills premiumShopUpdateRsp.
                if (fieldNumber == 1162)
                {
                    if ((object)(instance) == null)
                    {
                        global::net.velmevel.proto.MessageBody newInstance = new net.velmevel.proto.MessageBody();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }

                    var subValue_p397 = instance.premiumShopUpdateRsp;
                    ProtoBuf.SubItemToken token_p398 = ProtoBuf.ProtoReader.StartSubItem(source);
                    global::net.velmevel.proto.MsgPremiumShopUpdateRsp newValue_p399 = Read(subValue_p397, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token_p398, source);
                    global::net.velmevel.proto.MsgPremiumShopUpdateRsp finalValue_p400 = newValue_p399;
                    if ((object)finalValue_p400 != null)
                    {
                        instance.premiumShopUpdateRsp = finalValue_p400;
                    }
                    continue;
                }

                // Field 1163 (key 9306) decodes MsgPremiumShopBuyReq into premiumShopBuyReq.
                if (fieldNumber == 1163)
                {
                    if ((object)(instance) == null)
                    {
                        global::net.velmevel.proto.MessageBody newInstance = new net.velmevel.proto.MessageBody();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }

                    var subValue_p401 = instance.premiumShopBuyReq;
                    ProtoBuf.SubItemToken token_p402 = ProtoBuf.ProtoReader.StartSubItem(source);
                    global::net.velmevel.proto.MsgPremiumShopBuyReq newValue_p403 = Read(subValue_p401, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token_p402, source);
                    global::net.velmevel.proto.MsgPremiumShopBuyReq finalValue_p404 = newValue_p403;
                    if ((object)finalValue_p404 != null)
                    {
                        instance.premiumShopBuyReq = finalValue_p404;
                    }
                    continue;
                }

                // Field 1164, key 9314, reads premiumShopBuyRsp.
                if (fieldNumber == 1164)
                {
                    if ((object)(instance) == null)
                    {
                        global::net.velmevel.proto.MessageBody newInstance = new net.velmevel.proto.MessageBody();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }

                    var subValue_p405 = instance.premiumShopBuyRsp;
                    ProtoBuf.SubItemToken token_p406 = ProtoBuf.ProtoReader.StartSubItem(source);
                    global::net.velmevel.proto.MsgPremiumShopBuyRsp newValue_p407 = Read(subValue_p405, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token_p406, source);
                    global::net.velmevel.proto.MsgPremiumShopBuyRsp finalValue_p408 = newValue_p407;
                    if ((object)finalValue_p408 != null)
                    {
                        instance.premiumShopBuyRsp = finalValue_p408;
                    }
                    continue;
                }

                // Field 1165 (key 9322) fills premiumShopConfirmReq; 1166 has no branch.
                if (fieldNumber == 1165)
                {
                    if ((object)(instance) == null)
                    {
                        global::net.velmevel.proto.MessageBody newInstance = new net.velmevel.proto.MessageBody();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }

                    var subValue_p409 = instance.premiumShopConfirmReq;
                    ProtoBuf.SubItemToken token_p410 = ProtoBuf.ProtoReader.StartSubItem(source);
                    global::net.velmevel.proto.MsgPremiumShopConfirmReq newValue_p411 = Read(subValue_p409, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token_p410, source);
                    global::net.velmevel.proto.MsgPremiumShopConfirmReq finalValue_p412 = newValue_p411;
                    if ((object)finalValue_p412 != null)
                    {
                        instance.premiumShopConfirmReq = finalValue_p412;
                    }
                    continue;
                }

                // Field 1167, key 9338, decodes premiumShopPreBuyReq; 1168 has no branch.
                if (fieldNumber == 1167)
                {
                    if ((object)(instance) == null)
                    {
                        global::net.velmevel.proto.MessageBody newInstance = new net.velmevel.proto.MessageBody();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }

                    var subValue_p413 = instance.premiumShopPreBuyReq;
                    ProtoBuf.SubItemToken token_p414 = ProtoBuf.ProtoReader.StartSubItem(source);
                    global::net.velmevel.proto.MsgPremiumShopPreBuyReq newValue_p415 = Read(subValue_p413, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token_p414, source);
                    global::net.velmevel.proto.MsgPremiumShopPreBuyReq finalValue_p416 = newValue_p415;
                    if ((object)finalValue_p416 != null)
                    {
                        instance.premiumShopPreBuyReq = finalValue_p416;
                    }
                    continue;
                }

                // Field 1169 (key 9354) reads newPremiumShopConfirmReq of type
                // MsgNewPremiumShopConfirmReq, a separate member and type from
                // premiumShopConfirmReq at 1165.
                if (fieldNumber == 1169)
                {
                    if ((object)(instance) == null)
                    {
                        global::net.velmevel.proto.MessageBody newInstance = new net.velmevel.proto.MessageBody();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }

                    var subValue_p417 = instance.newPremiumShopConfirmReq;
                    ProtoBuf.SubItemToken token_p418 = ProtoBuf.ProtoReader.StartSubItem(source);
                    global::net.velmevel.proto.MsgNewPremiumShopConfirmReq newValue_p419 = Read(subValue_p417, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token_p418, source);
                    global::net.velmevel.proto.MsgNewPremiumShopConfirmReq finalValue_p420 = newValue_p419;
                    if ((object)finalValue_p420 != null)
                    {
                        instance.newPremiumShopConfirmReq = finalValue_p420;
                    }
                    continue;
                }

                // Field 1201, key 9610, fills miniGameListReq; 1170 to 1200 fall through to the
                // fallback.
                if (fieldNumber == 1201)
                {
                    if ((object)(instance) == null)
                    {
                        global::net.velmevel.proto.MessageBody newInstance = new net.velmevel.proto.MessageBody();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }

                    var subValue_p421 = instance.miniGameListReq;
                    ProtoBuf.SubItemToken token_p422 = ProtoBuf.ProtoReader.StartSubItem(source);
                    global::net.velmevel.proto.MsgMiniGameListReq newValue_p423 = Read(subValue_p421, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token_p422, source);
                    global::net.velmevel.proto.MsgMiniGameListReq finalValue_p424 = newValue_p423;
                    if ((object)finalValue_p424 != null)
                    {
                        instance.miniGameListReq = finalValue_p424;
                    }
                    continue;
                }

                // Field 1202 (key 9618) decodes miniGameListRsp; the numbers 1203 to 4999 have no
                // branch.
                if (fieldNumber == 1202)
                {
                    if ((object)(instance) == null)
                    {
                        global::net.velmevel.proto.MessageBody newInstance = new net.velmevel.proto.MessageBody();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }

                    var subValue_p425 = instance.miniGameListRsp;
                    ProtoBuf.SubItemToken token_p426 = ProtoBuf.ProtoReader.StartSubItem(source);
                    global::net.velmevel.proto.MsgMiniGameListRsp newValue_p427 = Read(subValue_p425, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token_p426, source);
                    global::net.velmevel.proto.MsgMiniGameListRsp finalValue_p428 = newValue_p427;
                    if ((object)finalValue_p428 != null)
                    {
                        instance.miniGameListRsp = finalValue_p428;
                    }
                    continue;
                }

                // Field 5000 reads msgRsp, whose type is MsgSystemMessageRsp. Its key 5000 * 8 + 2
                // = 40002 passes 16383, so it takes three varint bytes, 0xC2 0xB8 0x02 (66 + 56 *
                // 128 + 2 * 16384); every field from 2048 up needs three.
                if (fieldNumber == 5000)
                {
                    if ((object)(instance) == null)
                    {
                        global::net.velmevel.proto.MessageBody newInstance = new net.velmevel.proto.MessageBody();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }

                    var subValue_p429 = instance.msgRsp;
                    ProtoBuf.SubItemToken token_p430 = ProtoBuf.ProtoReader.StartSubItem(source);
                    global::net.velmevel.proto.MsgSystemMessageRsp newValue_p431 = Read(subValue_p429, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token_p430, source);
                    global::net.velmevel.proto.MsgSystemMessageRsp finalValue_p432 = newValue_p431;
                    if ((object)finalValue_p432 != null)
                    {
                        instance.msgRsp = finalValue_p432;
                    }
                    continue;
                }

                // Field 10000, key 80002, decodes MsgExceptionRsp into exceptionRsp; it opens the
                // range 10000 to 10004.
                if (fieldNumber == 10000)
                {
                    if ((object)(instance) == null)
                    {
                        global::net.velmevel.proto.MessageBody newInstance = new net.velmevel.proto.MessageBody();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }

                    var subValue_p433 = instance.exceptionRsp;
                    ProtoBuf.SubItemToken token_p434 = ProtoBuf.ProtoReader.StartSubItem(source);
                    global::net.velmevel.proto.MsgExceptionRsp newValue_p435 = Read(subValue_p433, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token_p434, source);
                    global::net.velmevel.proto.MsgExceptionRsp finalValue_p436 = newValue_p435;
                    if ((object)finalValue_p436 != null)
                    {
                        instance.exceptionRsp = finalValue_p436;
                    }
                    continue;
                }

                // Field 10001 (key 80010) fills clientError from MsgClientError.
                if (fieldNumber == 10001)
                {
                    if ((object)(instance) == null)
                    {
                        global::net.velmevel.proto.MessageBody newInstance = new net.velmevel.proto.MessageBody();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }

                    var subValue_p437 = instance.clientError;
                    ProtoBuf.SubItemToken token_p438 = ProtoBuf.ProtoReader.StartSubItem(source);
                    global::net.velmevel.proto.MsgClientError newValue_p439 = Read(subValue_p437, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token_p438, source);
                    global::net.velmevel.proto.MsgClientError finalValue_p440 = newValue_p439;
                    if ((object)finalValue_p440 != null)
                    {
                        instance.clientError = finalValue_p440;
                    }
                    continue;
                }

                // Field 10002, key 80018, reads preCalcRsp; the type is MsgPreCalcResponse,
                // spelled out in full unlike the Rsp suffix on the member.
                if (fieldNumber == 10002)
                {
                    if ((object)(instance) == null)
                    {
                        global::net.velmevel.proto.MessageBody newInstance = new net.velmevel.proto.MessageBody();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }

                    var subValue_p441 = instance.preCalcRsp;
                    ProtoBuf.SubItemToken token_p442 = ProtoBuf.ProtoReader.StartSubItem(source);
                    global::net.velmevel.proto.MsgPreCalcResponse newValue_p443 = Read(subValue_p441, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token_p442, source);
                    global::net.velmevel.proto.MsgPreCalcResponse finalValue_p444 = newValue_p443;
                    if ((object)finalValue_p444 != null)
                    {
                        instance.preCalcRsp = finalValue_p444;
                    }
                    continue;
                }

                // Field 10003 (key 80026) decodes heartbeatReq.
                if (fieldNumber == 10003)
                {
                    if ((object)(instance) == null)
                    {
                        global::net.velmevel.proto.MessageBody newInstance = new net.velmevel.proto.MessageBody();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }

                    var subValue_p445 = instance.heartbeatReq;
                    ProtoBuf.SubItemToken token_p446 = ProtoBuf.ProtoReader.StartSubItem(source);
                    global::net.velmevel.proto.MsgHeartbeatReq newValue_p447 = Read(subValue_p445, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token_p446, source);
                    global::net.velmevel.proto.MsgHeartbeatReq finalValue_p448 = newValue_p447;
                    if ((object)finalValue_p448 != null)
                    {
                        instance.heartbeatReq = finalValue_p448;
                    }
                    continue;
                }

                // Field 10004, key 80034, fills heartbeatRsp; 10005 to 11000 have no branch.
                if (fieldNumber == 10004)
                {
                    if ((object)(instance) == null)
                    {
                        global::net.velmevel.proto.MessageBody newInstance = new net.velmevel.proto.MessageBody();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }

                    var subValue_p449 = instance.heartbeatRsp;
                    ProtoBuf.SubItemToken token_p450 = ProtoBuf.ProtoReader.StartSubItem(source);
                    global::net.velmevel.proto.MsgHeartbeatRsp newValue_p451 = Read(subValue_p449, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token_p450, source);
                    global::net.velmevel.proto.MsgHeartbeatRsp finalValue_p452 = newValue_p451;
                    if ((object)finalValue_p452 != null)
                    {
                        instance.heartbeatRsp = finalValue_p452;
                    }
                    continue;
                }

                // Field 11001 (key 88010) reads onCallListWaitingReq from MsgOnCallListWaitingReq.
                if (fieldNumber == 11001)
                {
                    if ((object)(instance) == null)
                    {
                        global::net.velmevel.proto.MessageBody newInstance = new net.velmevel.proto.MessageBody();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }

                    var subValue_p453 = instance.onCallListWaitingReq;
                    ProtoBuf.SubItemToken token_p454 = ProtoBuf.ProtoReader.StartSubItem(source);
                    global::net.velmevel.proto.MsgOnCallListWaitingReq newValue_p455 = Read(subValue_p453, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token_p454, source);
                    global::net.velmevel.proto.MsgOnCallListWaitingReq finalValue_p456 = newValue_p455;
                    if ((object)finalValue_p456 != null)
                    {
                        instance.onCallListWaitingReq = finalValue_p456;
                    }
                    continue;
                }

                // Field 11002, key 88018, fills onCallListWaitingRsp; it is the last of the 115
                // tests, so it runs only after every other number has been compared.
                if (fieldNumber == 11002)
                {
                    if ((object)(instance) == null)
                    {
                        global::net.velmevel.proto.MessageBody newInstance = new net.velmevel.proto.MessageBody();
                        ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }

                    var subValue_p457 = instance.onCallListWaitingRsp;
                    ProtoBuf.SubItemToken token_p458 = ProtoBuf.ProtoReader.StartSubItem(source);
                    global::net.velmevel.proto.MsgOnCallListWaitingRsp newValue_p459 = Read(subValue_p457, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token_p458, source);
                    global::net.velmevel.proto.MsgOnCallListWaitingRsp finalValue_p460 = newValue_p459;
                    if ((object)finalValue_p460 != null)
                    {
                        instance.onCallListWaitingRsp = finalValue_p460;
                    }
                    continue;
                }

                // Reached only when no test above matched. The body is still created first because
                // the unknown field has to be stored on an object, even when it is the first field
                // in the message.
                if ((object)(instance) == null)
                {
                    global::net.velmevel.proto.MessageBody newInstance = new net.velmevel.proto.MessageBody();
                    ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                    instance = newInstance;
                }
                // AppendExtensionData copies the current field's raw bytes into the body's
                // extension store and moves the reader past them, so unassigned numbers such as
                // 510 or 1104 are kept on the body rather than skipped, and the next loop pass
                // starts at the following header.
                source.AppendExtensionData(instance);
            }
            // Covers input with no fields at all, or a zero header on the first pass: the method
            // still returns a registered default MessageBody, so callers never receive null.
            if ((object)(instance) == null)
            {
                global::net.velmevel.proto.MessageBody newInstance = new net.velmevel.proto.MessageBody();
                ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                instance = newInstance;
            }
            // This is the caller's own reference whenever it was non-null; otherwise it is the
            // body created by the first branch, the fallback or the check above, whichever ran
            // first.
            return instance;
        }
    }

#pragma warning restore CS1591
#pragma warning restore CS0612
#pragma warning restore CS3021
#pragma warning restore IDE1006
