/*
 * Holds one spreadsheet message: an optional header, a list of rows, and any unrecognised protobuf
 * fields kept for re-encoding.
 */
namespace net.velmevel.proto
{
   
    [global::ProtoBuf.ProtoContract(Name = @"DataSpreadsheet")]
    public partial class DataSpreadsheet : global::ProtoBuf.IExtensible
    {
        private net.velmevel.proto.DataHeader _header = null;
        private readonly global::System.Collections.Generic.List<net.velmevel.proto.DataRow> _rows = new global::System.Collections.Generic.List<net.velmevel.proto.DataRow>();
        private global::ProtoBuf.IExtension __pbn__extensionData;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"header", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public net.velmevel.proto.DataHeader header {
            get { return _header; }
            set { _header = value; }
        }

        [global::ProtoBuf.ProtoMember(2, Name = @"rows", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<net.velmevel.proto.DataRow> rows {
            get { return _rows; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

}
