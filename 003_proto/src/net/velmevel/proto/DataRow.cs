/*
 * Holds one spreadsheet row: a category string, its ordered cell strings, and unrecognised fields
 * kept for re-encoding.
 */
namespace net.velmevel.proto
{
    [global::ProtoBuf.ProtoContract(Name = @"DataRow")]
    public partial class DataRow : global::ProtoBuf.IExtensible
    {
        private string _category = "";
        private readonly global::System.Collections.Generic.List<string> _rowEntries = new global::System.Collections.Generic.List<string>();
        private global::ProtoBuf.IExtension __pbn__extensionData;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"category", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string category {
            get { return _category; }
            set { _category = value; }
        }

        [global::ProtoBuf.ProtoMember(2, Name = @"rowEntries", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<string> rowEntries {
            get { return _rowEntries; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

}
