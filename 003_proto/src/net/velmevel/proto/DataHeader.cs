/*
 * Holds the ordered column headings of a spreadsheet, plus unrecognised fields kept for
 * re-encoding.
 */
namespace net.velmevel.proto
{
    [global::ProtoBuf.ProtoContract(Name = @"DataHeader")]
    public partial class DataHeader : global::ProtoBuf.IExtensible
    {
        private readonly global::System.Collections.Generic.List<string> _headings = new global::System.Collections.Generic.List<string>();
        private global::ProtoBuf.IExtension __pbn__extensionData;

        [global::ProtoBuf.ProtoMember(1, Name = @"headings", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<string> headings {
            get { return _headings; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

}
