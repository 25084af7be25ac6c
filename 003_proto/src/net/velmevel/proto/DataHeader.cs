/*
 * Holds the ordered column headings of a spreadsheet, plus unrecognised fields kept for
 * re-encoding.
 */
namespace net.velmevel.proto
{
    public partial class DataHeader : global::ProtoBuf.IExtensible
    {
        private readonly global::System.Collections.Generic.List<string> _headings = new global::System.Collections.Generic.List<string>();
        private global::ProtoBuf.IExtension __pbn__extensionData;
    }

}
