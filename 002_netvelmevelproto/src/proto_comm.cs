#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace net.velmevel.proto;


/// <summary>
/// A required version string sits beside three optional strings. The numbers in ProtoMember are
/// what identify each member on the wire, so renaming a property leaves existing data readable, but
/// renumbering it does not.
/// </summary>
[global::ProtoBuf.ProtoContract(Name=@"MessageVersion")]
[global::System.Serializable]
public class MessageVersion : global::ProtoBuf.IExtensible
{
    /// <summary>
    /// Unlike the optional members, this getter has no ?? fallback, so a version that was never
    /// assigned reads back as null, not "".
    /// </summary>
    private string _version;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"version", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string version
    {
        get => _version;
        set => _version = value;
    }

    private string _link;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"link", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string link
    {
        // Reading an unset link yields "" rather than null, so this getter cannot tell absent from
        // empty; linkSpecified can.
        get => _link ?? "";
        set => _link = value;
    }

    /// <summary>Gets or sets a value indicating whether this member is set for the link</summary>
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool linkSpecified
    {
        get => _link != null;
        // The setter acts only when the state changes. With _link null, setting true stores
        // this.link, which is "" at that point, so the field becomes present and empty. Setting
        // false while a value is present stores null. Setting true while present, or false while
        // absent, changes nothing.
        set { if (value == (_link == null)) _link = value ? this.link : null; }
    }
    /// <summary>
    /// protobuf-net looks up ShouldSerialize&lt;name&gt; and Reset&lt;name&gt; by name, so an
    /// absent link is left out of the output and Reset makes it absent again; renaming either
    /// method breaks that match.
    /// </summary>
    private bool ShouldSerializelink() => linkSpecified;
    private void Resetlink() => linkSpecified = false;

    private string _versionMin;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"versionMin", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string versionMin
    {
        // The absent-reads-as-empty rule is the same as for link. versionMin and versionMax are
        // stored as separate strings, with no comparison against each other or against version, so
        // any ordering between them is left to the code that reads them.
        get => _versionMin ?? "";
        set => _versionMin = value;
    }

    /// <summary>Gets or sets a value indicating whether this member is set for the versionMin</summary>
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool versionMinSpecified
    {
        get => _versionMin != null;
        set { if (value == (_versionMin == null)) _versionMin = value ? this.versionMin : null; }
    }
    private bool ShouldSerializeversionMin() => versionMinSpecified;
    private void ResetversionMin() => versionMinSpecified = false;

    private string _versionMax;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"versionMax", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string versionMax
    {
        get => _versionMax ?? "";
        set => _versionMax = value;
    }

    /// <summary>Gets or sets a value indicating whether this member is set for the versionMax</summary>
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool versionMaxSpecified
    {
        get => _versionMax != null;
        set { if (value == (_versionMax == null)) _versionMax = value ? this.versionMax : null; }
    }
    private bool ShouldSerializeversionMax() => versionMaxSpecified;
    private void ResetversionMax() => versionMaxSpecified = false;

    /// <summary>
    /// This field holds fields read from the wire whose numbers this class does not declare.
    /// GetExtensionObject creates the holder on demand when createIfMissing is true, and
    /// protobuf-net writes its contents out again, so such fields survive a read followed by a
    /// write.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
}

/// <summary>
/// Holds a required version string at tag 1 and an optional info string at tag 2, with the same
/// handling as in MessageVersion.
/// </summary>
[global::ProtoBuf.ProtoContract(Name=@"MessageAsset")]
[global::System.Serializable]
public class MessageAsset : global::ProtoBuf.IExtensible
{
    private string _version;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"version", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string version
    {
        get => _version;
        set => _version = value;
    }

    private string _info;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string info
    {
        // Assigning "" makes info present, so it is written as an empty string. Assigning null
        // makes it absent, so it is skipped.
        get => _info ?? "";
        set => _info = value;
    }

    /// <summary>Gets or sets a value indicating whether this member is set for the info</summary>
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool infoSpecified
    {
        get => _info != null;
        set { if (value == (_info == null)) _info = value ? this.info : null; }
    }
    private bool ShouldSerializeinfo() => infoSpecified;
    private void Resetinfo() => infoSpecified = false;

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
}

/// <summary>
/// The required id comes first, followed by optional identity strings, an error code, an index and
/// two nested sub-messages.
/// </summary>
[global::ProtoBuf.ProtoContract(Name=@"MessageHeader")]
[global::System.Serializable]
public class MessageHeader : global::ProtoBuf.IExtensible
{
    private MessageId _id;
    /// <summary>
    /// TwosComplement writes the enum value as a plain varint, so a negative value costs ten bytes
    /// on the wire while small positive values take one.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public MessageId id
    {
        // The field is not nullable, so a header whose id was never set holds the enum's zero
        // value. Because the member is marked required, that zero is written anyway.
        get => _id;
        set => _id = value;
    }

    private string _userid;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"userid", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string userid
    {
        // An unset userid reads as "", which is the same as an explicitly sent empty string; use
        // useridSpecified to tell the two apart.
        get => _userid ?? "";
        set => _userid = value;
    }

    /// <summary>Gets or sets a value indicating whether this member is set for the userid</summary>
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool useridSpecified
    {
        get => _userid != null;
        set { if (value == (_userid == null)) _userid = value ? this.userid : null; }
    }
    private bool ShouldSerializeuserid() => useridSpecified;
    private void Resetuserid() => useridSpecified = false;

    private string _sessionid;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"sessionid", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string sessionid
    {
        get => _sessionid ?? "";
        set => _sessionid = value;
    }

    /// <summary>Gets or sets a value indicating whether this member is set for the sessionid</summary>
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool sessionidSpecified
    {
        get => _sessionid != null;
        set { if (value == (_sessionid == null)) _sessionid = value ? this.sessionid : null; }
    }
    private bool ShouldSerializesessionid() => sessionidSpecified;
    private void Resetsessionid() => sessionidSpecified = false;

    /// <summary>
    /// err uses tag 101, apart from the 1–7 block the other header members use. Tag numbers are
    /// only identifiers, but 101 makes a key of 101×8 = 808, which needs two varint bytes instead
    /// of one. The number has to stay as it is for existing data to stay readable.
    /// </summary>
    private ErrorCode? _err;
    [global::ProtoBuf.ProtoMember(101, IsRequired = false, Name=@"err", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ErrorCode err
    {
        // An absent err reads as default(ErrorCode), the enum's zero value, so checking err alone
        // cannot separate "no error sent" from an explicit zero; errSpecified can.
        get => _err ?? default;
        set => _err = value;
    }

    /// <summary>Gets or sets a value indicating whether this member is set for the err</summary>
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool errSpecified
    {
        get => _err != null;
        // Setting errSpecified true on an absent err stores that zero value, which makes it
        // present and written under tag 101. Setting it false drops the value back to null.
        set { if (value == (_err == null)) _err = value ? this.err : default(ErrorCode?); }
    }
    private bool ShouldSerializeerr() => errSpecified;
    private void Reseterr() => errSpecified = false;

    private int? _messageIndex;
    /// <summary>
    /// Stored as int? so that zero can be sent on purpose. While _messageIndex is null, the getter
    /// returns 0 and the tag-4 field is omitted.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"messageIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int messageIndex
    {
        get => _messageIndex ?? default;
        set => _messageIndex = value;
    }

    /// <summary>Gets or sets a value indicating whether this member is set for the messageIndex</summary>
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool messageIndexSpecified
    {
        get => _messageIndex != null;
        // For example, on a fresh header, messageIndexSpecified = true sets _messageIndex to 0,
        // and the tag-4 field is then written with value 0. Setting the flag false again returns
        // the field to null, and it is no longer written.
        set { if (value == (_messageIndex == null)) _messageIndex = value ? this.messageIndex : default(int?); }
    }
    private bool ShouldSerializemessageIndex() => messageIndexSpecified;
    private void ResetmessageIndex() => messageIndexSpecified = false;

    /// <summary>
    /// Nested messages mark absence with null instead of a Specified flag. DefaultValue(null)
    /// declares null as the default, and a null member is not written.
    /// </summary>
    private MessageVersion _version = null;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"version", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public MessageVersion version
    {
        // The getter returns the stored reference itself, so changes made through it alter this
        // header's nested message.
        get => _version;
        set => _version = value;
    }

    /// <summary>
    /// Null means absent, as with version. MessageAsset carries its own required version string,
    /// separate from this header's tag-5 MessageVersion.
    /// </summary>
    private MessageAsset _asset = null;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"asset", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public MessageAsset asset
    {
        get => _asset;
        set => _asset = value;
    }

    private string _sessionkey;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"sessionkey", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string sessionkey
    {
        // Like userid and sessionid, an unset sessionkey reads as "". Code that treats "" as
        // missing would also treat an explicitly sent empty value that way unless it checks
        // sessionkeySpecified.
        get => _sessionkey ?? "";
        set => _sessionkey = value;
    }

    /// <summary>Gets or sets a value indicating whether this member is set for the sessionkey</summary>
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool sessionkeySpecified
    {
        get => _sessionkey != null;
        set { if (value == (_sessionkey == null)) _sessionkey = value ? this.sessionkey : null; }
    }
    private bool ShouldSerializesessionkey() => sessionkeySpecified;
    private void Resetsessionkey() => sessionkeySpecified = false;

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
}

/// <summary>
/// A null body is allowed and is simply not written, so a MsgProto can carry a header alone.
/// </summary>
[global::ProtoBuf.ProtoContract(Name=@"MsgProto")]
[global::System.Serializable]
public class MsgProto : global::ProtoBuf.IExtensible
{
    /// <summary>
    /// There is no initializer, so a new MsgProto has header null until the caller assigns one,
    /// even though the member is marked required.
    /// </summary>
    private MessageHeader _header;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"header", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public MessageHeader header
    {
        get => _header;
        set => _header = value;
    }

    private MessageBody _body = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"body", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public MessageBody body
    {
        get => _body;
        set => _body = value;
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
}

/// <summary>
/// Wraps zero or more MsgProto entries, with an optional index of its own.
/// </summary>
[global::ProtoBuf.ProtoContract(Name=@"MsgSet")]
[global::System.Serializable]
public class MsgSet : global::ProtoBuf.IExtensible
{
    /// <summary>
    /// The list is created along with the object, and the property has no setter, so reading adds
    /// entries into this instance's list. Reading into an MsgSet that already holds entries appends
    /// to them. An empty list writes nothing, so no Specified flag is needed.
    /// </summary>
    private readonly global::System.Collections.Generic.List<MsgProto> _messages = new global::System.Collections.Generic.List<MsgProto>();
    [global::ProtoBuf.ProtoMember(1, Name=@"messages", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<MsgProto> messages => _messages;

    /// <summary>
    /// This messageIndex is separate from the messageIndex in each MessageHeader, and nothing in
    /// these classes keeps the two in step.
    /// </summary>
    private int? _messageIndex;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"messageIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int messageIndex
    {
        get => _messageIndex ?? default;
        set => _messageIndex = value;
    }

    /// <summary>Gets or sets a value indicating whether this member is set for the messageIndex</summary>
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool messageIndexSpecified
    {
        get => _messageIndex != null;
        set { if (value == (_messageIndex == null)) _messageIndex = value ? this.messageIndex : default(int?); }
    }
    private bool ShouldSerializemessageIndex() => messageIndexSpecified;
    private void ResetmessageIndex() => messageIndexSpecified = false;

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
}

/// <summary>
/// Pairs an int type with a byte array written as one length-prefixed field. Neither value is
/// interpreted by this class.
/// </summary>
[global::ProtoBuf.ProtoContract(Name=@"MsgSetPackage")]
[global::System.Serializable]
public class MsgSetPackage : global::ProtoBuf.IExtensible
{
    private int _type;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int type
    {
        // The member is required, so a type of 0 is still written; a negative type takes ten bytes
        // as a varint.
        get => _type;
        set => _type = value;
    }

    private byte[] _data;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"data", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public byte[] data
    {
        // The array reference is stored as given, so changing the array's contents after
        // assignment changes what gets serialized.
        get => _data;
        set => _data = value;
    }

    /// <summary>
    /// Optional and stored apart from data; the class never compares it with data.Length, so the
    /// dataSize that is sent and the actual byte count can differ.
    /// </summary>
    private int? _dataSize;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"dataSize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int dataSize
    {
        get => _dataSize ?? default;
        set => _dataSize = value;
    }

    /// <summary>Gets or sets a value indicating whether this member is set for the dataSize</summary>
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool dataSizeSpecified
    {
        get => _dataSize != null;
        set { if (value == (_dataSize == null)) _dataSize = value ? this.dataSize : default(int?); }
    }
    private bool ShouldSerializedataSize() => dataSizeSpecified;
    private void ResetdataSize() => dataSizeSpecified = false;

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
}

/// <summary>
/// The only member is optional, so an instance with no description serializes to zero bytes, apart
/// from any unknown fields it kept.
/// </summary>
[global::ProtoBuf.ProtoContract(Name=@"MsgExceptionRsp")]
[global::System.Serializable]
public class MsgExceptionRsp : global::ProtoBuf.IExtensible
{
    private string _description;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"description", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string description
    {
        get => _description ?? "";
        set => _description = value;
    }

    /// <summary>Gets or sets a value indicating whether this member is set for the description</summary>
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool descriptionSpecified
    {
        get => _description != null;
        set { if (value == (_description == null)) _description = value ? this.description : null; }
    }
    private bool ShouldSerializedescription() => descriptionSpecified;
    private void Resetdescription() => descriptionSpecified = false;

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
}

/// <summary>
/// All five members are required and none has a Specified flag, so all of them are written every
/// time.
/// </summary>
[global::ProtoBuf.ProtoContract(Name=@"MsgClientError")]
[global::System.Serializable]
public class MsgClientError : global::ProtoBuf.IExtensible
{
    /// <summary>
    /// FixedSize writes the float as four little-endian bytes, which is the standard protobuf
    /// encoding for float.
    /// </summary>
    private float _timeSinceStart;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"timeSinceStart", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float timeSinceStart
    {
        get => _timeSinceStart;
        set => _timeSinceStart = value;
    }

    private ClientErrorType _errorType;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"errorType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ClientErrorType errorType
    {
        get => _errorType;
        set => _errorType = value;
    }

    private string _errorMessage;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"errorMessage", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string errorMessage
    {
        // The getter has no ?? fallback, so an errorMessage or stackTrace that was never assigned
        // reads back as null, not "".
        get => _errorMessage;
        set => _errorMessage = value;
    }

    private string _stackTrace;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"stackTrace", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string stackTrace
    {
        get => _stackTrace;
        set => _stackTrace = value;
    }

    private bool _tooMany;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"tooMany", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool tooMany
    {
        // Because the member is required, the bool is written as a varint 0 or 1 even when it is
        // false.
        get => _tooMany;
        set => _tooMany = value;
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
}

/// <summary>
/// Holds an optional main string plus an ordered list of strings under tag 2.
/// </summary>
[global::ProtoBuf.ProtoContract(Name=@"MsgSystemMessageRsp")]
[global::System.Serializable]
public class MsgSystemMessageRsp : global::ProtoBuf.IExtensible
{
    private string _main;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"main", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string main
    {
        get => _main ?? "";
        set => _main = value;
    }

    /// <summary>Gets or sets a value indicating whether this member is set for the main</summary>
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool mainSpecified
    {
        get => _main != null;
        set { if (value == (_main == null)) _main = value ? this.main : null; }
    }
    private bool ShouldSerializemain() => mainSpecified;
    private void Resetmain() => mainSpecified = false;

    /// <summary>
    /// Each entry is written as its own tag-2 field in list order, and reading appends entries in
    /// the same order. The read-only list means callers add to it or clear it instead of replacing
    /// it.
    /// </summary>
    private readonly global::System.Collections.Generic.List<string> _parts = new global::System.Collections.Generic.List<string>();
    [global::ProtoBuf.ProtoMember(2, Name=@"parts", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> parts => _parts;

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
}

/// <summary>
/// This class declares no members of its own, so it serializes to an empty payload unless unknown
/// fields were kept from an earlier read.
/// </summary>
[global::ProtoBuf.ProtoContract(Name=@"MsgSessionCreateServerReq")]
[global::System.Serializable]
public class MsgSessionCreateServerReq : global::ProtoBuf.IExtensible
{
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
}

/// <summary>
/// All four members are optional and independent, so a response may carry any subset of them,
/// including none.
/// </summary>
[global::ProtoBuf.ProtoContract(Name=@"MsgSessionCreateServerRsp")]
[global::System.Serializable]
public class MsgSessionCreateServerRsp : global::ProtoBuf.IExtensible
{
    private string _serverId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"serverId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string serverId
    {
        get => _serverId ?? "";
        set => _serverId = value;
    }

    /// <summary>Gets or sets a value indicating whether this member is set for the serverId</summary>
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool serverIdSpecified
    {
        get => _serverId != null;
        set { if (value == (_serverId == null)) _serverId = value ? this.serverId : null; }
    }
    private bool ShouldSerializeserverId() => serverIdSpecified;
    private void ResetserverId() => serverIdSpecified = false;

    private string _serverName;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"serverName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string serverName
    {
        get => _serverName ?? "";
        set => _serverName = value;
    }

    /// <summary>Gets or sets a value indicating whether this member is set for the serverName</summary>
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool serverNameSpecified
    {
        get => _serverName != null;
        set { if (value == (_serverName == null)) _serverName = value ? this.serverName : null; }
    }
    private bool ShouldSerializeserverName() => serverNameSpecified;
    private void ResetserverName() => serverNameSpecified = false;

    private string _serverAddress;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"serverAddress", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string serverAddress
    {
        get => _serverAddress ?? "";
        set => _serverAddress = value;
    }

    /// <summary>Gets or sets a value indicating whether this member is set for the serverAddress</summary>
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool serverAddressSpecified
    {
        get => _serverAddress != null;
        set { if (value == (_serverAddress == null)) _serverAddress = value ? this.serverAddress : null; }
    }
    private bool ShouldSerializeserverAddress() => serverAddressSpecified;
    private void ResetserverAddress() => serverAddressSpecified = false;

    /// <summary>
    /// With int? storage, a port of 0 can be sent and is told apart from an absent port only
    /// through serverPortSpecified. The type accepts any int, negatives included, and no range
    /// check is applied here.
    /// </summary>
    private int? _serverPort;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"serverPort", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int serverPort
    {
        get => _serverPort ?? default;
        set => _serverPort = value;
    }

    /// <summary>Gets or sets a value indicating whether this member is set for the serverPort</summary>
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool serverPortSpecified
    {
        get => _serverPort != null;
        set { if (value == (_serverPort == null)) _serverPort = value ? this.serverPort : default(int?); }
    }
    private bool ShouldSerializeserverPort() => serverPortSpecified;
    private void ResetserverPort() => serverPortSpecified = false;

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
}

/// <summary>
/// A single optional serverId at tag 1. Left unset, it is omitted from the output entirely, and the
/// receiver reads "".
/// </summary>
[global::ProtoBuf.ProtoContract(Name=@"MsgSessionQueryServerReq")]
[global::System.Serializable]
public class MsgSessionQueryServerReq : global::ProtoBuf.IExtensible
{
    private string _serverId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"serverId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string serverId
    {
        get => _serverId ?? "";
        set => _serverId = value;
    }

    /// <summary>Gets or sets a value indicating whether this member is set for the serverId</summary>
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool serverIdSpecified
    {
        get => _serverId != null;
        set { if (value == (_serverId == null)) _serverId = value ? this.serverId : null; }
    }
    private bool ShouldSerializeserverId() => serverIdSpecified;
    private void ResetserverId() => serverIdSpecified = false;

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
}

/// <summary>
/// The state arrives as free text in an optional string, with no enum or validation attached to it
/// here.
/// </summary>
[global::ProtoBuf.ProtoContract(Name=@"MsgSessionQueryServerRsp")]
[global::System.Serializable]
public class MsgSessionQueryServerRsp : global::ProtoBuf.IExtensible
{
    private string _serverState;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"serverState", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string serverState
    {
        get => _serverState ?? "";
        set => _serverState = value;
    }

    /// <summary>Gets or sets a value indicating whether this member is set for the serverState</summary>
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool serverStateSpecified
    {
        get => _serverState != null;
        set { if (value == (_serverState == null)) _serverState = value ? this.serverState : null; }
    }
    private bool ShouldSerializeserverState() => serverStateSpecified;
    private void ResetserverState() => serverStateSpecified = false;

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
}

/// <summary>
/// The layout matches MsgSessionQueryServerReq, an optional serverId at tag 1, so the bytes alone
/// do not show which of the two types was written.
/// </summary>
[global::ProtoBuf.ProtoContract(Name=@"MsgSessionCreatePlayerReq")]
[global::System.Serializable]
public class MsgSessionCreatePlayerReq : global::ProtoBuf.IExtensible
{
    private string _serverId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"serverId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string serverId
    {
        get => _serverId ?? "";
        set => _serverId = value;
    }

    /// <summary>Gets or sets a value indicating whether this member is set for the serverId</summary>
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool serverIdSpecified
    {
        get => _serverId != null;
        set { if (value == (_serverId == null)) _serverId = value ? this.serverId : null; }
    }
    private bool ShouldSerializeserverId() => serverIdSpecified;
    private void ResetserverId() => serverIdSpecified = false;

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
}

/// <summary>
/// An absent playerId reads as "". Check playerIdSpecified before treating an empty string as a
/// real value.
/// </summary>
[global::ProtoBuf.ProtoContract(Name=@"MsgSessionCreatePlayerRsp")]
[global::System.Serializable]
public class MsgSessionCreatePlayerRsp : global::ProtoBuf.IExtensible
{
    private string _playerId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"playerId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string playerId
    {
        get => _playerId ?? "";
        set => _playerId = value;
    }

    /// <summary>Gets or sets a value indicating whether this member is set for the playerId</summary>
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool playerIdSpecified
    {
        get => _playerId != null;
        set { if (value == (_playerId == null)) _playerId = value ? this.playerId : null; }
    }
    private bool ShouldSerializeplayerId() => playerIdSpecified;
    private void ResetplayerId() => playerIdSpecified = false;

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
}

/// <summary>
/// Here id is an optional string at tag 1, unlike MessageHeader.id, which is a required enum; the
/// two share only a name.
/// </summary>
[global::ProtoBuf.ProtoContract(Name=@"MsgPreCalcResponse")]
[global::System.Serializable]
public class MsgPreCalcResponse : global::ProtoBuf.IExtensible
{
    private string _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string id
    {
        get => _id ?? "";
        set => _id = value;
    }

    /// <summary>Gets or sets a value indicating whether this member is set for the id</summary>
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool idSpecified
    {
        get => _id != null;
        set { if (value == (_id == null)) _id = value ? this.id : null; }
    }
    private bool ShouldSerializeid() => idSpecified;
    private void Resetid() => idSpecified = false;

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
}

/// <summary>
/// MsgHeartbeatReq and MsgHeartbeatRsp both have no members, so their serialized forms are
/// identical. Which one was sent has to be known from outside the payload.
/// </summary>
[global::ProtoBuf.ProtoContract(Name=@"MsgHeartbeatReq")]
[global::System.Serializable]
public class MsgHeartbeatReq : global::ProtoBuf.IExtensible
{
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
}

/// <summary>
/// Like the request, it serializes to nothing beyond any unknown fields it kept from an earlier
/// read.
/// </summary>
[global::ProtoBuf.ProtoContract(Name=@"MsgHeartbeatRsp")]
[global::System.Serializable]
public class MsgHeartbeatRsp : global::ProtoBuf.IExtensible
{
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
}


#pragma warning restore CS1591, CS0612, CS3021, IDE1006
