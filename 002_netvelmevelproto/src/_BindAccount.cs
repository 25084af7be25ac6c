/*
 * Defines the protobuf-net contracts for linking a player account to an outside sign-in provider.
 * The request carries a puid, password, provider name, provider data, a force flag and an snsId.
 * The reply carries a status string, two BindAccountInfo summaries, and the snsId and provider.
 * BindAccountInfo is the one reused type, nested at tags 2 and 3 of the reply. Scalar fields
 * follow the same null-means-unset scheme, with Specified properties and ShouldSerialize methods
 * reading one backing field, and each class keeps a lazily created extension object for unmapped
 * tags.
 */
using global::System;
using global::System.ComponentModel;
using global::System.Diagnostics;
using global::System.Runtime.CompilerServices;
using global::System.Xml.Serialization;
using global::ProtoBuf;
using global::System.Collections.Generic;

namespace net.velmevel.proto
{

  /// <summary>
  /// Request message whose six fields are optional and independent; nothing here enforces any
  /// combination of them.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MsgBindAccountReq")]
  public class MsgBindAccountReq : global::ProtoBuf.IExtensible
  {
    private string _puid;
    private string _password;
    private string _authProvider;
    private string _authData;
    /// <summary>
    /// Nullable so that an explicit false is sent while an unset flag is left out.
    /// </summary>
    private bool? _forceConnect;
    private string _snsId;

    private global::ProtoBuf.IExtension extensionObject;
    public MsgBindAccountReq() {}
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"puid", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string puid
    {
      // Unset reads as an empty string, so check puidSpecified to tell absent from empty.
      // Assigning null clears the field.
      get { return _puid ?? ""; }
      set { _puid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool puidSpecified
    {
      get { return _puid != null; }
      // Changes state only on a real transition. True on an unset puid stores "", false on a set
      // one stores null, and a repeat does nothing.
      set { if (value == (_puid == null)) _puid = value ? this.puid : (string)null; }
    }
    /// <summary>
    /// protobuf-net calls this by name and leaves out tag 1 when it returns false.
    /// </summary>
    private bool ShouldSerializepuid() { return puidSpecified; }
    private void Resetpuid() { puidSpecified = false; }
    
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"password", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string password
    {
      get { return _password ?? ""; }
      set { _password = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool passwordSpecified
    {
      get { return _password != null; }
      set { if (value == (_password == null)) _password = value ? this.password : (string)null; }
    }
    private bool ShouldSerializepassword() { return passwordSpecified; }
    private void Resetpassword() { passwordSpecified = false; }
    
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"authProvider", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string authProvider
    {
      get { return _authProvider ?? ""; }
      set { _authProvider = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool authProviderSpecified
    {
      get { return _authProvider != null; }
      set { if (value == (_authProvider == null)) _authProvider = value ? this.authProvider : (string)null; }
    }
    private bool ShouldSerializeauthProvider() { return authProviderSpecified; }
    private void ResetauthProvider() { authProviderSpecified = false; }
    
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"authData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string authData
    {
      get { return _authData ?? ""; }
      set { _authData = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool authDataSpecified
    {
      get { return _authData != null; }
      set { if (value == (_authData == null)) _authData = value ? this.authData : (string)null; }
    }
    private bool ShouldSerializeauthData() { return authDataSpecified; }
    private void ResetauthData() { authDataSpecified = false; }
    
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"forceConnect", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool forceConnect
    {
      // Unset reads as false, so the getter alone cannot show whether the flag was sent.
      get { return _forceConnect ?? default(bool); }
      set { _forceConnect = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool forceConnectSpecified
    {
      get { return _forceConnect != null; }
      // Example: setting forceConnectSpecified to true while the field is null stores false, so
      // the request then writes tag 5 with false. Setting it to false nulls the field, and tag 5
      // is dropped.
      set { if (value == (_forceConnect == null)) _forceConnect = value ? this.forceConnect : (bool?)null; }
    }
    private bool ShouldSerializeforceConnect() { return forceConnectSpecified; }
    private void ResetforceConnect() { forceConnectSpecified = false; }
    
    /// <summary>
    /// Tag 7, not 6. No member uses tag 6, so a field numbered 6 read from the wire is kept in the
    /// extension object rather than a property.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"snsId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string snsId
    {
      get { return _snsId ?? ""; }
      set { _snsId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool snsIdSpecified
    {
      get { return _snsId != null; }
      set { if (value == (_snsId == null)) _snsId = value ? this.snsId : (string)null; }
    }
    private bool ShouldSerializesnsId() { return snsIdSpecified; }
    private void ResetsnsId() { snsIdSpecified = false; }

    /// <summary>
    /// Returns the extension object, creating and storing it first when createIfMissing is true and
    /// none exists; otherwise it may return null.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  /// <summary>
  /// Account summary nested in the bind reply, holding puid, password, player name and level, each
  /// optional.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BindAccountInfo")]
  public class BindAccountInfo : global::ProtoBuf.IExtensible
  {
    private string _puid;
    private string _password;
    private string _playerName;
    /// <summary>
    /// Nullable so that a level of 0 sent on purpose differs from no level.
    /// </summary>
    private int? _playerLevel;

    private global::ProtoBuf.IExtension extensionObject;
    public BindAccountInfo() {}
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"puid", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string puid
    {
      get { return _puid ?? ""; }
      set { _puid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool puidSpecified
    {
      get { return _puid != null; }
      set { if (value == (_puid == null)) _puid = value ? this.puid : (string)null; }
    }
    private bool ShouldSerializepuid() { return puidSpecified; }
    private void Resetpuid() { puidSpecified = false; }
    
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"password", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string password
    {
      get { return _password ?? ""; }
      set { _password = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool passwordSpecified
    {
      get { return _password != null; }
      set { if (value == (_password == null)) _password = value ? this.password : (string)null; }
    }
    private bool ShouldSerializepassword() { return passwordSpecified; }
    private void Resetpassword() { passwordSpecified = false; }
    
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"playerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string playerName
    {
      get { return _playerName ?? ""; }
      set { _playerName = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool playerNameSpecified
    {
      get { return _playerName != null; }
      set { if (value == (_playerName == null)) _playerName = value ? this.playerName : (string)null; }
    }
    private bool ShouldSerializeplayerName() { return playerNameSpecified; }
    private void ResetplayerName() { playerNameSpecified = false; }
    
    /// <summary>
    /// Encoded as a plain varint: a negative level takes ten bytes on the wire, while a small
    /// positive one takes one.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"playerLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int playerLevel
    {
      // Unset reads as 0.
      get { return _playerLevel ?? default(int); }
      set { _playerLevel = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool playerLevelSpecified
    {
      get { return _playerLevel != null; }
      // Setting true on an unset level stores 0 and makes it present. Setting false nulls it so
      // tag 4 is skipped.
      set { if (value == (_playerLevel == null)) _playerLevel = value ? this.playerLevel : (int?)null; }
    }
    private bool ShouldSerializeplayerLevel() { return playerLevelSpecified; }
    private void ResetplayerLevel() { playerLevelSpecified = false; }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Reply to the bind request. The two account summaries are separate nested messages, and either,
  /// both or neither may be present.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MsgBindAccountRsp")]
  public class MsgBindAccountRsp : global::ProtoBuf.IExtensible
  {
    private string _status;
    private string _snsId;
    private string _authProvider;
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Stays null when the reply lacks this field, because the serializer does not call the setter
    /// for an absent tag.
    /// </summary>
    private BindAccountInfo _currentAccount = null;
    private BindAccountInfo _otherAccount = null;
    public MsgBindAccountRsp() {}
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string status
    {
      // Unset reads as an empty string; statusSpecified tells whether a status was received.
      get { return _status ?? ""; }
      set { _status = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool statusSpecified
    {
      get { return _status != null; }
      set { if (value == (_status == null)) _status = value ? this.status : (string)null; }
    }
    private bool ShouldSerializestatus() { return statusSpecified; }
    private void Resetstatus() { statusSpecified = false; }
    
    /// <summary>
    /// A null reference is not written. Message fields have no Specified flag, so presence is the
    /// reference itself.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"currentAccount", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public BindAccountInfo currentAccount
    {
      get { return _currentAccount; }
      set { _currentAccount = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"otherAccount", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public BindAccountInfo otherAccount
    {
      get { return _otherAccount; }
      set { _otherAccount = value; }
    }
    /// <summary>
    /// Here snsId is tag 4 and authProvider is tag 5, while the request uses 7 and 3. Fields match
    /// by tag, not by position or name.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"snsId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string snsId
    {
      get { return _snsId ?? ""; }
      set { _snsId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool snsIdSpecified
    {
      get { return _snsId != null; }
      set { if (value == (_snsId == null)) _snsId = value ? this.snsId : (string)null; }
    }
    private bool ShouldSerializesnsId() { return snsIdSpecified; }
    private void ResetsnsId() { snsIdSpecified = false; }

    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"authProvider", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string authProvider
    {
      get { return _authProvider ?? ""; }
      set { _authProvider = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool authProviderSpecified
    {
      get { return _authProvider != null; }
      set { if (value == (_authProvider == null)) _authProvider = value ? this.authProvider : (string)null; }
    }
    private bool ShouldSerializeauthProvider() { return authProviderSpecified; }
    private void ResetauthProvider() { authProviderSpecified = false; }

    /// <summary>
    /// Same lazy extension storage as above; tags other than 1 to 5 read into a bind reply are kept
    /// here.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
