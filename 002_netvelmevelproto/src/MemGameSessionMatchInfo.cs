/*
 * Defines a protobuf message pairing a player id with a creation time. Both fields are marked
 * required, so there is no presence tracking. The raw values are returned as stored, and they are
 * written on every serialization, a zero time included.
 */
using System;
using System.Xml.Serialization;
using ProtoBuf;


namespace net.velmevel.proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MemGameSessionMatchInfo")]
    public class MemGameSessionMatchInfo : global::ProtoBuf.IExtensible
    {
        public MemGameSessionMatchInfo() {}
        
        private string _playerId;
        /// <summary>
        /// Unlike the optional string fields elsewhere, this getter does not substitute "", so an
        /// unassigned playerId reads as null.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"playerId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string playerId
        {
            get { return _playerId; }
            set { _playerId = value; }
        }

        /// <summary>
        /// Required, so a creationTime of 0 is still written: the key 2&lt;&lt;3 = 16 plus a single
        /// 0 byte. Negative values take ten varint bytes.
        /// </summary>
        private long _creationTime;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"creationTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long creationTime
        {
            get { return _creationTime; }
            set { _creationTime = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
