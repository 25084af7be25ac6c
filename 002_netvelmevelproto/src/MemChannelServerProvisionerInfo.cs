/*
 * Defines the protobuf message for a channel server provisioner: an optional url (tag 1), a
 * repeated list of channel entries (tag 2) and an optional stats sub-message (tag 3). The url is
 * held in a nullable field, so an unset url reads as "" but is left out of the output. Stats is
 * written only when it is non-null. Tags this class does not map are kept in the extension object
 * so they survive a round trip.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;


namespace net.velmevel.proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MemChannelServerProvisionerInfo")]
    public class MemChannelServerProvisionerInfo : global::ProtoBuf.IExtensible
    {
        public MemChannelServerProvisionerInfo() {}
        
        private string _url;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"url", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string url
        {
            // An unset url reads as "" so callers never get null; only urlSpecified tells an unset
            // url from an empty one.
            get { return _url ?? ""; }
            set { _url = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool urlSpecified
        {
            get { return _url != null; }
            // Only a change of presence has an effect. For example, with _url null, setting true
            // stores "" (the getter's fallback), so an empty string is then written. Setting false
            // on "a" clears it to null. Setting true on "a" leaves it as it is.
            set { if(value == (_url == null)) _url = value ? this.url : null; }
        }
        private bool ShouldSerializeurl() { return urlSpecified; }
        private void Reseturl() { urlSpecified = false; }

        /// <summary>
        /// The list has no setter, so deserializing adds each tag 2 entry to this instance; merging
        /// into an object that already holds entries appends to them rather than replacing them.
        /// </summary>
        private readonly List<MemChannelServerEntry> _channels = new List<MemChannelServerEntry>();
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"channels", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<MemChannelServerEntry> channels { get { return _channels; } }
        
        private MemProvisionerStats _stats = null;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"stats", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public MemProvisionerStats stats
        {
            get { return _stats; }
            set { _stats = value; }
        }
        /// <summary>
        /// Unknown fields are stored lazily here: the extension object is only created when the
        /// serializer asks with createIfMissing true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
