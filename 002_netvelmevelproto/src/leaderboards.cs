/*
 * Defines the leaderboard exchange: a request with no declared fields, whose only possible wire
 * content is extension data, and a reply holding LeaderBoardEntry messages under tag 1.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;


namespace net.velmevel.proto
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MsgLeaderBoardReq")]
  public class MsgLeaderBoardReq : global::ProtoBuf.IExtensible
  {
    public MsgLeaderBoardReq() {}
    

  private global::ProtoBuf.IExtension extensionObject;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MsgLeaderBoardRsp")]
  public class MsgLeaderBoardRsp : global::ProtoBuf.IExtensible
  {
    public MsgLeaderBoardRsp() {}
    
    /// <summary>
    /// Filled in place during decode. An empty board writes no tag 1 values and reads back as an
    /// empty list, not null.
    /// </summary>
    private readonly global::System.Collections.Generic.List<net.velmevel.proto.LeaderBoardEntry> _entries = new global::System.Collections.Generic.List<net.velmevel.proto.LeaderBoardEntry>();
    [global::ProtoBuf.ProtoMember(1, Name=@"entries", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<net.velmevel.proto.LeaderBoardEntry> entries
    {
      get { return _entries; }
    }

  private global::ProtoBuf.IExtension extensionObject;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
