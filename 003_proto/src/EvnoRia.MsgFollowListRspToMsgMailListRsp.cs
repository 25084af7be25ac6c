/*
 * Serializes and deserializes a set of follow, friend, heartbeat, leaderboard, game-data and mail
 * messages in the protobuf wire format. It does this with static Read and Write overloads on a
 * partial protobuf-net TypeModel, and the compiler picks the overload from the static type of the
 * first argument. Each Write checks the exact runtime type, emits the fields that are set under
 * their field numbers, and then appends any preserved unknown data. Each Read loops over field
 * headers, creates its target object lazily, registers it with the reader, and keeps unrecognized
 * fields as extension data so that a later Write can emit them again. Nested messages go through
 * the matching overload inside a StartSubItem and EndSubItem pair, which surrounds exactly one
 * nested Read or Write.
 */
using System;
			
using System.Collections.Generic;
using ProtoBuf;
using net.velmevel.proto;

public sealed partial class EvnoRia : global::ProtoBuf.Meta.TypeModel
{
	// Serializer for net.velmevel.proto.MsgFollowListRsp
	private static net.velmevel.proto.MsgFollowListRsp Read(net.velmevel.proto.MsgFollowListRsp instance, global::ProtoBuf.ProtoReader source)
	{
		// fieldNumber holds the header just read. The loop ends when ReadFieldHeader returns 0,
		// which happens at the end of the stream or at the end of the enclosing length-delimited
		// sub-item. That is why the same method works for both top-level and nested reads.
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
				case 1:
					// The instance is created only when the first field arrives, and it is passed
					// to NoteObject at once so the reader knows the object before any nested read
					// runs. If the caller supplied an instance, that instance is kept and the
					// fields are read into it.
					if(instance==null) { instance = new net.velmevel.proto.MsgFollowListRsp(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
					var __pbn__following = instance.following ?? new global::System.Collections.Generic.List<net.velmevel.proto.FollowInfo>();
					// Field 1's number is saved so the do/while can keep consuming back-to-back
					// repeats of the same field without returning to the outer switch. For
					// example, three consecutive field-1 entries are read in one pass of this
					// case, while a later, non-adjacent field-1 entry enters the case again.
					int lastFieldNumber = source.FieldNumber;
					do {
						// Each element is a length-delimited nested message. StartSubItem limits
						// the reader to the element's bytes so the nested Read stops at the
						// element's end, and EndSubItem restores the outer limit before the next
						// header is read.
						global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
						// Passing default makes each element a freshly created FollowInfo rather
						// than data merged into an existing object.
						net.velmevel.proto.FollowInfo item = Read(default(net.velmevel.proto.FollowInfo), source);
						global::ProtoBuf.ProtoReader.EndSubItem(token, source);
						__pbn__following.Add(item);
					} while(source.TryReadFieldHeader(lastFieldNumber));
					break;
				default:
					if(instance==null) { instance = new net.velmevel.proto.MsgFollowListRsp(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
					// Any field number this message does not define lands here. It is kept as
					// extension data on the instance instead of being discarded, which is why the
					// instance must exist first.
					source.AppendExtensionData(instance);
					break;
			}
		}
		// This path is reached when the input has no fields at all, for example a zero-length
		// payload. The caller still gets a new, registered, empty message rather than null.
		if(instance == null) { instance = new net.velmevel.proto.MsgFollowListRsp(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
		return instance;
	}

	// Serializer for net.velmevel.proto.MsgFollowPopupReq
	private static void Write(net.velmevel.proto.MsgFollowPopupReq instance, global::ProtoBuf.ProtoWriter dest)
	{
		// Only the exact type is accepted. A derived instance goes to ThrowUnexpectedSubtype
		// instead of being written with only the fields this overload knows.
		if(instance.GetType() != typeof(net.velmevel.proto.MsgFollowPopupReq))
			ThrowUnexpectedSubtype(typeof(net.velmevel.proto.MsgFollowPopupReq), instance.GetType());
		// A null list and an empty list both write nothing, so the two cannot be told apart on the
		// wire.
		if(instance.players != null)
		{
			foreach(string elem in instance.players)
			{
				// Repeated strings are written unpacked, with one field-1, length-delimited header
				// per element. For example, a two-name list yields two separate field-1 entries.
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.ProtoWriter.WriteString(elem, dest);
			}
		}
		// Extension data is written after the known fields, so unknown fields captured by a Read
		// are emitted again on a round trip.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}
	
	private static net.velmevel.proto.MsgFollowPopupReq Read(net.velmevel.proto.MsgFollowPopupReq instance, global::ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
				case 1:
					if(instance==null) { instance = new net.velmevel.proto.MsgFollowPopupReq(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
					var __pbn__players = instance.players ?? new global::System.Collections.Generic.List<string>();
					int lastFieldNumber = source.FieldNumber;
					do {
						// Each repeat of field 1 contributes one string in arrival order, which
						// preserves the sender's element order.
						__pbn__players.Add(source.ReadString());
					} while(source.TryReadFieldHeader(lastFieldNumber));
					break;
				default:
					if(instance==null) { instance = new net.velmevel.proto.MsgFollowPopupReq(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
					source.AppendExtensionData(instance);
					break;
			}
		}
		if(instance == null) { instance = new net.velmevel.proto.MsgFollowPopupReq(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
		return instance;
	}

	// Serializer for net.velmevel.proto.MsgFollowPopupRsp
	private static void Write(net.velmevel.proto.MsgFollowPopupRsp instance, global::ProtoBuf.ProtoWriter dest)
	{
		if(instance.GetType() != typeof(net.velmevel.proto.MsgFollowPopupRsp))
			ThrowUnexpectedSubtype(typeof(net.velmevel.proto.MsgFollowPopupRsp), instance.GetType());
		// The Specified flag decides whether field 1 is written, not the value. A softCurrency of
		// 0 is still sent when the flag is set, and any value is omitted when the flag is clear.
		if(instance.softCurrencySpecified)
		{
			int val = instance.softCurrency;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			// The value is written as a varint. A negative int32 takes the full ten-byte varint
			// form because it is sign-extended rather than zigzag-encoded.
			global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
		}
		if(instance.following != null)
		{
			foreach(net.velmevel.proto.FollowInfo elem in instance.following)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
				// Each FollowInfo is nested under field 2 through the FollowInfo Write overload.
				// The token from StartSubItem must be closed by the matching EndSubItem before the
				// next element's header is written.
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(elem, dest);
				Write(elem, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
		}
		// Unknown fields go after the list, as in the other writers.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}
	
	private static net.velmevel.proto.MsgFollowPopupRsp Read(net.velmevel.proto.MsgFollowPopupRsp instance, global::ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
				case 1:
					if(instance==null) { instance = new net.velmevel.proto.MsgFollowPopupRsp(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
					instance.softCurrency = source.ReadInt32();
					// The flag is set along with the value, which keeps Read and Write symmetric.
					// A message that carried field 1 will write it back, even when the value read
					// was 0.
					instance.softCurrencySpecified = true;
					break;
				case 2:
					if(instance==null) { instance = new net.velmevel.proto.MsgFollowPopupRsp(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
					var __pbn__following = instance.following ?? new global::System.Collections.Generic.List<net.velmevel.proto.FollowInfo>();
					// Field 2 is repeated and read with the same consecutive-run loop as the list
					// in MsgFollowListRsp. Field 1 can appear between runs without disturbing it.
					int lastFieldNumber = source.FieldNumber;
					do {
						global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
						net.velmevel.proto.FollowInfo item = Read(default(net.velmevel.proto.FollowInfo), source);
						global::ProtoBuf.ProtoReader.EndSubItem(token, source);
						__pbn__following.Add(item);
					} while(source.TryReadFieldHeader(lastFieldNumber));
					break;
				default:
					if(instance==null) { instance = new net.velmevel.proto.MsgFollowPopupRsp(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
					source.AppendExtensionData(instance);
					break;
			}
		}
		if(instance == null) { instance = new net.velmevel.proto.MsgFollowPopupRsp(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
		return instance;
	}

	// Serializer for net.velmevel.proto.MsgFollowReq
	private static void Write(net.velmevel.proto.MsgFollowReq instance, global::ProtoBuf.ProtoWriter dest)
	{
		if(instance.GetType() != typeof(net.velmevel.proto.MsgFollowReq))
			ThrowUnexpectedSubtype(typeof(net.velmevel.proto.MsgFollowReq), instance.GetType());
		// Field 1 is written only when the flag is set and userId is also non-null. If the flag is
		// set but userId is null, nothing is written.
		if(instance.userIdSpecified)
		{
			string val = instance.userId;
			if(val != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.ProtoWriter.WriteString(val, dest);
			}
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}
	
	private static net.velmevel.proto.MsgFollowReq Read(net.velmevel.proto.MsgFollowReq instance, global::ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
				case 1:
					if(instance==null) { instance = new net.velmevel.proto.MsgFollowReq(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
					{
						string __pbn__userId = source.ReadString();
						// A null string from the reader leaves any existing userId untouched. The
						// Specified flag below is still set once field 1 has been seen.
						if(__pbn__userId != null) instance.userId = __pbn__userId;
					}
					instance.userIdSpecified = true;
					break;
				default:
					if(instance==null) { instance = new net.velmevel.proto.MsgFollowReq(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
					source.AppendExtensionData(instance);
					break;
			}
		}
		if(instance == null) { instance = new net.velmevel.proto.MsgFollowReq(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
		return instance;
	}

	// Serializer for net.velmevel.proto.MsgFollowRsp
	private static void Write(net.velmevel.proto.MsgFollowRsp instance, global::ProtoBuf.ProtoWriter dest)
	{
		if(instance.GetType() != typeof(net.velmevel.proto.MsgFollowRsp))
			ThrowUnexpectedSubtype(typeof(net.velmevel.proto.MsgFollowRsp), instance.GetType());
		// Field 1 is written only when resultSpecified is set. The enum value then goes through
		// the switch below rather than a plain cast.
		if(instance.resultSpecified)
		{
			net.velmevel.proto.FollowStatus val = instance.result;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			// Only the five listed FollowStatus members are written. Any other value, such as one
			// made by casting an arbitrary int to FollowStatus, goes to ThrowEnumException instead
			// of being written.
			switch (val)
			{
				case net.velmevel.proto.FollowStatus.FollowSuccess : global::ProtoBuf.ProtoWriter.WriteInt32((int)net.velmevel.proto.FollowStatus.FollowSuccess, dest); break;
				case net.velmevel.proto.FollowStatus.AlreadyFollowed : global::ProtoBuf.ProtoWriter.WriteInt32((int)net.velmevel.proto.FollowStatus.AlreadyFollowed, dest); break;
				case net.velmevel.proto.FollowStatus.MaxFollowReached : global::ProtoBuf.ProtoWriter.WriteInt32((int)net.velmevel.proto.FollowStatus.MaxFollowReached, dest); break;
				case net.velmevel.proto.FollowStatus.FollowFailed : global::ProtoBuf.ProtoWriter.WriteInt32((int)net.velmevel.proto.FollowStatus.FollowFailed, dest); break;
				case net.velmevel.proto.FollowStatus.AlreadyUnfollowed : global::ProtoBuf.ProtoWriter.WriteInt32((int)net.velmevel.proto.FollowStatus.AlreadyUnfollowed, dest); break;
				default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, val); break;
			}
		}
		// A null follow writes nothing for field 2. Otherwise it is nested as one length-delimited
		// FollowInfo.
		if(instance.follow != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(instance.follow, dest);
			Write(instance.follow, dest);
			global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
		}
		// Extension data is appended after both known fields.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}
	
	private static net.velmevel.proto.MsgFollowRsp Read(net.velmevel.proto.MsgFollowRsp instance, global::ProtoBuf.ProtoReader source)
	{
		// val is declared once for the method, and every branch of the inner switch assigns it
		// before it is stored.
		net.velmevel.proto.FollowStatus val;
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
				case 1:
					if(instance==null) { instance = new net.velmevel.proto.MsgFollowRsp(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
					int __pbn__result = source.ReadInt32();
					// Wire integers 0 to 4 map onto FollowStatus members; for example, 2 becomes
					// MaxFollowReached and 4 becomes AlreadyUnfollowed. Any other integer, such as
					// 7, goes to ThrowEnumException.
					switch (__pbn__result)
					{
						case 0: val = net.velmevel.proto.FollowStatus.FollowSuccess; break;
						case 1: val = net.velmevel.proto.FollowStatus.AlreadyFollowed; break;
						case 2: val = net.velmevel.proto.FollowStatus.MaxFollowReached; break;
						case 3: val = net.velmevel.proto.FollowStatus.FollowFailed; break;
						case 4: val = net.velmevel.proto.FollowStatus.AlreadyUnfollowed; break;
						// The default assignment gives val a value on this path, as C#'s
						// definite-assignment rule requires.
						default: source.ThrowEnumException(typeof(net.velmevel.proto.FollowStatus), __pbn__result); val = default(net.velmevel.proto.FollowStatus); break;
					}
					instance.result = val;
					instance.resultSpecified = true;
					break;
				case 2:
					if(instance==null) { instance = new net.velmevel.proto.MsgFollowRsp(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
					{
						global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
						// The existing follow is passed in so the nested Read fills that object.
						// When field 2 appears twice, the second occurrence updates the first
						// object instead of replacing it, which is protobuf's merge rule for
						// singular embedded messages.
						net.velmevel.proto.FollowInfo __pbn__follow = Read(instance.follow, source);
						global::ProtoBuf.ProtoReader.EndSubItem(token, source);
						// The field is replaced only by a non-null result.
						if(__pbn__follow != null) instance.follow = __pbn__follow;
					}
					break;
				default:
					if(instance==null) { instance = new net.velmevel.proto.MsgFollowRsp(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
					source.AppendExtensionData(instance);
					break;
			}
		}
		if(instance == null) { instance = new net.velmevel.proto.MsgFollowRsp(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
		return instance;
	}

	// Serializer for net.velmevel.proto.MsgFollowSuggestNty
	private static void Write(net.velmevel.proto.MsgFollowSuggestNty instance, global::ProtoBuf.ProtoWriter dest)
	{
		if(instance.GetType() != typeof(net.velmevel.proto.MsgFollowSuggestNty))
			ThrowUnexpectedSubtype(typeof(net.velmevel.proto.MsgFollowSuggestNty), instance.GetType());
		if(instance.players != null)
		{
			foreach(net.velmevel.proto.FollowInfo elem in instance.players)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(elem, dest);
				// Suggested players are nested one per field-1 record, in list order.
				Write(elem, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}
	
	private static net.velmevel.proto.MsgFollowSuggestNty Read(net.velmevel.proto.MsgFollowSuggestNty instance, global::ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
				case 1:
					if(instance==null) { instance = new net.velmevel.proto.MsgFollowSuggestNty(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
					var __pbn__players = instance.players ?? new global::System.Collections.Generic.List<net.velmevel.proto.FollowInfo>();
					int lastFieldNumber = source.FieldNumber;
					do {
						global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
						// As in the other list reads, each suggested player is read into a new
						// FollowInfo.
						net.velmevel.proto.FollowInfo item = Read(default(net.velmevel.proto.FollowInfo), source);
						global::ProtoBuf.ProtoReader.EndSubItem(token, source);
						__pbn__players.Add(item);
					} while(source.TryReadFieldHeader(lastFieldNumber));
					break;
				default:
					if(instance==null) { instance = new net.velmevel.proto.MsgFollowSuggestNty(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
					source.AppendExtensionData(instance);
					break;
			}
		}
		if(instance == null) { instance = new net.velmevel.proto.MsgFollowSuggestNty(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
		return instance;
	}

	// Serializer for net.velmevel.proto.MsgFriendListReq
	private static void Write(net.velmevel.proto.MsgFriendListReq instance, global::ProtoBuf.ProtoWriter dest)
	{
		if(instance.GetType() != typeof(net.velmevel.proto.MsgFriendListReq))
			ThrowUnexpectedSubtype(typeof(net.velmevel.proto.MsgFriendListReq), instance.GetType());
		// MsgFriendListReq has no fields of its own, so its encoded body consists only of the
		// extension data it carries.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}
	
	private static net.velmevel.proto.MsgFriendListReq Read(net.velmevel.proto.MsgFriendListReq instance, global::ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
				// Because this message defines no fields, every header is treated as unknown and
				// kept as extension data.
				default:
					if(instance==null) { instance = new net.velmevel.proto.MsgFriendListReq(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
					source.AppendExtensionData(instance);
					break;
			}
		}
		// An empty payload still produces a new instance here.
		if(instance == null) { instance = new net.velmevel.proto.MsgFriendListReq(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
		return instance;
	}

	// Serializer for net.velmevel.proto.MsgFriendListRsp
	private static void Write(net.velmevel.proto.MsgFriendListRsp instance, global::ProtoBuf.ProtoWriter dest)
	{
		if(instance.GetType() != typeof(net.velmevel.proto.MsgFriendListRsp))
			ThrowUnexpectedSubtype(typeof(net.velmevel.proto.MsgFriendListRsp), instance.GetType());
		if(instance.friends != null)
		{
			foreach(net.velmevel.proto.FriendInfo elem in instance.friends)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(elem, dest);
				// Each FriendInfo goes into its own length-delimited field-1 record through the
				// FriendInfo Write overload.
				Write(elem, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}
	
	private static net.velmevel.proto.MsgFriendListRsp Read(net.velmevel.proto.MsgFriendListRsp instance, global::ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
				case 1:
					if(instance==null) { instance = new net.velmevel.proto.MsgFriendListRsp(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
					var __pbn__friends = instance.friends ?? new global::System.Collections.Generic.List<net.velmevel.proto.FriendInfo>();
					int lastFieldNumber = source.FieldNumber;
					do {
						global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
						// Each friend entry is read into a new FriendInfo. The nested read's limit
						// ends at that entry's length prefix.
						net.velmevel.proto.FriendInfo item = Read(default(net.velmevel.proto.FriendInfo), source);
						global::ProtoBuf.ProtoReader.EndSubItem(token, source);
						__pbn__friends.Add(item);
					} while(source.TryReadFieldHeader(lastFieldNumber));
					break;
				default:
					if(instance==null) { instance = new net.velmevel.proto.MsgFriendListRsp(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
					source.AppendExtensionData(instance);
					break;
			}
		}
		if(instance == null) { instance = new net.velmevel.proto.MsgFriendListRsp(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
		return instance;
	}

	// Serializer for net.velmevel.proto.MsgGameDataUpdateNty
	private static void Write(net.velmevel.proto.MsgGameDataUpdateNty instance, global::ProtoBuf.ProtoWriter dest)
	{
		if(instance.GetType() != typeof(net.velmevel.proto.MsgGameDataUpdateNty))
			ThrowUnexpectedSubtype(typeof(net.velmevel.proto.MsgGameDataUpdateNty), instance.GetType());
		// A null data object writes nothing. Otherwise field 1 holds one nested GameDataSync.
		if(instance.data != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(instance.data, dest);
			Write(instance.data, dest);
			global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}
	
	private static net.velmevel.proto.MsgGameDataUpdateNty Read(net.velmevel.proto.MsgGameDataUpdateNty instance, global::ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
				case 1:
					if(instance==null) { instance = new net.velmevel.proto.MsgGameDataUpdateNty(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
					{
						global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
						// This uses the same merge-on-repeat rule as follow above: an existing
						// data object is passed to the GameDataSync Read and filled in further.
						net.velmevel.proto.GameDataSync __pbn__data = Read(instance.data, source);
						global::ProtoBuf.ProtoReader.EndSubItem(token, source);
						if(__pbn__data != null) instance.data = __pbn__data;
					}
					break;
				default:
					if(instance==null) { instance = new net.velmevel.proto.MsgGameDataUpdateNty(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
					source.AppendExtensionData(instance);
					break;
			}
		}
		if(instance == null) { instance = new net.velmevel.proto.MsgGameDataUpdateNty(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
		return instance;
	}

	// Serializer for net.velmevel.proto.MsgHeartbeatReq
	private static void Write(net.velmevel.proto.MsgHeartbeatReq instance, global::ProtoBuf.ProtoWriter dest)
	{
		if(instance.GetType() != typeof(net.velmevel.proto.MsgHeartbeatReq))
			ThrowUnexpectedSubtype(typeof(net.velmevel.proto.MsgHeartbeatReq), instance.GetType());
		// As with the friend list request, the body is only extension data. A heartbeat that
		// carries none encodes to zero bytes.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}
	
	private static net.velmevel.proto.MsgHeartbeatReq Read(net.velmevel.proto.MsgHeartbeatReq instance, global::ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
				// Every header that reaches a heartbeat is unknown and is preserved.
				default:
					if(instance==null) { instance = new net.velmevel.proto.MsgHeartbeatReq(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
					source.AppendExtensionData(instance);
					break;
			}
		}
		if(instance == null) { instance = new net.velmevel.proto.MsgHeartbeatReq(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
		return instance;
	}

	// Serializer for net.velmevel.proto.MsgHeartbeatRsp
	private static void Write(net.velmevel.proto.MsgHeartbeatRsp instance, global::ProtoBuf.ProtoWriter dest)
	{
		if(instance.GetType() != typeof(net.velmevel.proto.MsgHeartbeatRsp))
			ThrowUnexpectedSubtype(typeof(net.velmevel.proto.MsgHeartbeatRsp), instance.GetType());
		// The heartbeat response writes nothing but preserved extension data.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}
	
	private static net.velmevel.proto.MsgHeartbeatRsp Read(net.velmevel.proto.MsgHeartbeatRsp instance, global::ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
				default:
					if(instance==null) { instance = new net.velmevel.proto.MsgHeartbeatRsp(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
					source.AppendExtensionData(instance);
					break;
			}
		}
		if(instance == null) { instance = new net.velmevel.proto.MsgHeartbeatRsp(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
		return instance;
	}

	// Serializer for net.velmevel.proto.MsgLeaderBoardReq
	private static void Write(net.velmevel.proto.MsgLeaderBoardReq instance, global::ProtoBuf.ProtoWriter dest)
	{
		if(instance.GetType() != typeof(net.velmevel.proto.MsgLeaderBoardReq))
			ThrowUnexpectedSubtype(typeof(net.velmevel.proto.MsgLeaderBoardReq), instance.GetType());
		// The leaderboard request also writes only extension data.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}
	
	private static net.velmevel.proto.MsgLeaderBoardReq Read(net.velmevel.proto.MsgLeaderBoardReq instance, global::ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
				default:
					if(instance==null) { instance = new net.velmevel.proto.MsgLeaderBoardReq(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
					source.AppendExtensionData(instance);
					break;
			}
		}
		if(instance == null) { instance = new net.velmevel.proto.MsgLeaderBoardReq(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
		return instance;
	}

	// Serializer for net.velmevel.proto.MsgLeaderBoardRsp
	private static void Write(net.velmevel.proto.MsgLeaderBoardRsp instance, global::ProtoBuf.ProtoWriter dest)
	{
		if(instance.GetType() != typeof(net.velmevel.proto.MsgLeaderBoardRsp))
			ThrowUnexpectedSubtype(typeof(net.velmevel.proto.MsgLeaderBoardRsp), instance.GetType());
		if(instance.entries != null)
		{
			// Each entry becomes its own field-1 record in list order, so a reader sees the
			// entries in the same sequence.
			foreach(net.velmevel.proto.LeaderBoardEntry elem in instance.entries)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(elem, dest);
				Write(elem, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}
	
	private static net.velmevel.proto.MsgLeaderBoardRsp Read(net.velmevel.proto.MsgLeaderBoardRsp instance, global::ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
				case 1:
					if(instance==null) { instance = new net.velmevel.proto.MsgLeaderBoardRsp(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
					var __pbn__entries = instance.entries ?? new global::System.Collections.Generic.List<net.velmevel.proto.LeaderBoardEntry>();
					int lastFieldNumber = source.FieldNumber;
					do {
						global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
						// Entries are read into new objects and never merged. Two consecutive
						// records produce two separate LeaderBoardEntry items.
						net.velmevel.proto.LeaderBoardEntry item = Read(default(net.velmevel.proto.LeaderBoardEntry), source);
						global::ProtoBuf.ProtoReader.EndSubItem(token, source);
						__pbn__entries.Add(item);
					} while(source.TryReadFieldHeader(lastFieldNumber));
					break;
				default:
					if(instance==null) { instance = new net.velmevel.proto.MsgLeaderBoardRsp(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
					source.AppendExtensionData(instance);
					break;
			}
		}
		if(instance == null) { instance = new net.velmevel.proto.MsgLeaderBoardRsp(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
		return instance;
	}

	// Serializer for net.velmevel.proto.MsgMailListRsp
	private static void Write(net.velmevel.proto.MsgMailListRsp instance, global::ProtoBuf.ProtoWriter dest)
	{
		// As in every writer here, a derived instance is rejected before anything is written.
		if(instance.GetType() != typeof(net.velmevel.proto.MsgMailListRsp))
			ThrowUnexpectedSubtype(typeof(net.velmevel.proto.MsgMailListRsp), instance.GetType());
		if(instance.mails != null)
		{
			foreach(net.velmevel.proto.Mail elem in instance.mails)
			{
				// Each mail is written the same way: one length-delimited field-1 record per
				// element, nested through the Mail Write overload.
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(elem, dest);
				Write(elem, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
		}
		// Unknown fields follow the mails. The Read loops shown here accept fields in any order.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}
}
