/*
 * Holds one debug entry: a string id, an integer score, and unrecognised fields.
 */
namespace net.velmevel.proto
{
   
    [global::ProtoBuf.ProtoContract(Name = @"DebugGolferInfo")]
    public partial class DebugGolferInfo : global::ProtoBuf.IExtensible
    {
        private string _id;
        private int? _score;
        private global::ProtoBuf.IExtension __pbn__extensionData;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string id {
            get { return _id ?? ""; }
            set { _id = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool idSpecified {
            get { return _id != null; }
            set { if (value == (_id == null)) _id = value ? id : null; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int score {
            get { return _score ?? default(int); }
            set { _score = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool scoreSpecified {
            get { return _score != null; }
            set { if (value == (_score == null)) _score = value ? score : (int?)null; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

}
