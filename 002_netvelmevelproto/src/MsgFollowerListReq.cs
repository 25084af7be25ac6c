/*
 * Request message with one optional int, page, sent as protobuf field 1 in plain varint form. The
 * nullable backing field records whether page was set. The page getter yields 0 when it is absent,
 * so callers who must tell an unset page from 0 check pageSpecified.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace net.velmevel.proto
{
	[global::ProtoBuf.ProtoContract(Name = @"MsgFollowerListReq")]
	[global::System.Serializable]
	public class MsgFollowerListReq : global::ProtoBuf.IExtensible
	{
		private int? _page;

		private global::ProtoBuf.IExtension extensionObject;

		public MsgFollowerListReq()
		{
		}

		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"page", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int page {
			get { return _page ?? default(int); }
			set { _page = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool pageSpecified {
			get { return _page != null; }
			// Example: with _page null, pageSpecified = true stores 0; with _page 5, pageSpecified
			// = true leaves 5 and pageSpecified = false clears it to null.
			set { if (value == (_page == null)) _page = value ? page : (int?)null; }
		}
		private bool ShouldSerializepage()
		{ return pageSpecified; }
		private void Resetpage()
		{ pageSpecified = false; }

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

}
