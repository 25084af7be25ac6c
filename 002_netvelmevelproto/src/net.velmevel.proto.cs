/*
 * Defines the protobuf-net message contracts for changing a player's avatar, listing and selecting
 * courses, polling for a match and requesting rewards. Most of the classes come in
 * request/response pairs. Every scalar field keeps a nullable backing store in which null means
 * absent. Its public getter substitutes an empty string, false or the type's default, while the
 * matching Specified flag, ShouldSerialize method and Reset method let protobuf-net write only the
 * fields that were set. Nested messages and the course list carry no flag and use null or
 * emptiness instead, and each class keeps a lazily created extension store through IExtensible.
 */
namespace net.velmevel.proto {
	
  /// <summary>
  /// Request message with one optional string field, avatar, at tag 1; an instance whose avatar was
  /// never assigned writes no bytes for that field.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MsgPlayerSetAvatarReq")]
  public class MsgPlayerSetAvatarReq : global::ProtoBuf.IExtensible
  {
    
    /// <summary>
    /// Null means the field is absent; any non-null string, including an empty one, counts as set
    /// and is written on serialization.
    /// </summary>
    private string _avatar;
    /// <summary>
    /// The number 1 is what goes on the wire, not the name, so renaming the property leaves the
    /// format unchanged, while changing the number stops peers that use the old number from reading
    /// it. IsRequired=false lets a message without this field deserialize without error.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"avatar", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string avatar
    {
      // Reads never return null: an unset field reads as an empty string, so this getter cannot
      // tell unset from an explicitly empty avatar, and a caller must check avatarSpecified.
      // Assigning null through the setter returns the field to unset.
      get { return _avatar ?? ""; }
      set { _avatar = value; }
    }
    /// <summary>
    /// XmlIgnore keeps this flag from being written as XML of its own, and Browsable(false) hides
    /// it from property grids; it is a view over _avatar, not separate state.
    /// </summary>
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool avatarSpecified
    {
      get { return _avatar != null; }
      // Acts only when the requested state differs from the current one. Setting true on an unset
      // field stores this.avatar, which is the empty-string fallback, so the field becomes present
      // with value ""; setting false on a set field stores null. Setting true on an already set
      // field keeps its text, and setting false on an unset one does nothing.
      set { if (value == (_avatar == null)) _avatar = value ? this.avatar : (string)null; }
    }
    /// <summary>
    /// protobuf-net finds ShouldSerialize plus the member name by convention and writes tag 1 only
    /// when this returns true, so an unset avatar is omitted instead of being sent as an empty
    /// string.
    /// </summary>
    private bool ShouldSerializeavatar() { return avatarSpecified; }
    /// <summary>
    /// Found by the same naming convention; it returns the field to unset by going through the flag
    /// setter, which stores null.
    /// </summary>
    private void Resetavatar() { avatarSpecified = false; }
    
    /// <summary>
    /// Starts null and is filled only when protobuf-net asks for it with createIfMissing true, so a
    /// message without extension data carries no extra object.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Explicit interface implementation, reachable only through an IExtensible reference. It hands
    /// the field by ref to protobuf-net's helper, which returns the existing store, creates one
    /// when asked, or returns null when none exists and creation is not requested.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Response with the same single optional avatar string at tag 1; its Specified, ShouldSerialize
  /// and Reset members behave exactly as the request's do, and its tag numbering stands on its own.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MsgPlayerSetAvatarRsp")]
  public class MsgPlayerSetAvatarRsp : global::ProtoBuf.IExtensible
  {
    private string _avatar;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"avatar", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string avatar
    {
      get { return _avatar ?? ""; }
      set { _avatar = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool avatarSpecified
    {
      get { return _avatar != null; }
      set { if (value == (_avatar == null)) _avatar = value ? this.avatar : (string)null; }
    }
    private bool ShouldSerializeavatar() { return avatarSpecified; }
    private void Resetavatar() { avatarSpecified = false; }
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  } 
  
  /// <summary>
  /// Request with no declared fields: an instance without extension data serializes to zero bytes,
  /// and any fields it receives can only land in the extension store.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MsgPlayerAvailableCoursesReq")]
  public class MsgPlayerAvailableCoursesReq : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Response holding a repeated list of course entries at tag 1.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MsgPlayerAvailableCoursesRsp")]
  public class MsgPlayerAvailableCoursesRsp : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The list is created with the object and the field is readonly, so the property is never
    /// null; protobuf-net appends decoded entries to this same list, and an empty list writes no
    /// bytes for tag 1.
    /// </summary>
    private readonly global::System.Collections.Generic.List<MsgCourseInfo> _courses = new global::System.Collections.Generic.List<MsgCourseInfo>();
    /// <summary>
    /// Each list element is encoded as its own embedded MsgCourseInfo record under tag 1, in list
    /// order; there is no Specified flag because an empty list already means absent.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(1, Name=@"courses", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<MsgCourseInfo> courses
    {
      // Getter only, so callers fill or clear the existing list in place and deserialization
      // appends into it rather than replacing it.
      get { return _courses; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// A single course entry, used as the element type of the available-courses list, with an
  /// optional string id at tag 1 and an optional flag at tag 2; both follow the null-means-absent
  /// pattern.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MsgCourseInfo")]
  public class MsgCourseInfo : global::ProtoBuf.IExtensible
  {
    private string _courseId;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"courseId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string courseId
    {
      get { return _courseId ?? ""; }
      set { _courseId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool courseIdSpecified
    {
      get { return _courseId != null; }
      set { if (value == (_courseId == null)) _courseId = value ? this.courseId : (string)null; }
    }
    private bool ShouldSerializecourseId() { return courseIdSpecified; }
    private void ResetcourseId() { courseIdSpecified = false; }
    
    /// <summary>
    /// Nullable bool gives three states: null for absent, and true or false for a value that will
    /// be written, so an explicit false still goes on the wire.
    /// </summary>
    private bool? _unlocked;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"unlocked", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool unlocked
    {
      // Unset reads as false, the same as an explicit false; use unlockedSpecified to tell the two
      // apart.
      get { return _unlocked ?? false; }
      set { _unlocked = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool unlockedSpecified
    {
      get { return _unlocked != null; }
      // Setting the flag true on an unset field stores false, the getter's fallback, which makes
      // an explicit false present; setting it false on a set field stores null and drops the field
      // from output.
      set { if (value == (_unlocked == null)) _unlocked = value ? this.unlocked : (bool?)null; }
    }
    private bool ShouldSerializeunlocked() { return unlockedSpecified; }
    private void Resetunlocked() { unlockedSpecified = false; }
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Request with six optional fields at tags 1 to 6: a course id string, four bools and a float.
  /// Nothing here ties the fields together, so any combination, including initialReq and finalReq
  /// both true, serializes as given.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MsgPlayerSelectCourseReq")]
  public class MsgPlayerSelectCourseReq : global::ProtoBuf.IExtensible
  {
    private string _courseId;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"courseId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string courseId
    {
      get { return _courseId ?? ""; }
      set { _courseId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool courseIdSpecified
    {
      get { return _courseId != null; }
      set { if (value == (_courseId == null)) _courseId = value ? this.courseId : (string)null; }
    }
    private bool ShouldSerializecourseId() { return courseIdSpecified; }
    private void ResetcourseId() { courseIdSpecified = false; }
    
    /// <summary>
    /// Tag 2 in this request; the response has its own isPvp at tag 13 with different casing, and
    /// no code here links the two.
    /// </summary>
    private bool? _isPvP;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"isPvP", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool isPvP
    {
      get { return _isPvP ?? false; }
      set { _isPvP = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool isPvPSpecified
    {
      get { return _isPvP != null; }
      set { if (value == (_isPvP == null)) _isPvP = value ? this.isPvP : (bool?)null; }
    }
    private bool ShouldSerializeisPvP() { return isPvPSpecified; }
    private void ResetisPvP() { isPvPSpecified = false; }
    
    private bool? _initialReq;
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"initialReq", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool initialReq
    {
      get { return _initialReq ?? false; }
      set { _initialReq = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool initialReqSpecified
    {
      get { return _initialReq != null; }
      set { if (value == (_initialReq == null)) _initialReq = value ? this.initialReq : (bool?)null; }
    }
    private bool ShouldSerializeinitialReq() { return initialReqSpecified; }
    private void ResetinitialReq() { initialReqSpecified = false; }
    
    /// <summary>
    /// Tag 4; like initialReq at tag 3 it reads false when unset, so only the Specified flags
    /// separate an unset pair from an explicit false pair.
    /// </summary>
    private bool? _finalReq;
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"finalReq", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool finalReq
    {
      get { return _finalReq ?? false; }
      set { _finalReq = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool finalReqSpecified
    {
      get { return _finalReq != null; }
      set { if (value == (_finalReq == null)) _finalReq = value ? this.finalReq : (bool?)null; }
    }
    private bool ShouldSerializefinalReq() { return finalReqSpecified; }
    private void ResetfinalReq() { finalReqSpecified = false; }
    
    private bool? _isLive;
    [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"isLive", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool isLive
    {
      get { return _isLive ?? false; }
      set { _isLive = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool isLiveSpecified
    {
      get { return _isLive != null; }
      set { if (value == (_isLive == null)) _isLive = value ? this.isLive : (bool?)null; }
    }
    private bool ShouldSerializeisLive() { return isLiveSpecified; }
    private void ResetisLive() { isLiveSpecified = false; }
    
    /// <summary>
    /// Nullable float: null is absent, while 0 set explicitly is present and written.
    /// </summary>
    private float? _waitSeconds;
    /// <summary>
    /// FixedSize writes the float as a fixed four-byte value after its tag, whatever the number.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"waitSeconds", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float waitSeconds
    {
      // Unset reads as 0, since default(float) is 0.
      get { return _waitSeconds ?? default(float); }
      set { _waitSeconds = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool waitSecondsSpecified
    {
      get { return _waitSeconds != null; }
      // Setting the flag true on an unset field stores 0 through the getter's fallback, so the
      // message then sends an explicit 0.
      set { if (value == (_waitSeconds == null)) _waitSeconds = value ? this.waitSeconds : (float?)null; }
    }
    private bool ShouldSerializewaitSeconds() { return waitSecondsSpecified; }
    private void ResetwaitSeconds() { waitSecondsSpecified = false; }
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Response to course selection with fourteen optional fields at tags 1 to 14: eight strings,
  /// three bools, an int, an error value and one nested currency message. Only the nested message
  /// lacks a Specified flag; every other field uses null-backed storage.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MsgPlayerSelectCourseRsp")]
  public class MsgPlayerSelectCourseRsp : global::ProtoBuf.IExtensible
  {
    private string _courseId;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"courseId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string courseId
    {
      get { return _courseId ?? ""; }
      set { _courseId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool courseIdSpecified
    {
      get { return _courseId != null; }
      set { if (value == (_courseId == null)) _courseId = value ? this.courseId : (string)null; }
    }
    private bool ShouldSerializecourseId() { return courseIdSpecified; }
    private void ResetcourseId() { courseIdSpecified = false; }
    
    /// <summary>
    /// Null means no error value was sent, which is distinct from an explicitly sent value equal to
    /// the type's default.
    /// </summary>
    private CourseSelectError? _error;
    /// <summary>
    /// TwosComplement writes the value as a plain varint of its integer form; a negative value
    /// takes ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"error", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public CourseSelectError error
    {
      // Unset reads as default(CourseSelectError), so a reader that ignores errorSpecified cannot
      // tell a missing error from one sent with that default value.
      get { return _error ?? default(CourseSelectError); }
      set { _error = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool errorSpecified
    {
      get { return _error != null; }
      set { if (value == (_error == null)) _error = value ? this.error : (CourseSelectError?)null; }
    }
    private bool ShouldSerializeerror() { return errorSpecified; }
    private void Reseterror() { errorSpecified = false; }
    
    /// <summary>
    /// Nested message with no Specified flag: null is its only absent state, and protobuf-net
    /// writes tag 3 only when this is non-null.
    /// </summary>
    private global::net.velmevel.proto.MemCurrency _currency = null;
    /// <summary>
    /// DefaultValue(null) declares null as the default, matching the field initializer.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(null)]
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"currency", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::net.velmevel.proto.MemCurrency currency
    {
      // Unlike the string fields, this getter returns null when unset, so readers must null-check
      // before use.
      get { return _currency; }
      set { _currency = value; }
    }

    private string _sessionId;
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"sessionId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string sessionId
    {
      get { return _sessionId ?? ""; }
      set { _sessionId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool sessionIdSpecified
    {
      get { return _sessionId != null; }
      set { if (value == (_sessionId == null)) _sessionId = value ? this.sessionId : (string)null; }
    }
    private bool ShouldSerializesessionId() { return sessionIdSpecified; }
    private void ResetsessionId() { sessionIdSpecified = false; }
    
    private string _serverName;
    [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"serverName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string serverName
    {
      get { return _serverName ?? ""; }
      set { _serverName = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool serverNameSpecified
    {
      get { return _serverName != null; }
      set { if (value == (_serverName == null)) _serverName = value ? this.serverName : (string)null; }
    }
    private bool ShouldSerializeserverName() { return serverNameSpecified; }
    private void ResetserverName() { serverNameSpecified = false; }
    
    private string _serverAddress;
    [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"serverAddress", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
      set { if (value == (_serverAddress == null)) _serverAddress = value ? this.serverAddress : (string)null; }
    }
    private bool ShouldSerializeserverAddress() { return serverAddressSpecified; }
    private void ResetserverAddress() { serverAddressSpecified = false; }
    
    /// <summary>
    /// Nullable int: null is absent, while an explicitly set 0 is written.
    /// </summary>
    private int? _serverPort;
    /// <summary>
    /// Encoded as a varint: a value from 16384 up to 65535 takes three bytes after the tag, and a
    /// negative value takes ten.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name=@"serverPort", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int serverPort
    {
      // Unset reads as 0 through default(int), which cannot be told from an explicit 0 without
      // serverPortSpecified.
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
    
    private string _player1Id;
    [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name=@"player1Id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string player1Id
    {
      get { return _player1Id ?? ""; }
      set { _player1Id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool player1IdSpecified
    {
      get { return _player1Id != null; }
      set { if (value == (_player1Id == null)) _player1Id = value ? this.player1Id : (string)null; }
    }
    private bool ShouldSerializeplayer1Id() { return player1IdSpecified; }
    private void Resetplayer1Id() { player1IdSpecified = false; }
    
    private string _player2Id;
    [global::ProtoBuf.ProtoMemberAttribute(9, IsRequired = false, Name=@"player2Id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string player2Id
    {
      get { return _player2Id ?? ""; }
      set { _player2Id = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool player2IdSpecified
    {
      get { return _player2Id != null; }
      set { if (value == (_player2Id == null)) _player2Id = value ? this.player2Id : (string)null; }
    }
    private bool ShouldSerializeplayer2Id() { return player2IdSpecified; }
    private void Resetplayer2Id() { player2IdSpecified = false; }
    
    private string _playerAuthToken;
    [global::ProtoBuf.ProtoMemberAttribute(10, IsRequired = false, Name=@"playerAuthToken", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string playerAuthToken
    {
      get { return _playerAuthToken ?? ""; }
      set { _playerAuthToken = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool playerAuthTokenSpecified
    {
      get { return _playerAuthToken != null; }
      set { if (value == (_playerAuthToken == null)) _playerAuthToken = value ? this.playerAuthToken : (string)null; }
    }
    private bool ShouldSerializeplayerAuthToken() { return playerAuthTokenSpecified; }
    private void ResetplayerAuthToken() { playerAuthTokenSpecified = false; }
    
    private bool? _noMatch;
    [global::ProtoBuf.ProtoMemberAttribute(11, IsRequired = false, Name=@"noMatch", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool noMatch
    {
      get { return _noMatch ?? false; }
      set { _noMatch = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool noMatchSpecified
    {
      get { return _noMatch != null; }
      set { if (value == (_noMatch == null)) _noMatch = value ? this.noMatch : (bool?)null; }
    }
    private bool ShouldSerializenoMatch() { return noMatchSpecified; }
    private void ResetnoMatch() { noMatchSpecified = false; }
    
    private string _sessionToken;
    [global::ProtoBuf.ProtoMemberAttribute(12, IsRequired = false, Name=@"sessionToken", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string sessionToken
    {
      get { return _sessionToken ?? ""; }
      set { _sessionToken = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool sessionTokenSpecified
    {
      get { return _sessionToken != null; }
      set { if (value == (_sessionToken == null)) _sessionToken = value ? this.sessionToken : (string)null; }
    }
    private bool ShouldSerializesessionToken() { return sessionTokenSpecified; }
    private void ResetsessionToken() { sessionTokenSpecified = false; }
    
    /// <summary>
    /// Tag 13; its lower-case p differs from the request's isPvP at tag 2, and each name binds only
    /// inside its own contract.
    /// </summary>
    private bool? _isPvp;
    [global::ProtoBuf.ProtoMemberAttribute(13, IsRequired = false, Name=@"isPvp", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool isPvp
    {
      get { return _isPvp ?? false; }
      set { _isPvp = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool isPvpSpecified
    {
      get { return _isPvp != null; }
      set { if (value == (_isPvp == null)) _isPvp = value ? this.isPvp : (bool?)null; }
    }
    private bool ShouldSerializeisPvp() { return isPvpSpecified; }
    private void ResetisPvp() { isPvpSpecified = false; }
    
    /// <summary>
    /// Tag 14 here, while the request's isLive is tag 5, so the same name does not mean the same
    /// wire field across the two messages.
    /// </summary>
    private bool? _isLive;
    [global::ProtoBuf.ProtoMemberAttribute(14, IsRequired = false, Name=@"isLive", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool isLive
    {
      get { return _isLive ?? false; }
      set { _isLive = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool isLiveSpecified
    {
      get { return _isLive != null; }
      set { if (value == (_isLive == null)) _isLive = value ? this.isLive : (bool?)null; }
    }
    private bool ShouldSerializeisLive() { return isLiveSpecified; }
    private void ResetisLive() { isLiveSpecified = false; }
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Request with no declared fields, so without extension data it serializes to zero bytes.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MsgPlayerMatchPollReq")]
  public class MsgPlayerMatchPollReq : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Response with an optional status value at tag 1 and two optional nested messages at tags 2 and
  /// 3; the nested ones have no Specified flags and use null for absent.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MsgPlayerMatchPollRsp")]
  public class MsgPlayerMatchPollRsp : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Null is absent; the getter falls back to default(MatchStatus), so statusSpecified is the way
    /// to tell an unsent status from one sent with that default.
    /// </summary>
    private MatchStatus? _status;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public MatchStatus status
    {
      get { return _status ?? default(MatchStatus); }
      set { _status = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool statusSpecified
    {
      get { return _status != null; }
      set { if (value == (_status == null)) _status = value ? this.status : (MatchStatus?)null; }
    }
    private bool ShouldSerializestatus() { return statusSpecified; }
    private void Resetstatus() { statusSpecified = false; }
    
    /// <summary>
    /// Null when absent; protobuf-net writes tag 2 only when this holds an object, and the getter
    /// hands back null rather than an empty instance.
    /// </summary>
    private global::net.velmevel.proto.MemPlayerInfo _info = null;
    [global::System.ComponentModel.DefaultValue(null)]
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::net.velmevel.proto.MemPlayerInfo info
    {
      get { return _info; }
      set { _info = value; }
    }

    /// <summary>
    /// Same null-means-absent rule as info, under tag 3.
    /// </summary>
    private global::net.velmevel.proto.MemPlayerStats _stats = null;
    [global::System.ComponentModel.DefaultValue(null)]
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"stats", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::net.velmevel.proto.MemPlayerStats stats
    {
      get { return _stats; }
      set { _stats = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Request with no declared fields; an instance without extension data serializes to zero bytes,
  /// and any fields it receives go to the extension store.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MsgPlayerGolfRewardsReq")]
  public class MsgPlayerGolfRewardsReq : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
