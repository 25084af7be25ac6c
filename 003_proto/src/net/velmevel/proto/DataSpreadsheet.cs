/*
 * Holds one spreadsheet message: an optional header, a list of rows, and any unrecognised protobuf
 * fields kept for re-encoding.
 */
namespace net.velmevel.proto
{
   
    public partial class DataSpreadsheet : global::ProtoBuf.IExtensible
    {
        private net.velmevel.proto.DataHeader _header = null;
        private readonly global::System.Collections.Generic.List<net.velmevel.proto.DataRow> _rows = new global::System.Collections.Generic.List<net.velmevel.proto.DataRow>();
        private global::ProtoBuf.IExtension __pbn__extensionData;
    }

}
