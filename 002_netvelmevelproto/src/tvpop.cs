/*
 * Defines the TV channel selection exchange. The request carries an optional channel id. The reply
 * echoes the id and adds a connection status, a server address and a port. All fields are
 * optional. Strings fall back to empty and the status falls back to TVCHANNELCONNECT_FAILED, so a
 * reply that omits the status reads as a failure. The port uses ZigZag encoding, which both ends
 * must share for the value to decode correctly.
 */
using System;
using ProtoBuf;


namespace net.velmevel.proto
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MsgTVChannelSelectReq")]
  public class MsgTVChannelSelectReq : global::ProtoBuf.IExtensible
  {
    public MsgTVChannelSelectReq() {}
    
    /// <summary>
    /// Uses the same tag 1 as the reply's channelId. Unset reads as an empty string, and
    /// channelIdSpecified shows whether an id was actually sent.
    /// </summary>
    private string _channelId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"channelId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string channelId
    {
      get { return _channelId ?? ""; }
      set { _channelId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool channelIdSpecified
    {
      get { return _channelId != null; }
      set { if (value == (_channelId == null)) _channelId = value ? this.channelId : null; }
    }
    private bool ShouldSerializechannelId() { return channelIdSpecified; }
    private void ResetchannelId() { channelIdSpecified = false; }

  private global::ProtoBuf.IExtension extensionObject;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MsgTVChannelSelectRsp")]
  public class MsgTVChannelSelectRsp : global::ProtoBuf.IExtensible
  {
    public MsgTVChannelSelectRsp() {}
    
    private string _channelId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"channelId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string channelId
    {
      get { return _channelId ?? ""; }
      set { _channelId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool channelIdSpecified
    {
      get { return _channelId != null; }
      set { if (value == (_channelId == null)) _channelId = value ? this.channelId : null; }
    }
    private bool ShouldSerializechannelId() { return channelIdSpecified; }
    private void ResetchannelId() { channelIdSpecified = false; }

    /// <summary>
    /// A missing status falls back to TVCHANNELCONNECT_FAILED. Code reading connectStatus therefore
    /// treats an omitted field as a failed connection unless it checks connectStatusSpecified.
    /// </summary>
    private net.velmevel.proto.TVChannelConnectStatus? _connectStatus;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"connectStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public net.velmevel.proto.TVChannelConnectStatus connectStatus
    {
      get { return _connectStatus ?? net.velmevel.proto.TVChannelConnectStatus.TVCHANNELCONNECT_FAILED; }
      set { _connectStatus = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool connectStatusSpecified
    {
      get { return _connectStatus != null; }
      // Setting true on an unset status stores TVCHANNELCONNECT_FAILED, which makes the failure
      // explicit on the wire.
      set { if (value == (_connectStatus == null)) _connectStatus = value ? this.connectStatus : (net.velmevel.proto.TVChannelConnectStatus?)null; }
    }
    private bool ShouldSerializeconnectStatus() { return connectStatusSpecified; }
    private void ResetconnectStatus() { connectStatusSpecified = false; }

    /// <summary>
    /// Kept as a string and neither parsed nor validated here. Unset reads as empty.
    /// </summary>
    private string _serverIPAddress;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"serverIPAddress", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string serverIPAddress
    {
      get { return _serverIPAddress ?? ""; }
      set { _serverIPAddress = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool serverIPAddressSpecified
    {
      get { return _serverIPAddress != null; }
      set { if (value == (_serverIPAddress == null)) _serverIPAddress = value ? this.serverIPAddress : null; }
    }
    private bool ShouldSerializeserverIPAddress() { return serverIPAddressSpecified; }
    private void ResetserverIPAddress() { serverIPAddressSpecified = false; }

    private int? _serverPort;
    /// <summary>
    /// ZigZag maps signed values so that small magnitudes of either sign stay short: 0 becomes 0,
    /// -1 becomes 1 and 1 becomes 2 before varint encoding. The other side must use the same
    /// format, or ports decode wrong.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"serverPort", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
    public int serverPort
    {
      // An unset port reads as 0.
      get { return _serverPort ?? default(int); }
      set { _serverPort = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool serverPortSpecified
    {
      get { return _serverPort != null; }
      set { if (value == (_serverPort == null)) _serverPort = value ? this.serverPort : (int?)null; }
    }
    private bool ShouldSerializeserverPort() { return serverPortSpecified; }
    private void ResetserverPort() { serverPortSpecified = false; }

  private global::ProtoBuf.IExtension extensionObject;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
