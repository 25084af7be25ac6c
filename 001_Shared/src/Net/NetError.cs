/*
 * An error on the session link, handed to the owner of the NetworkClient or SessionManager.
 */
namespace Shared
{
    public class NetError
    {
        public NetError(NetErrorType type)
        {
            Type = type;
            Description = string.Empty;
        }

        public NetErrorType Type { get; private set; }

        public string Description { get; set; }
    }
}
