/*
 * Defines the protobuf-net contracts for the premium shop exchanges: a refresh request and reply,
 * a buy request and reply, two confirmation requests, a pre-buy request, and a free-buy request
 * and reply. Each class only holds data. The serializer fills it on read and walks it by field tag
 * on write, and no class calls another. Scalar fields sit in nullable backing fields where null
 * means unset, and the paired Specified property, ShouldSerialize and Reset methods all read and
 * write that one field. Each class also keeps a lazily created extension object that holds fields
 * with tags it does not map.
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
  /// Request carrying one optional context string.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MsgPremiumShopUpdateReq")]
  public class MsgPremiumShopUpdateReq : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Null means never set or cleared, which keeps an absent context distinct from an empty one;
    /// the public getter cannot show that difference.
    /// </summary>
    private string _context;
    /// <summary>
    /// Holds fields read from the wire whose tags this class does not map, so they can be written
    /// back out. GetExtensionObject below creates it on demand.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    public MsgPremiumShopUpdateReq() {}
    
    /// <summary>
    /// Only the tag number 1 goes on the wire. Name serves schema export, so renaming the C#
    /// property keeps compatibility but changing the tag does not.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"context", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string context
    {
      // Unset reads as an empty string, so callers that must tell absent from empty have to check
      // contextSpecified instead.
      get { return _context ?? ""; }
      // Assigning null clears the field and makes contextSpecified false. Assigning "" marks it
      // present, and it is then written as an empty string.
      set { _context = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool contextSpecified
    {
      get { return _context != null; }
      // Acts only when the requested state differs from the current one. Example: with _context
      // null, setting true gives value == (null == null), so it stores this.context, which is "",
      // and leaves an empty but present value; setting true again does nothing. With _context
      // "abc", setting false stores null, while setting true keeps "abc" untouched.
      set { if (value == (_context == null)) _context = value ? this.context : (string)null; }
    }
    /// <summary>
    /// protobuf-net finds this method by name and skips tag 1 when it returns false, so an unset
    /// context is not sent.
    /// </summary>
    private bool ShouldSerializecontext() { return contextSpecified; }
    /// <summary>
    /// Follows the component-model Reset pattern and returns the property to unset by nulling the
    /// backing field.
    /// </summary>
    private void Resetcontext() { contextSpecified = false; }
    
    /// <summary>
    /// Returns the stored extension object. With createIfMissing true it creates and keeps one when
    /// none exists; with false it yields null in that case.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  /// <summary>
  /// Reply to the shop refresh. Its one field is a nested message, so presence is tracked by the
  /// reference itself rather than a Specified flag.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MsgPremiumShopUpdateRsp")]
  public class MsgPremiumShopUpdateRsp : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Null means the reply carried no records. The getter returns null rather than an empty
    /// object, so callers must null-check.
    /// </summary>
    private PremiumRecord _records = null;
    public MsgPremiumShopUpdateRsp() {}
    
    /// <summary>
    /// DefaultValue(null) marks null as the default, and a null reference is not written.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"records", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PremiumRecord records
    {
      get { return _records; }
      set { _records = value; }
    }
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  /// <summary>
  /// Buy request naming one package, with the same null-means-unset rules as context above.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MsgPremiumShopBuyReq")]
  public class MsgPremiumShopBuyReq : global::ProtoBuf.IExtensible
  {
    private string _packageId;
    private global::ProtoBuf.IExtension extensionObject;
    public MsgPremiumShopBuyReq() {}
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"packageId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string packageId
    {
      get { return _packageId ?? ""; }
      set { _packageId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool packageIdSpecified
    {
      get { return _packageId != null; }
      set { if (value == (_packageId == null)) _packageId = value ? this.packageId : (string)null; }
    }
    private bool ShouldSerializepackageId() { return packageIdSpecified; }
    private void ResetpackageId() { packageIdSpecified = false; }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  /// <summary>
  /// Buy reply with three independent optional fields: a nested info message at tag 1 and two
  /// strings at tags 2 and 3.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MsgPremiumShopBuyRsp")]
  public class MsgPremiumShopBuyRsp : global::ProtoBuf.IExtensible
  {
    private string _storeProductId;
    private string _context;
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Stays null when the reply has no info; reading it gives no fallback object.
    /// </summary>
    private PremiumBuyInfo _info = null;
    public MsgPremiumShopBuyRsp() {}
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PremiumBuyInfo info
    {
      get { return _info; }
      set { _info = value; }
    }
    /// <summary>
    /// The order of declarations in this class does not affect the wire. Only tag numbers 1 to 3
    /// decide placement, and they must stay unchanged.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"storeProductId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string storeProductId
    {
      get { return _storeProductId ?? ""; }
      set { _storeProductId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool storeProductIdSpecified
    {
      get { return _storeProductId != null; }
      set { if (value == (_storeProductId == null)) _storeProductId = value ? this.storeProductId : (string)null; }
    }
    private bool ShouldSerializestoreProductId() { return storeProductIdSpecified; }
    private void ResetstoreProductId() { storeProductIdSpecified = false; }
    
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"context", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string context
    {
      get { return _context ?? ""; }
      set { _context = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool contextSpecified
    {
      get { return _context != null; }
      set { if (value == (_context == null)) _context = value ? this.context : (string)null; }
    }
    private bool ShouldSerializecontext() { return contextSpecified; }
    private void Resetcontext() { contextSpecified = false; }
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  /// <summary>
  /// Confirmation request with a package id and an optional flag.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MsgPremiumShopConfirmReq")]
  public class MsgPremiumShopConfirmReq : global::ProtoBuf.IExtensible
  {
    private string _packageId;
    /// <summary>
    /// Nullable so that an explicit false and a missing value stay distinct.
    /// </summary>
    private bool? _developmentMode;
    private global::ProtoBuf.IExtension extensionObject;
    public MsgPremiumShopConfirmReq() {}
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"packageId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string packageId
    {
      get { return _packageId ?? ""; }
      set { _packageId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool packageIdSpecified
    {
      get { return _packageId != null; }
      set { if (value == (_packageId == null)) _packageId = value ? this.packageId : (string)null; }
    }
    private bool ShouldSerializepackageId() { return packageIdSpecified; }
    private void ResetpackageId() { packageIdSpecified = false; }
    
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"developmentMode", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool developmentMode
    {
      // Unset reads as false, the same as an explicit false; use developmentModeSpecified to tell
      // them apart.
      get { return _developmentMode ?? default(bool); }
      set { _developmentMode = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool developmentModeSpecified
    {
      get { return _developmentMode != null; }
      // Setting true on an unset flag stores this.developmentMode, which is false, so the flag
      // becomes present with value false. Setting false clears it back to null.
      set { if (value == (_developmentMode == null)) _developmentMode = value ? this.developmentMode : (bool?)null; }
    }
    private bool ShouldSerializedevelopmentMode() { return developmentModeSpecified; }
    private void ResetdevelopmentMode() { developmentModeSpecified = false; }
    
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }


    /// <summary>
    /// Second confirmation request carrying store purchase details as seven independent optional
    /// fields. It shares no members with MsgPremiumShopConfirmReq.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MsgNewPremiumShopConfirmReq")]
    public class MsgNewPremiumShopConfirmReq : global::ProtoBuf.IExtensible
    {
        private string _transactionId;
        private string _storeId;
        private string _receipt;
        private string _isoCurrencyCode;
        private string _storeProductId;
        private string _signature;
        /// <summary>
        /// Nullable so that a cost of 0 that was sent differs from no cost at all.
        /// </summary>
        private int? _cost;
        private global::ProtoBuf.IExtension extensionObject;
        public MsgNewPremiumShopConfirmReq() {}

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"transactionId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string transactionId
        {
            get { return _transactionId ?? ""; }
            set { _transactionId = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool transactionIdSpecified
        {
            get { return _transactionId != null; }
            set { if (value == (_transactionId == null)) _transactionId = value ? this.transactionId : (string)null; }
        }
        private bool ShouldSerializetransactionId() { return transactionIdSpecified; }
        private void ResettransactionId() { transactionIdSpecified = false; }
        
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"storeId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string storeId
        {
            get { return _storeId ?? ""; }
            set { _storeId = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool storeIdSpecified
        {
            get { return _storeId != null; }
            set { if (value == (_storeId == null)) _storeId = value ? this.storeId : (string)null; }
        }
        private bool ShouldSerializestoreId() { return storeIdSpecified; }
        private void ResetstoreId() { storeIdSpecified = false; }
        
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"receipt", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string receipt
        {
            get { return _receipt ?? ""; }
            set { _receipt = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool receiptSpecified
        {
            get { return _receipt != null; }
            set { if (value == (_receipt == null)) _receipt = value ? this.receipt : (string)null; }
        }
        private bool ShouldSerializereceipt() { return receiptSpecified; }
        private void Resetreceipt() { receiptSpecified = false; }
        
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"isoCurrencyCode", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string isoCurrencyCode
        {
            get { return _isoCurrencyCode ?? ""; }
            set { _isoCurrencyCode = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool isoCurrencyCodeSpecified
        {
            get { return _isoCurrencyCode != null; }
            set { if (value == (_isoCurrencyCode == null)) _isoCurrencyCode = value ? this.isoCurrencyCode : (string)null; }
        }
        private bool ShouldSerializeisoCurrencyCode() { return isoCurrencyCodeSpecified; }
        private void ResetisoCurrencyCode() { isoCurrencyCodeSpecified = false; }
        
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"storeProductId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string storeProductId
        {
            get { return _storeProductId ?? ""; }
            set { _storeProductId = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool storeProductIdSpecified
        {
            get { return _storeProductId != null; }
            set { if (value == (_storeProductId == null)) _storeProductId = value ? this.storeProductId : (string)null; }
        }
        private bool ShouldSerializestoreProductId() { return storeProductIdSpecified; }
        private void ResetstoreProductId() { storeProductIdSpecified = false; }
        
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"signature", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string signature
        {
            get { return _signature ?? ""; }
            set { _signature = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool signatureSpecified
        {
            get { return _signature != null; }
            set { if (value == (_signature == null)) _signature = value ? this.signature : (string)null; }
        }
        private bool ShouldSerializesignature() { return signatureSpecified; }
        private void Resetsignature() { signatureSpecified = false; }
        
        /// <summary>
        /// TwosComplement writes the int as a plain varint. Small non-negative values take one or
        /// two bytes, while any negative cost takes ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"cost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int cost
        {
            // Unset reads as 0.
            get { return _cost ?? default(int); }
            set { _cost = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool costSpecified
        {
            get { return _cost != null; }
            // Setting true on an unset cost stores 0 and makes it present. Setting false stores
            // null, so cost is left out of the next write.
            set { if (value == (_cost == null)) _cost = value ? this.cost : (int?)null; }
        }
        private bool ShouldSerializecost() { return costSpecified; }
        private void Resetcost() { costSpecified = false; }
        
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    
    
    /// <summary>
    /// Pre-buy request pairing a package id (tag 1) with a context string (tag 2); either may be
    /// sent without the other.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MsgPremiumShopPreBuyReq")]
    public class MsgPremiumShopPreBuyReq : global::ProtoBuf.IExtensible
    {
        private string _packageId;
        private string _context;
        private global::ProtoBuf.IExtension extensionObject;
        public MsgPremiumShopPreBuyReq() {}
        
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"packageId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string packageId
        {
            get { return _packageId ?? ""; }
            set { _packageId = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool packageIdSpecified
        {
            get { return _packageId != null; }
            set { if (value == (_packageId == null)) _packageId = value ? this.packageId : (string)null; }
        }
        private bool ShouldSerializepackageId() { return packageIdSpecified; }
        private void ResetpackageId() { packageIdSpecified = false; }
        
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"context", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string context
        {
            get { return _context ?? ""; }
            set { _context = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool contextSpecified
        {
            get { return _context != null; }
            set { if (value == (_context == null)) _context = value ? this.context : (string)null; }
        }
        private bool ShouldSerializecontext() { return contextSpecified; }
        private void Resetcontext() { contextSpecified = false; }
        
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
    
    /// <summary>
    /// Free-buy request carrying a package id, with the same null-means-unset rule.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MsgPremiumShopFreeBuyReq")]
    public class MsgPremiumShopFreeBuyReq : global::ProtoBuf.IExtensible
    {
        private string _packageId;
        private global::ProtoBuf.IExtension extensionObject;
        public MsgPremiumShopFreeBuyReq() {}
        
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"packageId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string packageId
        {
            get { return _packageId ?? ""; }
            set { _packageId = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool packageIdSpecified
        {
            get { return _packageId != null; }
            set { if (value == (_packageId == null)) _packageId = value ? this.packageId : (string)null; }
        }
        private bool ShouldSerializepackageId() { return packageIdSpecified; }
        private void ResetpackageId() { packageIdSpecified = false; }
        
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
    /// <summary>
    /// Free-buy reply with the same info field at the same tag as MsgPremiumShopBuyRsp, but without
    /// its product id and context strings.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MsgPremiumShopFreeBuyRsp")]
    public class MsgPremiumShopFreeBuyRsp : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Null when the reply had no info.
        /// </summary>
        private PremiumBuyInfo _info = null;
        public MsgPremiumShopFreeBuyRsp() {}
        
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public PremiumBuyInfo info
        {
            get { return _info; }
            set { _info = value; }
        }
        
        /// <summary>
        /// Same lazy extension storage as the other messages; unknown tags read into a free-buy
        /// reply end up here.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
