/*
 * Carries an optional enum status and an optional nested FollowInfo as protobuf-net fields 1 and
 * 2. The enum is held in a nullable field so that presence can be told apart from the default
 * value. resultSpecified, ShouldSerializeresult and Resetresult all read or clear that one field.
 * Fields the peer sends that are not declared here are kept in the extension object.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace net.velmevel.proto
{
	[global::ProtoBuf.ProtoContract(Name = @"MsgFollowRsp")]
	[global::System.Serializable]
	public class MsgFollowRsp : global::ProtoBuf.IExtensible
	{
		private FollowStatus? _result;
		private FollowInfo _follow = null;

		private global::ProtoBuf.IExtension extensionObject;

		public MsgFollowRsp()
		{
		}

		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public FollowStatus result {
			get { return _result ?? default(FollowStatus); }
			set { _result = value; }
		}

		/// <summary>
		/// XmlIgnore keeps this out of XML output as an element of its own, and Browsable(false)
		/// hides it from designers; it is a view over _result, not separate state.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool resultSpecified {
			get { return _result != null; }
			// Acts only when presence changes: setting true on an absent field stores
			// default(FollowStatus), setting false drops the value, and repeating either setting
			// does nothing.
			set { if (value == (_result == null)) _result = value ? result : (FollowStatus?)null; }
		}
		private bool ShouldSerializeresult()
		{ return resultSpecified; }
		private void Resetresult()
		{ resultSpecified = false; }

		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"follow", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public FollowInfo follow {
			get { return _follow; }
			set { _follow = value; }
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

}
