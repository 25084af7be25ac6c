/*
 * Where a session stands: connecting the socket, registering the player, then connected.
 */
namespace Shared
{
    public enum SessionState
    {
        Uninitialized,
        Connecting,
        Authorizing,
        Connected
    }
}
