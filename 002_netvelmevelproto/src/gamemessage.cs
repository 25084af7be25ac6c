/*
 * Defines the chest-opening exchange. The request names a slot, an open option and whether gems
 * are used. The reply echoes slot and option, then adds a success flag, an open time and a list of
 * reward items. Every scalar is optional and stored as a nullable field, so the wire can tell not
 * sent from a zero, false or default enum value, while the typed getters hide that difference. The
 * serializer decides per field whether to write it through the private ShouldSerialize methods,
 * which read the Specified flags.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;


namespace net.velmevel.proto
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MsgPlayerChestOpenReq")]
  public class MsgPlayerChestOpenReq : global::ProtoBuf.IExtensible
  {
    public MsgPlayerChestOpenReq() {}
    
    /// <summary>
    /// An unset slot reads as 0, so code checking chestSlot alone cannot tell an omitted slot from
    /// slot 0.
    /// </summary>
    private int? _chestSlot;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"chestSlot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int chestSlot
    {
      get { return _chestSlot ?? default(int); }
      set { _chestSlot = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool chestSlotSpecified
    {
      get { return _chestSlot != null; }
      set { if (value == (_chestSlot == null)) _chestSlot = value ? this.chestSlot : (int?)null; }
    }
    private bool ShouldSerializechestSlot() { return chestSlotSpecified; }
    private void ResetchestSlot() { chestSlotSpecified = false; }

    /// <summary>
    /// When absent, option reads as CHEST_OPEN_SINGLE. A receiver sees that same value whether the
    /// sender chose it or omitted the field.
    /// </summary>
    private net.velmevel.proto.ChestOptionType? _option;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"option", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public net.velmevel.proto.ChestOptionType option
    {
      get { return _option ?? net.velmevel.proto.ChestOptionType.CHEST_OPEN_SINGLE; }
      set { _option = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool optionSpecified
    {
      get { return _option != null; }
      // Setting optionSpecified true on an unset field stores CHEST_OPEN_SINGLE, the getter's
      // fallback, so that value is then written explicitly.
      set { if (value == (_option == null)) _option = value ? this.option : (net.velmevel.proto.ChestOptionType?)null; }
    }
    private bool ShouldSerializeoption() { return optionSpecified; }
    private void Resetoption() { optionSpecified = false; }

    /// <summary>
    /// The default format writes a bool as a 0 or 1 varint. Unset reads as false.
    /// </summary>
    private bool? _useGem;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"useGem", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool useGem
    {
      get { return _useGem ?? default(bool); }
      set { _useGem = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool useGemSpecified
    {
      get { return _useGem != null; }
      set { if (value == (_useGem == null)) _useGem = value ? this.useGem : (bool?)null; }
    }
    private bool ShouldSerializeuseGem() { return useGemSpecified; }
    private void ResetuseGem() { useGemSpecified = false; }

  private global::ProtoBuf.IExtension extensionObject;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MsgPlayerChestOpenRsp")]
  public class MsgPlayerChestOpenRsp : global::ProtoBuf.IExtensible
  {
    public MsgPlayerChestOpenRsp() {}
    
    /// <summary>
    /// Declared first but tagged 4, so its place in the class says nothing about wire order. No
    /// rewards means no tag 4 values at all, and decode appends each GameThingInfo to this list.
    /// </summary>
    private readonly global::System.Collections.Generic.List<net.velmevel.proto.GameThingInfo> _rewards = new global::System.Collections.Generic.List<net.velmevel.proto.GameThingInfo>();
    [global::ProtoBuf.ProtoMember(4, Name=@"rewards", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<net.velmevel.proto.GameThingInfo> rewards
    {
      get { return _rewards; }
    }
  
    private int? _chestSlot;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"chestSlot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int chestSlot
    {
      get { return _chestSlot ?? default(int); }
      set { _chestSlot = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool chestSlotSpecified
    {
      get { return _chestSlot != null; }
      set { if (value == (_chestSlot == null)) _chestSlot = value ? this.chestSlot : (int?)null; }
    }
    private bool ShouldSerializechestSlot() { return chestSlotSpecified; }
    private void ResetchestSlot() { chestSlotSpecified = false; }

    private net.velmevel.proto.ChestOptionType? _option;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"option", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public net.velmevel.proto.ChestOptionType option
    {
      get { return _option ?? net.velmevel.proto.ChestOptionType.CHEST_OPEN_SINGLE; }
      set { _option = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool optionSpecified
    {
      get { return _option != null; }
      set { if (value == (_option == null)) _option = value ? this.option : (net.velmevel.proto.ChestOptionType?)null; }
    }
    private bool ShouldSerializeoption() { return optionSpecified; }
    private void Resetoption() { optionSpecified = false; }

    /// <summary>
    /// Absent reads as false, the same as an explicit failure. Only openSuccessSpecified tells the
    /// two apart.
    /// </summary>
    private bool? _openSuccess;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"openSuccess", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool openSuccess
    {
      get { return _openSuccess ?? default(bool); }
      set { _openSuccess = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool openSuccessSpecified
    {
      get { return _openSuccess != null; }
      set { if (value == (_openSuccess == null)) _openSuccess = value ? this.openSuccess : (bool?)null; }
    }
    private bool ShouldSerializeopenSuccess() { return openSuccessSpecified; }
    private void ResetopenSuccess() { openSuccessSpecified = false; }

    /// <summary>
    /// A 64-bit value that is read as 0 when absent. No unit or range is checked here.
    /// </summary>
    private long? _chestOpenTime;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"chestOpenTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long chestOpenTime
    {
      get { return _chestOpenTime ?? default(long); }
      set { _chestOpenTime = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool chestOpenTimeSpecified
    {
      get { return _chestOpenTime != null; }
      // Example: on a fresh reply, chestOpenTimeSpecified = true sets the field to 0 and makes tag
      // 5 appear with value 0. Setting it back to false removes it again.
      set { if (value == (_chestOpenTime == null)) _chestOpenTime = value ? this.chestOpenTime : (long?)null; }
    }
    private bool ShouldSerializechestOpenTime() { return chestOpenTimeSpecified; }
    private void ResetchestOpenTime() { chestOpenTimeSpecified = false; }

  private global::ProtoBuf.IExtension extensionObject;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
