/*
 * Protocol Buffers message contracts for protobuf-net, covering bet sessions, automatic bets,
 * skill reset, update and upgrade, and tutorial progress. Each scalar field is stored in a
 * nullable backing field, so "never set" can be told apart from "set to the default". A public
 * getter hides that difference by returning "" or the type default, and a paired Specified
 * property exposes it. The ShouldSerialize and Reset methods follow the naming convention
 * protobuf-net looks for, so only set fields reach the wire. Each class also keeps an extension
 * object that carries unknown fields through a decode and re-encode round trip.
 */
#pragma warning disable CS1591, CS0612, CS3021
namespace net.velmevel.proto
{
  /// <summary>
  /// Response contract with two optional members: sessionId on tag 1 and status on tag 2. The tag
  /// numbers, not the property names, identify fields on the wire, so renaming a property is safe
  /// but renumbering breaks compatibility with peers.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MsgBetJoinBetRsp")]
  public class MsgBetJoinBetRsp : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// A null value means the field was never set or was cleared. The Specified property and
    /// ShouldSerialize method both read this null check.
    /// </summary>
    private string _sessionId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"sessionId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string sessionId
    {
      // Returns "" when unset, so reading sessionId cannot tell an absent field from an empty
      // string that was set. Check sessionIdSpecified for that. Assigning null through the setter
      // also marks the field unset.
      get { return _sessionId ?? ""; }
      set { _sessionId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool sessionIdSpecified
    {
      get { return _sessionId != null; }
      // Changes state only when the requested flag differs from the current one. If the field is
      // null and true is assigned, value == true equals (null == null), so the field becomes
      // this.sessionId, which is "". If the field holds "abc" and false is assigned, it becomes
      // null. Assigning true to an already set field leaves it unchanged.
      set { if (value == (_sessionId == null)) _sessionId = value ? this.sessionId : (string)null; }
    }
    /// <summary>
    /// protobuf-net finds this by name and skips the field on write when it returns false, so an
    /// unset sessionId produces no bytes at all.
    /// </summary>
    private bool ShouldSerializesessionId() { return sessionIdSpecified; }
    /// <summary>
    /// Found by name as well. It clears presence by routing through the Specified setter, which
    /// nulls the backing field.
    /// </summary>
    private void ResetsessionId() { sessionIdSpecified = false; }

    /// <summary>
    /// Kept nullable so that status equal to the enum's zero value can still be told apart from an
    /// absent status.
    /// </summary>
    private BetStatus? _status;
    /// <summary>
    /// TwosComplement writes the enum as a plain varint, so a negative member would take ten bytes
    /// on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public BetStatus status
    {
      // Falls back to the enum's zero value when unset, the same value an explicit zero would
      // give.
      get { return _status ?? default(BetStatus); }
      set { _status = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool statusSpecified
    {
      get { return _status != null; }
      // Same state toggle as sessionIdSpecified. Switching from unset to set stores
      // default(BetStatus), not a remembered earlier value.
      set { if (value == (_status == null)) _status = value ? this.status : (BetStatus?)null; }
    }
    private bool ShouldSerializestatus() { return statusSpecified; }
    private void Resetstatus() { statusSpecified = false; }

    /// <summary>
    /// Created lazily by the library and holds any tags this class does not declare, so fields sent
    /// by a newer peer survive a decode and re-encode.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Explicit interface implementation, so it stays off the public surface. Passing
    /// createIfMissing false returns the current object, which may be null, without allocating one.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Request carrying only sessionId on tag 1. A new instance with nothing assigned encodes to an
  /// empty message.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MsgBetCancelBetReq")]
  public class MsgBetCancelBetReq : global::ProtoBuf.IExtensible
  {
    private string _sessionId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"sessionId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string sessionId
    {
      // Returns "" when absent, so a request sent without a session reads the same as one with an
      // empty session string.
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

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Same field layout and tags as MsgBetJoinBetRsp. The bytes of one therefore decode as the
  /// other, and only the contract name separates them.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MsgBetCancelBetRsp")]
  public class MsgBetCancelBetRsp : global::ProtoBuf.IExtensible
  {
    private string _sessionId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"sessionId", DataFormat = global::ProtoBuf.DataFormat.Default)]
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

    private BetStatus? _status;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public BetStatus status
    {
      get { return _status ?? default(BetStatus); }
      set { _status = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool statusSpecified
    {
      get { return _status != null; }
      set { if (value == (_status == null)) _status = value ? this.status : (BetStatus?)null; }
    }
    private bool ShouldSerializestatus() { return statusSpecified; }
    private void Resetstatus() { statusSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Request with sessionId on tag 1, using the same presence pattern as the other session
  /// requests.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MsgBetReceiveRewardReq")]
  public class MsgBetReceiveRewardReq : global::ProtoBuf.IExtensible
  {
    private string _sessionId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"sessionId", DataFormat = global::ProtoBuf.DataFormat.Default)]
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

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Response carrying five optional fields on tags 2 to 6 after the session id. Each field has its
  /// own presence flag, so a sender can fill in any subset.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MsgBetReceiveRewardRsp")]
  public class MsgBetReceiveRewardRsp : global::ProtoBuf.IExtensible
  {
    private string _sessionId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"sessionId", DataFormat = global::ProtoBuf.DataFormat.Default)]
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

    /// <summary>
    /// Nullable so that an explicit false is still written and can be told apart from "not sent".
    /// </summary>
    private bool? _rewardsReady;
    /// <summary>
    /// A bool with DataFormat.Default is written as a one-byte varint, 0 or 1, when specified.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"rewardsReady", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool rewardsReady
    {
      // Reads as false both when sent as false and when absent. Use rewardsReadySpecified to tell
      // the two cases apart.
      get { return _rewardsReady ?? default(bool); }
      set { _rewardsReady = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool rewardsReadySpecified
    {
      get { return _rewardsReady != null; }
      set { if (value == (_rewardsReady == null)) _rewardsReady = value ? this.rewardsReady : (bool?)null; }
    }
    private bool ShouldSerializerewardsReady() { return rewardsReadySpecified; }
    private void ResetrewardsReady() { rewardsReadySpecified = false; }

    private bool? _hasBet;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"hasBet", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool hasBet
    {
      // Same behaviour as rewardsReady: false when absent, so hasBetSpecified is the only way to
      // detect a missing value.
      get { return _hasBet ?? default(bool); }
      set { _hasBet = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool hasBetSpecified
    {
      get { return _hasBet != null; }
      set { if (value == (_hasBet == null)) _hasBet = value ? this.hasBet : (bool?)null; }
    }
    private bool ShouldSerializehasBet() { return hasBetSpecified; }
    private void ResethasBet() { hasBetSpecified = false; }

    /// <summary>
    /// Name used as it stands on the wire and in code. Changing the Name in the attribute changes
    /// only the contract metadata, not the tag-4 encoding.
    /// </summary>
    private string _winerId;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"winerId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string winerId
    {
      get { return _winerId ?? ""; }
      set { _winerId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool winerIdSpecified
    {
      get { return _winerId != null; }
      set { if (value == (_winerId == null)) _winerId = value ? this.winerId : (string)null; }
    }
    private bool ShouldSerializewinerId() { return winerIdSpecified; }
    private void ResetwinerId() { winerIdSpecified = false; }

    private int? _reward;
    /// <summary>
    /// A plain varint, so values from 0 to 127 take one byte, and a negative value such as -1 is
    /// sign-extended to ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int reward
    {
      // Yields 0 when absent, so a zero reward and a missing reward look alike unless
      // rewardSpecified is checked.
      get { return _reward ?? default(int); }
      set { _reward = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool rewardSpecified
    {
      get { return _reward != null; }
      set { if (value == (_reward == null)) _reward = value ? this.reward : (int?)null; }
    }
    private bool ShouldSerializereward() { return rewardSpecified; }
    private void Resetreward() { rewardSpecified = false; }

    private string _selectId;
    /// <summary>
    /// Tag 6, the last declared member of this message. Adding a new field requires a tag number
    /// that is still unused.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"selectId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string selectId
    {
      get { return _selectId ?? ""; }
      set { _selectId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool selectIdSpecified
    {
      get { return _selectId != null; }
      set { if (value == (_selectId == null)) _selectId = value ? this.selectId : (string)null; }
    }
    private bool ShouldSerializeselectId() { return selectIdSpecified; }
    private void ResetselectId() { selectIdSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Request with sessionId on tag 1, structurally the same as the cancel and reward requests.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MsgBetSyncDataReq")]
  public class MsgBetSyncDataReq : global::ProtoBuf.IExtensible
  {
    private string _sessionId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"sessionId", DataFormat = global::ProtoBuf.DataFormat.Default)]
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

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Response with three optional scalars and one repeated list of BetAmount entries on tags 1 to
  /// 4.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MsgBetSyncDataRsp")]
  public class MsgBetSyncDataRsp : global::ProtoBuf.IExtensible
  {
    private string _sessionId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"sessionId", DataFormat = global::ProtoBuf.DataFormat.Default)]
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

    private string _selectPlayer;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"selectPlayer", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string selectPlayer
    {
      // Returns "" when unset, the same as the other string fields. Check selectPlayerSpecified to
      // detect absence.
      get { return _selectPlayer ?? ""; }
      set { _selectPlayer = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool selectPlayerSpecified
    {
      get { return _selectPlayer != null; }
      set { if (value == (_selectPlayer == null)) _selectPlayer = value ? this.selectPlayer : (string)null; }
    }
    private bool ShouldSerializeselectPlayer() { return selectPlayerSpecified; }
    private void ResetselectPlayer() { selectPlayerSpecified = false; }

    private int? _amount;
    /// <summary>
    /// Varint-encoded int on tag 3. The amount of 0 can only be sent because the nullable backing
    /// field lets amountSpecified be true.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"amount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int amount
    {
      get { return _amount ?? default(int); }
      set { _amount = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool amountSpecified
    {
      get { return _amount != null; }
      set { if (value == (_amount == null)) _amount = value ? this.amount : (int?)null; }
    }
    private bool ShouldSerializeamount() { return amountSpecified; }
    private void Resetamount() { amountSpecified = false; }

    /// <summary>
    /// Readonly and created with the instance, so amountList is never null. There is no Specified
    /// flag: an empty list writes nothing, and decoding into an existing instance adds entries to
    /// what the list already holds.
    /// </summary>
    private readonly global::System.Collections.Generic.List<BetAmount> _amountList = new global::System.Collections.Generic.List<BetAmount>();
    /// <summary>
    /// No IsRequired setting and no ShouldSerialize method. Presence of this repeated field is just
    /// whether the list has any elements.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, Name=@"amountList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<BetAmount> amountList { get { return _amountList; } }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Request with userId on tag 1 and amount on tag 2, both optional and both tracked through
  /// nullable backing fields.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MsgBetAutoBetReq")]
  public class MsgBetAutoBetReq : global::ProtoBuf.IExtensible
  {
    private string _userId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"userId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string userId
    {
      get { return _userId ?? ""; }
      set { _userId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool userIdSpecified
    {
      get { return _userId != null; }
      set { if (value == (_userId == null)) _userId = value ? this.userId : (string)null; }
    }
    private bool ShouldSerializeuserId() { return userIdSpecified; }
    private void ResetuserId() { userIdSpecified = false; }

    private int? _amount;
    /// <summary>
    /// Stored as a varint. A negative amount would be encoded in ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"amount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int amount
    {
      get { return _amount ?? default(int); }
      set { _amount = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool amountSpecified
    {
      get { return _amount != null; }
      set { if (value == (_amount == null)) _amount = value ? this.amount : (int?)null; }
    }
    private bool ShouldSerializeamount() { return amountSpecified; }
    private void Resetamount() { amountSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Response that repeats the request's two fields on the same tags and adds an AutoBetStatus on
  /// tag 3.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MsgBetAutoBetRsp")]
  public class MsgBetAutoBetRsp : global::ProtoBuf.IExtensible
  {
    private string _userId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"userId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string userId
    {
      get { return _userId ?? ""; }
      set { _userId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool userIdSpecified
    {
      get { return _userId != null; }
      set { if (value == (_userId == null)) _userId = value ? this.userId : (string)null; }
    }
    private bool ShouldSerializeuserId() { return userIdSpecified; }
    private void ResetuserId() { userIdSpecified = false; }

    private int? _amount;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"amount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int amount
    {
      get { return _amount ?? default(int); }
      set { _amount = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool amountSpecified
    {
      get { return _amount != null; }
      set { if (value == (_amount == null)) _amount = value ? this.amount : (int?)null; }
    }
    private bool ShouldSerializeamount() { return amountSpecified; }
    private void Resetamount() { amountSpecified = false; }

    private AutoBetStatus? _status;
    /// <summary>
    /// Same TwosComplement enum encoding as BetStatus. An unset status reads as the enum's zero
    /// value.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public AutoBetStatus status
    {
      get { return _status ?? default(AutoBetStatus); }
      set { _status = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool statusSpecified
    {
      get { return _status != null; }
      set { if (value == (_status == null)) _status = value ? this.status : (AutoBetStatus?)null; }
    }
    private bool ShouldSerializestatus() { return statusSpecified; }
    private void Resetstatus() { statusSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Request with one optional flag on tag 1. Leaving it unset and setting it to false both read as
  /// false through useItem.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MsgSkillResetReq")]
  public class MsgSkillResetReq : global::ProtoBuf.IExtensible
  {
    private bool? _useItem;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"useItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool useItem
    {
      get { return _useItem ?? default(bool); }
      set { _useItem = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool useItemSpecified
    {
      get { return _useItem != null; }
      // Assigning true when unset stores false, the bool default, and the flag is then written on
      // the wire as 0.
      set { if (value == (_useItem == null)) _useItem = value ? this.useItem : (bool?)null; }
    }
    private bool ShouldSerializeuseItem() { return useItemSpecified; }
    private void ResetuseItem() { useItemSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Declares no fields, so it encodes to zero bytes unless extension data was picked up during an
  /// earlier decode.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MsgSkillUpdateReq")]
  public class MsgSkillUpdateReq : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Response with an optional skillPoint on tag 1 and a repeated MemSkill list on tag 2.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MsgSkillUpdateRsp")]
  public class MsgSkillUpdateRsp : global::ProtoBuf.IExtensible
  {
    private int? _skillPoint;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"skillPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int skillPoint
    {
      // Returns 0 when absent. skillPointSpecified distinguishes an explicit zero from a missing
      // value.
      get { return _skillPoint ?? default(int); }
      set { _skillPoint = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool skillPointSpecified
    {
      get { return _skillPoint != null; }
      set { if (value == (_skillPoint == null)) _skillPoint = value ? this.skillPoint : (int?)null; }
    }
    private bool ShouldSerializeskillPoint() { return skillPointSpecified; }
    private void ResetskillPoint() { skillPointSpecified = false; }

    /// <summary>
    /// Readonly list that is never null and has no presence flag. Decoding adds to the existing
    /// entries, so a reused instance needs the list cleared first to avoid keeping old skills.
    /// </summary>
    private readonly global::System.Collections.Generic.List<MemSkill> _skillInvenotry = new global::System.Collections.Generic.List<MemSkill>();
    [global::ProtoBuf.ProtoMember(2, Name=@"skillInvenotry", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<MemSkill> skillInvenotry { get { return _skillInvenotry; } }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Request with a single optional skillId string on tag 1.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MsgSkillUpgradeReq")]
  public class MsgSkillUpgradeReq : global::ProtoBuf.IExtensible
  {
    private string _skillId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"skillId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string skillId
    {
      // Returns "" when unset, so a missing skillId reads the same as an empty one.
      get { return _skillId ?? ""; }
      set { _skillId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool skillIdSpecified
    {
      get { return _skillId != null; }
      set { if (value == (_skillId == null)) _skillId = value ? this.skillId : (string)null; }
    }
    private bool ShouldSerializeskillId() { return skillIdSpecified; }
    private void ResetskillId() { skillIdSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Request with one optional int on tag 1.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MsgTutorialProgressReq")]
  public class MsgTutorialProgressReq : global::ProtoBuf.IExtensible
  {
    private int? _tutorialProgress;
    /// <summary>
    /// Varint-encoded. Progress values from 0 to 127 fit in one byte after the tag byte.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"tutorialProgress", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int tutorialProgress
    {
      get { return _tutorialProgress ?? default(int); }
      set { _tutorialProgress = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool tutorialProgressSpecified
    {
      get { return _tutorialProgress != null; }
      // Marking an unset field as specified stores 0, so a message sent this way carries an
      // explicit zero for tutorialProgress.
      set { if (value == (_tutorialProgress == null)) _tutorialProgress = value ? this.tutorialProgress : (int?)null; }
    }
    private bool ShouldSerializetutorialProgress() { return tutorialProgressSpecified; }
    private void ResettutorialProgress() { tutorialProgressSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
#pragma warning restore CS1591, CS0612, CS3021
