/*
 * Defines a reply carrying one optional MemMastery message under tag 1. A null mastery is left off
 * the wire and decodes back to null, so readers must check for null before using it.
 */
using System;
using ProtoBuf;


namespace net.velmevel.proto
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MsgMasteryUpdateRsp")]
  public class MsgMasteryUpdateRsp : global::ProtoBuf.IExtensible
  {
    public MsgMasteryUpdateRsp() {}
    private net.velmevel.proto.MemMastery _mastery = null;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"mastery", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public net.velmevel.proto.MemMastery mastery
    {
      get { return _mastery; }
      set { _mastery = value; }
    }

  private global::ProtoBuf.IExtension extensionObject;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
