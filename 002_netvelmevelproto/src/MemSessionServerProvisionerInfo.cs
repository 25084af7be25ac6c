/*
 * Defines the protobuf message for a session server provisioner: an optional url, a timestamp, a
 * stats sub-message and an enabled flag. Scalars are held in nullable fields so absence is kept
 * apart from "", 0 or false. The Specified properties and the name-matched ShouldSerialize and
 * Reset hooks decide what is written. Stats is written only when non-null, and unmapped tags are
 * kept in the extension object.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;


namespace net.velmevel.proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MemSessionServerProvisionerInfo")]
    public class MemSessionServerProvisionerInfo : global::ProtoBuf.IExtensible
    {
        public MemSessionServerProvisionerInfo() {}
        
        private string _url;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"url", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string url
        {
            // Unset reads "", so use urlSpecified to tell a missing url from an empty one.
            get { return _url ?? ""; }
            set { _url = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool urlSpecified
        {
            get { return _url != null; }
            // Setting true on an unset url stores ""; setting false clears any value; setting it
            // to the state it already has does nothing.
            set { if(value == (_url == null)) _url = value ? this.url : null; }
        }
        private bool ShouldSerializeurl() { return urlSpecified; }
        private void Reseturl() { urlSpecified = false; }

        private long? _timestamp;
        /// <summary>
        /// Written as a varint under tag 2. An unset timestamp is omitted, while a present 0 costs
        /// two bytes (key 16, value 0).
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"timestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long timestamp
        {
            // Reads 0 when absent, so a zero timestamp is ambiguous without timestampSpecified.
            get { return _timestamp ?? default(long); }
            set { _timestamp = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool timestampSpecified
        {
            get { return _timestamp != null; }
            set { if(value == (_timestamp == null)) _timestamp = value ? this.timestamp : (long?)null; }
        }
        private bool ShouldSerializetimestamp() { return timestampSpecified; }
        private void Resettimestamp() { timestampSpecified = false; }

        /// <summary>
        /// Null means absent; together with DefaultValue(null), a null stats is skipped on write
        /// instead of producing an empty sub-message.
        /// </summary>
        private MemProvisionerStats _stats = null;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"stats", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public MemProvisionerStats stats
        {
            get { return _stats; }
            set { _stats = value; }
        }

        private bool? _enabled;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"enabled", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool enabled
        {
            // Reads false when never sent, so a provisioner that omits the flag looks disabled
            // unless enabledSpecified is checked.
            get { return _enabled ?? default(bool); }
            set { _enabled = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool enabledSpecified
        {
            get { return _enabled != null; }
            // Setting true on an absent flag stores false and makes tag 4 present. Setting false
            // removes the flag whatever its value.
            set { if(value == (_enabled == null)) _enabled = value ? this.enabled : (bool?)null; }
        }
        private bool ShouldSerializeenabled() { return enabledSpecified; }
        private void Resetenabled() { enabledSpecified = false; }

        /// <summary>
        /// Keeps tags this class does not map so they are written back out; created lazily on
        /// request.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
