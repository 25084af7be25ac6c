/*
 * A player has dropped from the game; the description holds the player's id.
 */
namespace Shared
{
    public class NetErrorPlayerDisconnect : NetError
    {
        public NetErrorPlayerDisconnect()
            : base(NetErrorType.PlayerDisconnect)
        {
        }
    }
}
