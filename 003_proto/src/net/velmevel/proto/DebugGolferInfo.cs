/*
 * Holds one debug entry: a string id, an integer score, and unrecognised fields.
 */
namespace net.velmevel.proto
{
   
    public partial class DebugGolferInfo : global::ProtoBuf.IExtensible
    {
        private string _id = "";
        private int _score = default(int);
        private global::ProtoBuf.IExtension __pbn__extensionData;
    }

}
