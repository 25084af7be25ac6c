/*
 * Defines a request to join a bet, carrying an optional session id, player id and amount. Each
 * value is stored as nullable, so the message records which ones were actually sent, and only
 * those are written.
 */
using System;
using ProtoBuf;


namespace net.velmevel.proto
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MsgBetJoinBetReq")]
  public class MsgBetJoinBetReq : global::ProtoBuf.IExtensible
  {
    public MsgBetJoinBetReq() {}
    
    private string _sessionId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"sessionId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string sessionId
    {
      // Unset strings read as empty. Code that needs to know whether an id was sent uses
      // sessionIdSpecified or playerIdSpecified.
      get { return _sessionId ?? ""; }
      set { _sessionId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool sessionIdSpecified
    {
      get { return _sessionId != null; }
      set { if (value == (_sessionId == null)) _sessionId = value ? this.sessionId : null; }
    }
    private bool ShouldSerializesessionId() { return sessionIdSpecified; }
    private void ResetsessionId() { sessionIdSpecified = false; }

    private string _playerId;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"playerId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string playerId
    {
      get { return _playerId ?? ""; }
      set { _playerId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool playerIdSpecified
    {
      get { return _playerId != null; }
      set { if (value == (_playerId == null)) _playerId = value ? this.playerId : null; }
    }
    private bool ShouldSerializeplayerId() { return playerIdSpecified; }
    private void ResetplayerId() { playerIdSpecified = false; }

    /// <summary>
    /// Uses TwosComplement varint encoding, so a negative amount takes ten bytes on the wire. No
    /// sign or range check is made here, and unset reads as 0.
    /// </summary>
    private int? _amount;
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
      // Setting amountSpecified true on an unset amount writes 0, and setting it false drops the
      // field again.
      set { if (value == (_amount == null)) _amount = value ? this.amount : (int?)null; }
    }
    private bool ShouldSerializeamount() { return amountSpecified; }
    private void Resetamount() { amountSpecified = false; }

  private global::ProtoBuf.IExtension extensionObject;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
