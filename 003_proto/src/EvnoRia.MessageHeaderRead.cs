/*
 * Builds a MessageHeader from a protobuf stream with protobuf-net's ProtoReader, reading field
 * headers until the current message or sub-item ends. Field numbers map to members: 1 and 101 are
 * integers checked against fixed enum value lists, 2, 3 and 7 are strings, 4 is an int, and 5 and
 * 6 are nested messages read by other Read overloads. Unknown fields are kept as extension data.
 * The instance is created on the first field, or after the loop if there were none, and registered
 * with NoteObject.
 */
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class EvnoRia : TypeModel
{
	/// <summary>
	/// Merges into obj when a caller passes an existing header, and returns it; a null obj yields a
	/// new instance.
	/// </summary>
	private static global::net.velmevel.proto.MessageHeader Read(global::net.velmevel.proto.MessageHeader obj, ProtoReader source)
	{
		// These defaults are only placeholders: an unlisted wire value makes ThrowEnumException
		// raise before the field is assigned.
		global::net.velmevel.proto.MessageId messageId = default(global::net.velmevel.proto.MessageId);
		global::net.velmevel.proto.ErrorCode errorCode = default(global::net.velmevel.proto.ErrorCode);
		int num;
		// A result of 0 marks the end of this message or sub-item and ends the loop.
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				global::net.velmevel.proto.MessageHeader instance = new global::net.velmevel.proto.MessageHeader();
				// Registers the new object with the reader before any field is stored into it.
				ProtoReader.NoteObject(instance, source);
				obj = instance;
			}
			int value;
			string text;
			SubItemToken token;
			switch (num)
			{
				case 1:
					value = source.ReadInt32();
					// Only the listed values are accepted; for example 122 or 0 falls to the
					// default branch and throws.
					switch (value)
					{
						case 99: case 100: case 101: case 102: case 103: case 104: case 105: case 106:
						case 107: case 108: case 109: case 110: case 111: case 112: case 113: case 114:
						case 115: case 116: case 117: case 118: case 119: case 120: case 121:
						case 150: case 160:
						case 201: case 202: case 203: case 204: case 205: case 206:
						case 300: case 301: case 302: case 303: case 304: case 305:
						case 421: case 422: case 423: case 424: case 425: case 426: case 427: case 428:
						case 429: case 430:
						case 501: case 502: case 503: case 504: case 505: case 506: case 507: case 508:
						case 509: case 510: case 511: case 512:
						case 601: case 602: case 603: case 604: case 605: case 606: case 607: case 608:
						case 609: case 610: case 611:
						case 621: case 622: case 623: case 624: case 625: case 626:
						case 631: case 632: case 633:
						case 641: case 642:
						case 660:
						case 681: case 682:
						case 701: case 702:
						case 751: case 752:
						case 801: case 802: case 803: case 804:
						case 1101: case 1102: case 1103: case 1104: case 1105: case 1106: case 1107:
						case 1108: case 1109: case 1110: case 1111: case 1112: case 1113: case 1114:
						case 1161: case 1162: case 1163: case 1164: case 1165: case 1167: case 1168:
						case 1169:
						case 1201: case 1202:
						case 5000:
						case 10000: case 10001: case 10002: case 10003: case 10004:
						case 11001: case 11002:
							messageId = (global::net.velmevel.proto.MessageId)value;
							break;
						default:
							source.ThrowEnumException(typeof(global::net.velmevel.proto.MessageId), value);
							break;
					}
					// The id has no Specified flag, unlike the other fields.
					obj.id = messageId;
					break;
				case 2:
					text = source.ReadString();
					if (text != null)
					{
						obj.userid = text;
					}
					// The flag is set even when ReadString returned null and the old value was
					// kept.
					obj.useridSpecified = true;
					break;
				case 3:
					text = source.ReadString();
					if (text != null)
					{
						obj.sessionid = text;
					}
					obj.sessionidSpecified = true;
					break;
				case 4:
					value = source.ReadInt32();
					obj.messageIndex = value;
					obj.messageIndexSpecified = true;
					break;
				case 5:
				{
					// The current value is passed in so a repeated field 5 merges into the
					// existing version instead of replacing it.
					global::net.velmevel.proto.MessageVersion currentVersion = obj.version;
					// StartSubItem bounds the nested length-delimited message, and EndSubItem must
					// pair with it so reading resumes after the sub-item.
					token = ProtoReader.StartSubItem(source);
					global::net.velmevel.proto.MessageVersion version = Read(currentVersion, source);
					ProtoReader.EndSubItem(token, source);
					// A null result leaves any earlier version in place.
					if (version != null)
					{
						obj.version = version;
					}
					break;
				}
				case 6:
				{
					global::net.velmevel.proto.MessageAsset currentAsset = obj.asset;
					token = ProtoReader.StartSubItem(source);
					global::net.velmevel.proto.MessageAsset asset = Read(currentAsset, source);
					ProtoReader.EndSubItem(token, source);
					if (asset != null)
					{
						obj.asset = asset;
					}
					break;
				}
				case 7:
					text = source.ReadString();
					if (text != null)
					{
						obj.sessionkey = text;
					}
					obj.sessionkeySpecified = true;
					break;
				case 101:
					value = source.ReadInt32();
					// Same check as field 1 against the error-code list; for example 11 throws.
					switch (value)
					{
						case 0: case 1: case 2: case 3: case 4: case 5: case 6: case 7: case 8: case 9:
						case 10:
						case 52: case 53: case 54: case 55:
						case 100: case 101: case 102: case 103: case 104: case 105:
						case 200: case 201: case 202: case 203: case 204: case 205:
						case 311: case 312: case 313: case 314:
						case 400: case 401: case 402: case 403: case 404: case 405:
						case 500: case 501: case 502:
						case 521: case 522: case 523: case 524: case 525: case 526:
						case 601: case 602: case 603:
						case 661: case 662: case 663: case 664: case 665: case 666: case 667: case 668:
						case 701: case 702: case 703: case 704: case 705: case 706: case 707:
						case 801: case 802: case 803: case 804:
						case 810:
						case 901: case 902:
						case 2150: case 2151: case 2152: case 2153: case 2154: case 2155: case 2156:
						case 2157: case 2158: case 2159: case 2160:
							errorCode = (global::net.velmevel.proto.ErrorCode)value;
							break;
						default:
							source.ThrowEnumException(typeof(global::net.velmevel.proto.ErrorCode), value);
							break;
					}
					obj.err = errorCode;
					obj.errSpecified = true;
					break;
				default:
					// Fields with no case here are stored on the object rather than skipped.
					source.AppendExtensionData(obj);
					break;
			}
		}
		// An empty message still returns a new header, never null.
		if (obj == null)
		{
			global::net.velmevel.proto.MessageHeader instance = new global::net.velmevel.proto.MessageHeader();
			ProtoReader.NoteObject(instance, source);
			obj = instance;
		}
		return obj;
	}
}
