/*
 * Groups store offers as a protobuf-net message with an optional category string, an optional long
 * refresh time, and a repeated list of StoreGoodsInfo entries. The two scalars use nullable
 * backing fields with Specified flags and ShouldSerialize and Reset helpers. The list has no
 * setter, so entries are added to the instance created with the object.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace net.velmevel.proto
{
	[global::ProtoBuf.ProtoContract(Name = @"StoreInfo")]
	[global::System.Serializable]
	public class StoreInfo : global::ProtoBuf.IExtensible
	{
		private string _category;
		private long? _autoRefreshTime;
		/// <summary>
		/// The list is readonly and created with the object, so goods is never null. An empty list
		/// means no entries and writes nothing for field 3.
		/// </summary>
		private readonly global::System.Collections.Generic.List<StoreGoodsInfo> _goods = new global::System.Collections.Generic.List<StoreGoodsInfo>();

		private global::ProtoBuf.IExtension extensionObject;

		public StoreInfo()
		{
		}

		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"category", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string category {
			get { return _category ?? ""; }
			set { _category = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool categorySpecified {
			get { return _category != null; }
			set { if (value == (_category == null)) _category = value ? category : null; }
		}
		private bool ShouldSerializecategory()
		{ return categorySpecified; }
		private void Resetcategory()
		{ categorySpecified = false; }

		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"autoRefreshTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long autoRefreshTime {
			get { return _autoRefreshTime ?? default(long); }
			set { _autoRefreshTime = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool autoRefreshTimeSpecified {
			get { return _autoRefreshTime != null; }
			// Setting true on an unset time stores 0 through the getter, which makes it present.
			// Setting false clears it back to null.
			set { if (value == (_autoRefreshTime == null)) _autoRefreshTime = value ? autoRefreshTime : (long?)null; }
		}
		private bool ShouldSerializeautoRefreshTime()
		{ return autoRefreshTimeSpecified; }
		private void ResetautoRefreshTime()
		{ autoRefreshTimeSpecified = false; }

		/// <summary>
		/// Field 3 has no Specified flag; whether it is present depends only on the list's Count.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, Name = @"goods", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<StoreGoodsInfo> goods {
			get { return _goods; }
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

}
