/*
 * Holds one spreadsheet row: a category string, its ordered cell strings, and unrecognised fields
 * kept for re-encoding.
 */
namespace net.velmevel.proto
{
    public partial class DataRow : global::ProtoBuf.IExtensible
    {
        private string _category = "";
        private readonly global::System.Collections.Generic.List<string> _rowEntries = new global::System.Collections.Generic.List<string>();
        private global::ProtoBuf.IExtension __pbn__extensionData;
    }

}
