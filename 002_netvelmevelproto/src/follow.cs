/*
 * Defines the follow-related messages exchanged with the server: a list of followed players, a
 * pushed list of suggested players, a request naming players by string id, and a reply with
 * followed entries plus an optional soft currency amount. protobuf-net attributes map each
 * property to a protobuf field tag. The serializer uses those tags, the private
 * ShouldSerialize/Reset pairs and the extension object to decide what is written. Repeated fields
 * are read-only lists that deserialization fills in place. Every message keeps unknown fields so
 * they survive a decode and re-encode.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;


namespace net.velmevel.proto
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MsgFollowerListRsp")]
  public class MsgFollowerListRsp : global::ProtoBuf.IExtensible
  {
    public MsgFollowerListRsp() {}
    
    /// <summary>
    /// The list is created once and never replaced, so callers fill it with Add. An empty list
    /// writes nothing for tag 1 and decodes back as an empty list, never null.
    /// </summary>
    private readonly global::System.Collections.Generic.List<net.velmevel.proto.FollowInfo> _followers = new global::System.Collections.Generic.List<net.velmevel.proto.FollowInfo>();
    [global::ProtoBuf.ProtoMember(1, Name=@"followers", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<net.velmevel.proto.FollowInfo> followers
    {
      get { return _followers; }
    }

  /// <summary>
  /// Holds fields whose tags this class does not declare. GetExtensionObject creates it only when
  /// createIfMissing is true, so a message with no unknown fields leaves it null.
  /// </summary>
  private global::ProtoBuf.IExtension extensionObject;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MsgFollowSuggestNty")]
  public class MsgFollowSuggestNty : global::ProtoBuf.IExtensible
  {
    public MsgFollowSuggestNty() {}
    
    private readonly global::System.Collections.Generic.List<net.velmevel.proto.FollowInfo> _players = new global::System.Collections.Generic.List<net.velmevel.proto.FollowInfo>();
    [global::ProtoBuf.ProtoMember(1, Name=@"players", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<net.velmevel.proto.FollowInfo> players
    {
      get { return _players; }
    }

  private global::ProtoBuf.IExtension extensionObject;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MsgFollowPopupReq")]
  public class MsgFollowPopupReq : global::ProtoBuf.IExtensible
  {
    public MsgFollowPopupReq() {}
    
    /// <summary>
    /// Players are identified here by plain strings rather than FollowInfo entries, and each string
    /// is written as its own tag 1 value.
    /// </summary>
    private readonly global::System.Collections.Generic.List<string> _players = new global::System.Collections.Generic.List<string>();
    [global::ProtoBuf.ProtoMember(1, Name=@"players", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> players
    {
      get { return _players; }
    }

  private global::ProtoBuf.IExtension extensionObject;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MsgFollowPopupRsp")]
  public class MsgFollowPopupRsp : global::ProtoBuf.IExtensible
  {
    public MsgFollowPopupRsp() {}
    
    /// <summary>
    /// This field is tag 2 even though it is declared first. The wire uses tag numbers, not
    /// declaration order, so renumbering breaks compatibility with the other side.
    /// </summary>
    private readonly global::System.Collections.Generic.List<net.velmevel.proto.FollowInfo> _following = new global::System.Collections.Generic.List<net.velmevel.proto.FollowInfo>();
    [global::ProtoBuf.ProtoMember(2, Name=@"following", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<net.velmevel.proto.FollowInfo> following
    {
      get { return _following; }
    }
  
    /// <summary>
    /// Null means absent. The int getter hides that by returning 0, so code that must tell no value
    /// from zero checks softCurrencySpecified.
    /// </summary>
    private int? _softCurrency;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"softCurrency", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int softCurrency
    {
      get { return _softCurrency ?? default(int); }
      set { _softCurrency = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool softCurrencySpecified
    {
      get { return _softCurrency != null; }
      // State changes only on a mismatch. Setting true while null stores the current value, 0, so
      // the field is then written as 0. Setting false while set clears it to null. Any other
      // assignment does nothing.
      set { if (value == (_softCurrency == null)) _softCurrency = value ? this.softCurrency : (int?)null; }
    }
    /// <summary>
    /// protobuf-net finds these private members by name: ShouldSerialize skips the field when it is
    /// unset, and Reset clears it. Renaming the property without renaming these breaks the pairing.
    /// </summary>
    private bool ShouldSerializesoftCurrency() { return softCurrencySpecified; }
    private void ResetsoftCurrency() { softCurrencySpecified = false; }

  private global::ProtoBuf.IExtension extensionObject;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
