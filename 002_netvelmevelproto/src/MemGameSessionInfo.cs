/*
 * Defines the protobuf message describing where a session runs: an id, a name, a server address
 * and port, a player limit, a pid and the URL of the provisioner it came from. Each field is
 * optional and kept in a nullable backing field. Getters substitute "" or 0 when a field is
 * absent. The Specified properties, with the ShouldSerialize and Reset hooks built on them, decide
 * what is written. The message is used as the info field nested in a game session.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;


namespace net.velmevel.proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MemGameSessionInfo")]
    public class MemGameSessionInfo : global::ProtoBuf.IExtensible
    {
        public MemGameSessionInfo() {}
        
        /// <summary>
        /// Tag 1, written only when present; an id set to "" is still written as an empty string.
        /// </summary>
        private string _sessionId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"sessionId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string sessionId
        {
            // Falls back to "" rather than null, so callers can use the value directly but must
            // use sessionIdSpecified to detect absence.
            get { return _sessionId ?? ""; }
            set { _sessionId = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool sessionIdSpecified
        {
            get { return _sessionId != null; }
            // Setting true on an absent id stores "" and so forces an empty tag 1 onto the wire.
            // Setting false nulls it whatever it held.
            set { if(value == (_sessionId == null)) _sessionId = value ? this.sessionId : null; }
        }
        /// <summary>
        /// The serializer looks these hooks up by name, so renaming the property without renaming
        /// the hook would make the field write unconditionally.
        /// </summary>
        private bool ShouldSerializesessionId() { return sessionIdSpecified; }
        private void ResetsessionId() { sessionIdSpecified = false; }

        private string _sessionName;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"sessionName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string sessionName
        {
            get { return _sessionName ?? ""; }
            set { _sessionName = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool sessionNameSpecified
        {
            get { return _sessionName != null; }
            set { if(value == (_sessionName == null)) _sessionName = value ? this.sessionName : null; }
        }
        private bool ShouldSerializesessionName() { return sessionNameSpecified; }
        private void ResetsessionName() { sessionNameSpecified = false; }

        private string _serverAddress;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"serverAddress", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string serverAddress
        {
            get { return _serverAddress ?? ""; }
            set { _serverAddress = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool serverAddressSpecified
        {
            get { return _serverAddress != null; }
            set { if(value == (_serverAddress == null)) _serverAddress = value ? this.serverAddress : null; }
        }
        private bool ShouldSerializeserverAddress() { return serverAddressSpecified; }
        private void ResetserverAddress() { serverAddressSpecified = false; }

        private int? _serverPort;
        /// <summary>
        /// Encoded as a varint: port 8080 (under 16384) takes two value bytes plus a one-byte key.
        /// A negative value would take ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"serverPort", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int serverPort
        {
            // Absent reads 0, which is not a usable port; check serverPortSpecified before
            // connecting.
            get { return _serverPort ?? default(int); }
            set { _serverPort = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool serverPortSpecified
        {
            get { return _serverPort != null; }
            // The nullable cast is required so the conditional can produce null; setting true on
            // an absent port stores 0 and writes it.
            set { if(value == (_serverPort == null)) _serverPort = value ? this.serverPort : (int?)null; }
        }
        private bool ShouldSerializeserverPort() { return serverPortSpecified; }
        private void ResetserverPort() { serverPortSpecified = false; }

        private int? _maxPlayers;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"maxPlayers", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int maxPlayers
        {
            // Reads 0 when never sent, so 0 here can mean either "no limit given" or an explicit
            // zero.
            get { return _maxPlayers ?? default(int); }
            set { _maxPlayers = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool maxPlayersSpecified
        {
            get { return _maxPlayers != null; }
            set { if(value == (_maxPlayers == null)) _maxPlayers = value ? this.maxPlayers : (int?)null; }
        }
        private bool ShouldSerializemaxPlayers() { return maxPlayersSpecified; }
        private void ResetmaxPlayers() { maxPlayersSpecified = false; }

        private int? _pid;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"pid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pid
        {
            // Like the other integers, pid reads 0 when absent and is written as a varint only
            // when present.
            get { return _pid ?? default(int); }
            set { _pid = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool pidSpecified
        {
            get { return _pid != null; }
            set { if(value == (_pid == null)) _pid = value ? this.pid : (int?)null; }
        }
        private bool ShouldSerializepid() { return pidSpecified; }
        private void Resetpid() { pidSpecified = false; }

        private string _provisionerURL;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"provisionerURL", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string provisionerURL
        {
            // Reads "" when unset; assigning null through this property also removes tag 7 from
            // output.
            get { return _provisionerURL ?? ""; }
            set { _provisionerURL = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool provisionerURLSpecified
        {
            get { return _provisionerURL != null; }
            set { if(value == (_provisionerURL == null)) _provisionerURL = value ? this.provisionerURL : null; }
        }
        private bool ShouldSerializeprovisionerURL() { return provisionerURLSpecified; }
        private void ResetprovisionerURL() { provisionerURLSpecified = false; }

        /// <summary>
        /// Tags with no matching property are kept here and written back on re-serialization. The
        /// object is created only when the serializer requests it.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
