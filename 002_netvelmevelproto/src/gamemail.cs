/*
 * Defines the mail and device messages: a list of mails, an operation on one mail by id, the reply
 * to that operation, a request sending a titled text to a user id, and a request reporting a
 * device id. The operation request and reply use the same tags 1 and 2 for mailId and op, and the
 * reply adds an optional GameThingInfo under tag 3. Required fields are plain members with no
 * Specified flag and are always written. Optional scalars and strings use the
 * nullable-with-Specified pattern, and optional message fields use null for absent.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;


namespace net.velmevel.proto
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MsgMailListRsp")]
  public class MsgMailListRsp : global::ProtoBuf.IExtensible
  {
    public MsgMailListRsp() {}
    
    /// <summary>
    /// Filled in place on decode, so callers add to it rather than assign a new list. With no mails
    /// it reads back as empty.
    /// </summary>
    private readonly global::System.Collections.Generic.List<net.velmevel.proto.Mail> _mails = new global::System.Collections.Generic.List<net.velmevel.proto.Mail>();
    [global::ProtoBuf.ProtoMember(1, Name=@"mails", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<net.velmevel.proto.Mail> mails
    {
      get { return _mails; }
    }

  private global::ProtoBuf.IExtension extensionObject;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MsgMailOpReq")]
  public class MsgMailOpReq : global::ProtoBuf.IExtensible
  {
    public MsgMailOpReq() {}
    
    private int _mailId;
    /// <summary>
    /// IsRequired = true makes the id always written, even when it is 0, so a zero id is still sent
    /// rather than dropped.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"mailId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int mailId
    {
      get { return _mailId; }
      set { _mailId = value; }
    }
    private net.velmevel.proto.MailOp _op;
    /// <summary>
    /// The enum is written as its underlying integer, so both sides must agree on the MailOp
    /// numbering.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"op", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public net.velmevel.proto.MailOp op
    {
      get { return _op; }
      set { _op = value; }
    }

  private global::ProtoBuf.IExtension extensionObject;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MsgMailOpRsp")]
  public class MsgMailOpRsp : global::ProtoBuf.IExtensible
  {
    public MsgMailOpRsp() {}
    
    private int _mailId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"mailId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int mailId
    {
      get { return _mailId; }
      set { _mailId = value; }
    }
    private net.velmevel.proto.MailOp _op;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"op", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public net.velmevel.proto.MailOp op
    {
      get { return _op; }
      set { _op = value; }
    }
    /// <summary>
    /// Null means no attached item. DefaultValue(null) marks null as the default, so a null thing
    /// is left off the wire and decodes back to null. Readers must check for null before use.
    /// </summary>
    private net.velmevel.proto.GameThingInfo _thing = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"thing", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public net.velmevel.proto.GameThingInfo thing
    {
      get { return _thing; }
      set { _thing = value; }
    }

  private global::ProtoBuf.IExtension extensionObject;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MsgMailSendReq")]
  public class MsgMailSendReq : global::ProtoBuf.IExtensible
  {
    public MsgMailSendReq() {}
    
    /// <summary>
    /// All three strings are required. Unlike the optional strings elsewhere in these messages,
    /// they return null rather than an empty string when never set.
    /// </summary>
    private string _toUserId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"toUserId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string toUserId
    {
      get { return _toUserId; }
      set { _toUserId = value; }
    }
    private string _title;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"title", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string title
    {
      get { return _title; }
      set { _title = value; }
    }
    private string _text;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"text", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string text
    {
      get { return _text; }
      set { _text = value; }
    }

  private global::ProtoBuf.IExtension extensionObject;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MsgDeviceInfoUpdateReq")]
  public class MsgDeviceInfoUpdateReq : global::ProtoBuf.IExtensible
  {
    public MsgDeviceInfoUpdateReq() {}
    
    /// <summary>
    /// Null marks the field absent. The getter returns an empty string instead, so an empty id and
    /// a missing id look the same unless deviceIdSpecified is checked.
    /// </summary>
    private string _deviceId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"deviceId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string deviceId
    {
      get { return _deviceId ?? ""; }
      set { _deviceId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool deviceIdSpecified
    {
      get { return _deviceId != null; }
      // Setting true on an unset id stores an empty string, which is then written as a present but
      // empty field.
      set { if (value == (_deviceId == null)) _deviceId = value ? this.deviceId : null; }
    }
    private bool ShouldSerializedeviceId() { return deviceIdSpecified; }
    private void ResetdeviceId() { deviceIdSpecified = false; }

  private global::ProtoBuf.IExtension extensionObject;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
