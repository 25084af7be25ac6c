/*
 * Hand-written protobuf-net serializers: static Write and Read overloads on the partial TypeModel,
 * each keyed by the message or enum type it handles. Every message Read loops over field headers,
 * creates the instance only when the first field arrives if the caller passed null, stores known
 * fields and sets their Specified flags, keeps unknown fields as extension data, and returns a
 * fresh empty instance for a message with no fields. Message Writes first reject subtypes, then
 * emit fields in ascending number order and append extension data last. Most fields are gated by a
 * Specified flag, a null check or both, but ODate writes its three ints unconditionally. Nested
 * messages are framed by StartSubItem/EndSubItem around a recursive call to the nested type's
 * overload, and enum overloads read or write one varint limited to a fixed range.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class EvnoRia : ProtoBuf.Meta.TypeModel {
	/// <summary>
	/// Decodes MsgTVChannelSelectRsp, merging into the passed instance when it is non-null. The
	/// loop ends when ReadFieldHeader returns zero or less. Fields 1 and 3 are strings, field 2 is
	/// a range-checked enum, and field 4 is a zigzag int; each sets its own Specified flag.
	/// </summary>
	private static net.velmevel.proto.MsgTVChannelSelectRsp Read(net.velmevel.proto.MsgTVChannelSelectRsp instance, ProtoBuf.ProtoReader source) {
		// Declared before the loop with a default value so that connectStatus is assigned from a
		// definitely assigned local, even on the path that goes through ThrowEnumException.
		net.velmevel.proto.TVChannelConnectStatus tmp0 = default;
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			string tmp1;
			int i0;
			if (num == 1)
			{
				// The instance is created only when a field actually arrives. NoteObject registers
				// the new object with the reader before any field is stored into it; the same
				// block repeats in every branch because any field may come first.
				if ((object)instance == null)
				{
					net.velmevel.proto.MsgTVChannelSelectRsp newInstance2 = new net.velmevel.proto.MsgTVChannelSelectRsp();
					ProtoBuf.ProtoReader.NoteObject(newInstance2, source);
					instance = newInstance2;
				}
				tmp1 = source.ReadString();
				// A null string leaves the existing channelId in place, but channelIdSpecified is
				// still set to true.
				if (tmp1 != null)
				{
					instance.channelId = tmp1;
				}
				instance.channelIdSpecified = true;
				continue;
			}
			if (num == 2)
			{
				if ((object)instance == null)
				{
					net.velmevel.proto.MsgTVChannelSelectRsp newInstance3 = new net.velmevel.proto.MsgTVChannelSelectRsp();
					ProtoBuf.ProtoReader.NoteObject(newInstance3, source);
					instance = newInstance3;
				}
				i0 = source.ReadInt32();
				// Only 0 to 3 are cast to TVChannelConnectStatus. For example, a wire value of 4
				// goes to ThrowEnumException instead of being stored.
				switch (i0)
				{
					case 0:
					case 1:
					case 2:
					case 3:
						tmp0 = (net.velmevel.proto.TVChannelConnectStatus)i0;
						break;
					default:
						source.ThrowEnumException(typeof(net.velmevel.proto.TVChannelConnectStatus), i0);
						break;
				}
				instance.connectStatus = tmp0;
				instance.connectStatusSpecified = true;
				continue;
			}
			if (num == 3)
			{
				if ((object)instance == null)
				{
					net.velmevel.proto.MsgTVChannelSelectRsp newInstance4 = new net.velmevel.proto.MsgTVChannelSelectRsp();
					ProtoBuf.ProtoReader.NoteObject(newInstance4, source);
					instance = newInstance4;
				}
				tmp1 = source.ReadString();
				if (tmp1 != null)
				{
					instance.serverIPAddress = tmp1;
				}
				instance.serverIPAddressSpecified = true;
				continue;
			}
			if (num == 4)
			{
				if ((object)instance == null)
				{
					net.velmevel.proto.MsgTVChannelSelectRsp newInstance5 = new net.velmevel.proto.MsgTVChannelSelectRsp();
					ProtoBuf.ProtoReader.NoteObject(newInstance5, source);
					instance = newInstance5;
				}
				// The hint makes the reader treat a plain varint as zigzag-encoded, so ReadInt32
				// maps raw 3 to -2 and raw 4 to 2. The sender must encode serverPort the same way.
				source.Hint(ProtoBuf.WireType.SignedVariant);
				i0 = source.ReadInt32();
				instance.serverPort = i0;
				instance.serverPortSpecified = true;
				continue;
			}
			// Field numbers other than 1 to 4 land here. The instance is still created so the
			// unknown field has an object to be stored on, rather than being dropped.
			if ((object)instance == null)
			{
				net.velmevel.proto.MsgTVChannelSelectRsp newInstance0 = new net.velmevel.proto.MsgTVChannelSelectRsp();
				ProtoBuf.ProtoReader.NoteObject(newInstance0, source);
				instance = newInstance0;
			}
			source.AppendExtensionData(instance);
		}
		// With a null instance and an empty message, the caller gets a new object rather than
		// null.
		if ((object)instance == null)
		{
			net.velmevel.proto.MsgTVChannelSelectRsp newInstance1 = new net.velmevel.proto.MsgTVChannelSelectRsp();
			ProtoBuf.ProtoReader.NoteObject(newInstance1, source);
			instance = newInstance1;
		}
		return instance;
	}
	/// <summary>
	/// Encodes MsgUnbindAccountReq as at most one string field, followed by any retained extension
	/// data.
	/// </summary>
	private static void Write(net.velmevel.proto.MsgUnbindAccountReq instance, ProtoBuf.ProtoWriter dest) {
		// The exact-type comparison makes a derived instance throw instead of being written with
		// only the base type's fields.
		if ((object)instance.GetType() != (object)typeof(net.velmevel.proto.MsgUnbindAccountReq))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(net.velmevel.proto.MsgUnbindAccountReq), instance.GetType());
		}
		// Field 1 needs both the flag and a non-null value. If the flag is set but the value is
		// null, no bytes are written for it.
		if (instance.authProviderSpecified)
		{
			string tmp4 = instance.authProvider;
			if (tmp4 != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
				ProtoBuf.ProtoWriter.WriteString(tmp4, dest);
			}
		}
		// Unknown fields kept by Read are written after the known fields.
		ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}
	/// <summary>
	/// Mirrors the writer: field 1 sets authProvider and its flag. Any other field becomes
	/// extension data, and an empty stream with a null instance still yields a new object.
	/// </summary>
	private static net.velmevel.proto.MsgUnbindAccountReq Read(net.velmevel.proto.MsgUnbindAccountReq instance, ProtoBuf.ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if ((object)instance == null)
				{
					net.velmevel.proto.MsgUnbindAccountReq newInstance1 = new net.velmevel.proto.MsgUnbindAccountReq();
					ProtoBuf.ProtoReader.NoteObject(newInstance1, source);
					instance = newInstance1;
				}
				string tmp0 = source.ReadString();
				if (tmp0 != null)
				{
					instance.authProvider = tmp0;
				}
				instance.authProviderSpecified = true;
				continue;
			}
			if ((object)instance == null)
			{
				net.velmevel.proto.MsgUnbindAccountReq newInstance0 = new net.velmevel.proto.MsgUnbindAccountReq();
				ProtoBuf.ProtoReader.NoteObject(newInstance0, source);
				instance = newInstance0;
			}
			source.AppendExtensionData(instance);
		}
		if ((object)instance == null)
		{
			net.velmevel.proto.MsgUnbindAccountReq newInstance = new net.velmevel.proto.MsgUnbindAccountReq();
			ProtoBuf.ProtoReader.NoteObject(newInstance, source);
			instance = newInstance;
		}
		return instance;
	}
	/// <summary>
	/// Same layout as the unbind request, with userId as field 1. The field is written only when
	/// userIdSpecified is true and the value is non-null.
	/// </summary>
	private static void Write(net.velmevel.proto.MsgUnfollowReq instance, ProtoBuf.ProtoWriter dest) {
		if ((object)instance.GetType() != (object)typeof(net.velmevel.proto.MsgUnfollowReq))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(net.velmevel.proto.MsgUnfollowReq), instance.GetType());
		}
		if (instance.userIdSpecified)
		{
			string tmp5 = instance.userId;
			if (tmp5 != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
				ProtoBuf.ProtoWriter.WriteString(tmp5, dest);
			}
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}
	/// <summary>
	/// Reads field 1 into userId and sets userIdSpecified even when the string read is null. Other
	/// field numbers are kept as extension data.
	/// </summary>
	private static net.velmevel.proto.MsgUnfollowReq Read(net.velmevel.proto.MsgUnfollowReq instance, ProtoBuf.ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if ((object)instance == null)
				{
					net.velmevel.proto.MsgUnfollowReq newInstance1 = new net.velmevel.proto.MsgUnfollowReq();
					ProtoBuf.ProtoReader.NoteObject(newInstance1, source);
					instance = newInstance1;
				}
				string tmp0 = source.ReadString();
				if (tmp0 != null)
				{
					instance.userId = tmp0;
				}
				instance.userIdSpecified = true;
				continue;
			}
			if ((object)instance == null)
			{
				net.velmevel.proto.MsgUnfollowReq newInstance0 = new net.velmevel.proto.MsgUnfollowReq();
				ProtoBuf.ProtoReader.NoteObject(newInstance0, source);
				instance = newInstance0;
			}
			source.AppendExtensionData(instance);
		}
		if ((object)instance == null)
		{
			net.velmevel.proto.MsgUnfollowReq newInstance = new net.velmevel.proto.MsgUnfollowReq();
			ProtoBuf.ProtoReader.NoteObject(newInstance, source);
			instance = newInstance;
		}
		return instance;
	}
	/// <summary>
	/// Writes userId as field 1 and name as field 2, each gated by its own flag and a null check.
	/// For example, a name-only instance emits field 2 alone.
	/// </summary>
	private static void Write(net.velmevel.proto.MsgUnfollowRsp instance, ProtoBuf.ProtoWriter dest) {
		if ((object)instance.GetType() != (object)typeof(net.velmevel.proto.MsgUnfollowRsp))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(net.velmevel.proto.MsgUnfollowRsp), instance.GetType());
		}
		if (instance.userIdSpecified)
		{
			string tmp5 = instance.userId;
			if (tmp5 != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
				ProtoBuf.ProtoWriter.WriteString(tmp5, dest);
			}
		}
		if (instance.nameSpecified)
		{
			string tmp6 = instance.name;
			if (tmp6 != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
				ProtoBuf.ProtoWriter.WriteString(tmp6, dest);
			}
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}
	/// <summary>
	/// The string local is reused for fields 1 and 2. This is safe because each branch reads,
	/// assigns and continues before the next header is read.
	/// </summary>
	private static net.velmevel.proto.MsgUnfollowRsp Read(net.velmevel.proto.MsgUnfollowRsp instance, ProtoBuf.ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			string tmp0;
			if (num == 1)
			{
				if ((object)instance == null)
				{
					net.velmevel.proto.MsgUnfollowRsp newInstance1 = new net.velmevel.proto.MsgUnfollowRsp();
					ProtoBuf.ProtoReader.NoteObject(newInstance1, source);
					instance = newInstance1;
				}
				tmp0 = source.ReadString();
				if (tmp0 != null)
				{
					instance.userId = tmp0;
				}
				instance.userIdSpecified = true;
				continue;
			}
			if (num == 2)
			{
				if ((object)instance == null)
				{
					net.velmevel.proto.MsgUnfollowRsp newInstance2 = new net.velmevel.proto.MsgUnfollowRsp();
					ProtoBuf.ProtoReader.NoteObject(newInstance2, source);
					instance = newInstance2;
				}
				tmp0 = source.ReadString();
				if (tmp0 != null)
				{
					instance.name = tmp0;
				}
				instance.nameSpecified = true;
				continue;
			}
			if ((object)instance == null)
			{
				net.velmevel.proto.MsgUnfollowRsp newInstance0 = new net.velmevel.proto.MsgUnfollowRsp();
				ProtoBuf.ProtoReader.NoteObject(newInstance0, source);
				instance = newInstance0;
			}
			source.AppendExtensionData(instance);
		}
		if ((object)instance == null)
		{
			net.velmevel.proto.MsgUnfollowRsp newInstance = new net.velmevel.proto.MsgUnfollowRsp();
			ProtoBuf.ProtoReader.NoteObject(newInstance, source);
			instance = newInstance;
		}
		return instance;
	}
	/// <summary>
	/// Writes the enum as field 1 with a varint wire type. Values 0 to 7 are written as-is, so 5
	/// becomes varint 5, while 8 or -1 goes to ThrowEnumException.
	/// </summary>
	private static void Write(net.velmevel.proto.NameChangeStatus instance, ProtoBuf.ProtoWriter dest) {
		// The header goes out before the range check, so it is already in the stream when an
		// out-of-range value reaches the throw.
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		switch ((int)instance)
		{
			case 0:
			case 1:
			case 2:
			case 3:
			case 4:
			case 5:
			case 6:
			case 7:
				ProtoBuf.ProtoWriter.WriteInt32((int)instance, dest);
				break;
			default:
				ProtoBuf.ProtoWriter.ThrowEnumException(dest, instance);
				break;
		}
	}
	/// <summary>
	/// Reads a single varint with no field-header loop, because the caller has already consumed the
	/// header. Values 0 to 7 are cast to NameChangeStatus; anything else goes to
	/// ThrowEnumException.
	/// </summary>
	private static net.velmevel.proto.NameChangeStatus Read(net.velmevel.proto.NameChangeStatus instance, ProtoBuf.ProtoReader source) {
		net.velmevel.proto.NameChangeStatus tmp0 = default;
		int num = source.ReadInt32();
		switch (num)
		{
			case 0:
			case 1:
			case 2:
			case 3:
			case 4:
			case 5:
			case 6:
			case 7:
				tmp0 = (net.velmevel.proto.NameChangeStatus)num;
				break;
			default:
				source.ThrowEnumException(typeof(net.velmevel.proto.NameChangeStatus), num);
				break;
		}
		return tmp0;
	}
	/// <summary>
	/// Writes year, month and day as fields 1, 2 and 3 with no Specified check. A zero value is
	/// still written: year 0 emits its header plus varint 0.
	/// </summary>
	private static void Write(net.velmevel.proto.ODate instance, ProtoBuf.ProtoWriter dest) {
		if ((object)instance.GetType() != (object)typeof(net.velmevel.proto.ODate))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(net.velmevel.proto.ODate), instance.GetType());
		}
		int tmp0 = instance.year;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(tmp0, dest);
		int tmp1 = instance.month;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(tmp1, dest);
		int tmp2 = instance.day;
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(tmp2, dest);
		ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}
	/// <summary>
	/// ODate has no Specified flags. Fields absent from the stream keep whatever values the
	/// instance already held, and repeated field numbers overwrite earlier ones.
	/// </summary>
	private static net.velmevel.proto.ODate Read(net.velmevel.proto.ODate instance, ProtoBuf.ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			int tmp0;
			if (num == 1)
			{
				if ((object)instance == null)
				{
					net.velmevel.proto.ODate newInstance1 = new net.velmevel.proto.ODate();
					ProtoBuf.ProtoReader.NoteObject(newInstance1, source);
					instance = newInstance1;
				}
				tmp0 = source.ReadInt32();
				instance.year = tmp0;
				continue;
			}
			if (num == 2)
			{
				if ((object)instance == null)
				{
					net.velmevel.proto.ODate newInstance2 = new net.velmevel.proto.ODate();
					ProtoBuf.ProtoReader.NoteObject(newInstance2, source);
					instance = newInstance2;
				}
				tmp0 = source.ReadInt32();
				instance.month = tmp0;
				continue;
			}
			if (num == 3)
			{
				if ((object)instance == null)
				{
					net.velmevel.proto.ODate newInstance3 = new net.velmevel.proto.ODate();
					ProtoBuf.ProtoReader.NoteObject(newInstance3, source);
					instance = newInstance3;
				}
				tmp0 = source.ReadInt32();
				instance.day = tmp0;
				continue;
			}
			if ((object)instance == null)
			{
				net.velmevel.proto.ODate newInstance0 = new net.velmevel.proto.ODate();
				ProtoBuf.ProtoReader.NoteObject(newInstance0, source);
				instance = newInstance0;
			}
			source.AppendExtensionData(instance);
		}
		if ((object)instance == null)
		{
			net.velmevel.proto.ODate newInstance = new net.velmevel.proto.ODate();
			ProtoBuf.ProtoReader.NoteObject(newInstance, source);
			instance = newInstance;
		}
		return instance;
	}
	/// <summary>
	/// Encodes tagName as field 1 and tagValue as field 2. Each is written only when its flag is
	/// true and its value is non-null.
	/// </summary>
	private static void Write(net.velmevel.proto.OneSignalTag instance, ProtoBuf.ProtoWriter dest) {
		if ((object)instance.GetType() != (object)typeof(net.velmevel.proto.OneSignalTag))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(net.velmevel.proto.OneSignalTag), instance.GetType());
		}
		if (instance.tagNameSpecified)
		{
			string tmp6 = instance.tagName;
			if (tmp6 != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
				ProtoBuf.ProtoWriter.WriteString(tmp6, dest);
			}
		}
		if (instance.tagValueSpecified)
		{
			string tmp7 = instance.tagValue;
			if (tmp7 != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
				ProtoBuf.ProtoWriter.WriteString(tmp7, dest);
			}
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}
	/// <summary>
	/// Assigns tagName or tagValue only when the decoded string is non-null, but sets the matching
	/// flag in both cases.
	/// </summary>
	private static net.velmevel.proto.OneSignalTag Read(net.velmevel.proto.OneSignalTag instance, ProtoBuf.ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			string tmp0;
			if (num == 1)
			{
				if ((object)instance == null)
				{
					net.velmevel.proto.OneSignalTag newInstance1 = new net.velmevel.proto.OneSignalTag();
					ProtoBuf.ProtoReader.NoteObject(newInstance1, source);
					instance = newInstance1;
				}
				tmp0 = source.ReadString();
				if (tmp0 != null)
				{
					instance.tagName = tmp0;
				}
				instance.tagNameSpecified = true;
				continue;
			}
			if (num == 2)
			{
				if ((object)instance == null)
				{
					net.velmevel.proto.OneSignalTag newInstance2 = new net.velmevel.proto.OneSignalTag();
					ProtoBuf.ProtoReader.NoteObject(newInstance2, source);
					instance = newInstance2;
				}
				tmp0 = source.ReadString();
				if (tmp0 != null)
				{
					instance.tagValue = tmp0;
				}
				instance.tagValueSpecified = true;
				continue;
			}
			if ((object)instance == null)
			{
				net.velmevel.proto.OneSignalTag newInstance0 = new net.velmevel.proto.OneSignalTag();
				ProtoBuf.ProtoReader.NoteObject(newInstance0, source);
				instance = newInstance0;
			}
			source.AppendExtensionData(instance);
		}
		if ((object)instance == null)
		{
			net.velmevel.proto.OneSignalTag newInstance = new net.velmevel.proto.OneSignalTag();
			ProtoBuf.ProtoReader.NoteObject(newInstance, source);
			instance = newInstance;
		}
		return instance;
	}
	/// <summary>
	/// Accepts 0 to 2. For example, 2 is written as varint 2 under field 1, and 3 goes to
	/// ThrowEnumException.
	/// </summary>
	private static void Write(net.velmevel.proto.PlayerState instance, ProtoBuf.ProtoWriter dest) {
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		switch ((int)instance)
		{
			case 0:
			case 1:
			case 2:
				ProtoBuf.ProtoWriter.WriteInt32((int)instance, dest);
				break;
			default:
				ProtoBuf.ProtoWriter.ThrowEnumException(dest, instance);
				break;
		}
	}
	/// <summary>
	/// Reads a bare varint and accepts 0 to 2. Other values go to ThrowEnumException.
	/// </summary>
	private static net.velmevel.proto.PlayerState Read(net.velmevel.proto.PlayerState instance, ProtoBuf.ProtoReader source) {
		net.velmevel.proto.PlayerState tmp0 = default;
		int num = source.ReadInt32();
		switch (num)
		{
			case 0:
			case 1:
			case 2:
				tmp0 = (net.velmevel.proto.PlayerState)num;
				break;
			default:
				source.ThrowEnumException(typeof(net.velmevel.proto.PlayerState), num);
				break;
		}
		return tmp0;
	}
	/// <summary>
	/// Unlike most messages here, packageId has no Specified flag and is written whenever it is
	/// non-null. The record is written as a length-delimited field 2.
	/// </summary>
	private static void Write(net.velmevel.proto.PremiumBuyInfo instance, ProtoBuf.ProtoWriter dest) {
		if ((object)instance.GetType() != (object)typeof(net.velmevel.proto.PremiumBuyInfo))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(net.velmevel.proto.PremiumBuyInfo), instance.GetType());
		}
		string tmp3 = instance.packageId;
		if (tmp3 != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
			ProtoBuf.ProtoWriter.WriteString(tmp3, dest);
		}
		net.velmevel.proto.PremiumRecord tmp4 = instance.record;
		if (tmp4 != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
			// StartSubItem opens a nested frame and returns the token that EndSubItem needs to
			// close it. Write(tmp4, dest) resolves to the PremiumRecord overload, so the nested
			// fields land inside the frame.
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(tmp4, dest);
			Write(tmp4, dest);
			ProtoBuf.ProtoWriter.EndSubItem(token, dest);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}
	/// <summary>
	/// Field 1 sets packageId when non-null, and field 2 decodes a nested PremiumRecord. No
	/// Specified flags are touched because this type has none.
	/// </summary>
	private static net.velmevel.proto.PremiumBuyInfo Read(net.velmevel.proto.PremiumBuyInfo instance, ProtoBuf.ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if ((object)instance == null)
				{
					net.velmevel.proto.PremiumBuyInfo newInstance1 = new net.velmevel.proto.PremiumBuyInfo();
					ProtoBuf.ProtoReader.NoteObject(newInstance1, source);
					instance = newInstance1;
				}
				string tmp0 = source.ReadString();
				if (tmp0 != null)
				{
					instance.packageId = tmp0;
				}
				continue;
			}
			if (num == 2)
			{
				if ((object)instance == null)
				{
					net.velmevel.proto.PremiumBuyInfo newInstance2 = new net.velmevel.proto.PremiumBuyInfo();
					ProtoBuf.ProtoReader.NoteObject(newInstance2, source);
					instance = newInstance2;
				}
				// The current record is passed into Read, so a second field 2 in the stream merges
				// into the existing record instead of replacing it.
				net.velmevel.proto.PremiumRecord tmp1 = instance.record;
				// StartSubItem limits the nested Read to the sub-message length, so the inner loop
				// stops at the end of the record instead of consuming the outer fields. EndSubItem
				// must be called with the same token.
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
				net.velmevel.proto.PremiumRecord tmp2 = Read(tmp1, source);
				ProtoBuf.ProtoReader.EndSubItem(token, source);
				net.velmevel.proto.PremiumRecord tmp3 = tmp2;
				// The record is replaced only by a non-null result. With a null tmp1, the
				// PremiumRecord Read shown here still returns a new object.
				if (tmp3 != null)
				{
					instance.record = tmp3;
				}
				continue;
			}
			if ((object)instance == null)
			{
				net.velmevel.proto.PremiumBuyInfo newInstance0 = new net.velmevel.proto.PremiumBuyInfo();
				ProtoBuf.ProtoReader.NoteObject(newInstance0, source);
				instance = newInstance0;
			}
			source.AppendExtensionData(instance);
		}
		if ((object)instance == null)
		{
			net.velmevel.proto.PremiumBuyInfo newInstance = new net.velmevel.proto.PremiumBuyInfo();
			ProtoBuf.ProtoReader.NoteObject(newInstance, source);
			instance = newInstance;
		}
		return instance;
	}
	/// <summary>
	/// Writes up to three optional fields, each gated by its flag: packageId (also null-checked),
	/// count as an Int32 varint and time as an Int64 varint.
	/// </summary>
	private static void Write(net.velmevel.proto.PremiumRecord instance, ProtoBuf.ProtoWriter dest) {
		if ((object)instance.GetType() != (object)typeof(net.velmevel.proto.PremiumRecord))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(net.velmevel.proto.PremiumRecord), instance.GetType());
		}
		if (instance.packageIdSpecified)
		{
			string tmp11 = instance.packageId;
			if (tmp11 != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
				ProtoBuf.ProtoWriter.WriteString(tmp11, dest);
			}
		}
		if (instance.countSpecified)
		{
			// Plain varint encoding, not zigzag. Under standard protobuf rules a negative count
			// such as -1 takes ten bytes on the wire.
			int tmp12 = instance.count;
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(tmp12, dest);
		}
		if (instance.timeSpecified)
		{
			long tmp13 = instance.time;
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt64(tmp13, dest);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}
	/// <summary>
	/// Each known field sets its value and its Specified flag, so a later Write emits exactly the
	/// fields that were present. A count of 0 read from the stream, for example, is written back.
	/// </summary>
	private static net.velmevel.proto.PremiumRecord Read(net.velmevel.proto.PremiumRecord instance, ProtoBuf.ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if ((object)instance == null)
				{
					net.velmevel.proto.PremiumRecord newInstance1 = new net.velmevel.proto.PremiumRecord();
					ProtoBuf.ProtoReader.NoteObject(newInstance1, source);
					instance = newInstance1;
				}
				string tmp0 = source.ReadString();
				if (tmp0 != null)
				{
					instance.packageId = tmp0;
				}
				instance.packageIdSpecified = true;
				continue;
			}
			if (num == 2)
			{
				if ((object)instance == null)
				{
					net.velmevel.proto.PremiumRecord newInstance2 = new net.velmevel.proto.PremiumRecord();
					ProtoBuf.ProtoReader.NoteObject(newInstance2, source);
					instance = newInstance2;
				}
				int tmp1 = source.ReadInt32();
				instance.count = tmp1;
				instance.countSpecified = true;
				continue;
			}
			if (num == 3)
			{
				if ((object)instance == null)
				{
					net.velmevel.proto.PremiumRecord newInstance3 = new net.velmevel.proto.PremiumRecord();
					ProtoBuf.ProtoReader.NoteObject(newInstance3, source);
					instance = newInstance3;
				}
				// Read as a 64-bit varint to match WriteInt64 in the writer. Reading it as Int32
				// would fail for values above the int range.
				long tmp2 = source.ReadInt64();
				instance.time = tmp2;
				instance.timeSpecified = true;
				continue;
			}
			if ((object)instance == null)
			{
				net.velmevel.proto.PremiumRecord newInstance0 = new net.velmevel.proto.PremiumRecord();
				ProtoBuf.ProtoReader.NoteObject(newInstance0, source);
				instance = newInstance0;
			}
			source.AppendExtensionData(instance);
		}
		if ((object)instance == null)
		{
			net.velmevel.proto.PremiumRecord newInstance = new net.velmevel.proto.PremiumRecord();
			ProtoBuf.ProtoReader.NoteObject(newInstance, source);
			instance = newInstance;
		}
		return instance;
	}
	/// <summary>
	/// Writes the enum as a field 1 varint. Only 0 to 7 pass; for example, 7 writes varint 7 and 8
	/// goes to ThrowEnumException.
	/// </summary>
	private static void Write(net.velmevel.proto.PushAction instance, ProtoBuf.ProtoWriter dest) {
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		switch ((int)instance)
		{
			case 0:
			case 1:
			case 2:
			case 3:
			case 4:
			case 5:
			case 6:
			case 7:
				ProtoBuf.ProtoWriter.WriteInt32((int)instance, dest);
				break;
			default:
				ProtoBuf.ProtoWriter.ThrowEnumException(dest, instance);
				break;
		}
	}
	/// <summary>
	/// Reads the bare varint and casts values 0 to 7 to PushAction. Out-of-range values go to
	/// ThrowEnumException.
	/// </summary>
	private static net.velmevel.proto.PushAction Read(net.velmevel.proto.PushAction instance, ProtoBuf.ProtoReader source) {
		net.velmevel.proto.PushAction tmp0 = default;
		int num = source.ReadInt32();
		switch (num)
		{
			case 0:
			case 1:
			case 2:
			case 3:
			case 4:
			case 5:
			case 6:
			case 7:
				tmp0 = (net.velmevel.proto.PushAction)num;
				break;
			default:
				source.ThrowEnumException(typeof(net.velmevel.proto.PushAction), num);
				break;
		}
		return tmp0;
	}
	/// <summary>
	/// Writes type as field 1, the nested ironSourceRewarded message as field 2 and
	/// followMeQuantity as field 3, then any extension data.
	/// </summary>
	private static void Write(net.velmevel.proto.PushEvent instance, ProtoBuf.ProtoWriter dest) {
		if ((object)instance.GetType() != (object)typeof(net.velmevel.proto.PushEvent))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(net.velmevel.proto.PushEvent), instance.GetType());
		}
		// The type field is gated by typeSpecified, and its value is range-checked against 0 to 5.
		// For example, 6 goes to ThrowEnumException after the field 1 header is already written.
		if (instance.typeSpecified)
		{
			net.velmevel.proto.PushEventType tmp3 = instance.type;
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
			net.velmevel.proto.PushEventType tmp4 = tmp3;
			switch ((int)tmp4)
			{
				case 0:
				case 1:
				case 2:
				case 3:
				case 4:
				case 5:
					ProtoBuf.ProtoWriter.WriteInt32((int)tmp4, dest);
					break;
				default:
					ProtoBuf.ProtoWriter.ThrowEnumException(dest, tmp4);
					break;
			}
		}
		// The nested message has no flag and is written whenever it is non-null. It is framed the
		// same way as the PremiumBuyInfo record, using the IronSourceRewarded Write overload.
		net.velmevel.proto.IronSourceRewarded tmp9 = instance.ironSourceRewarded;
		if (tmp9 != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(tmp9, dest);
			Write(tmp9, dest);
			ProtoBuf.ProtoWriter.EndSubItem(token, dest);
		}
		// followMeQuantity is written as a plain Int32 varint only when its flag is set. A value
		// of 0 is still emitted if the flag is true.
		if (instance.followMeQuantitySpecified)
		{
			int tmp10 = instance.followMeQuantity;
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(tmp10, dest);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}
}
