/*
 * The app was paused for too long to stay in the game.
 */
namespace Shared
{
    public class NetErrorGamePause : NetError
    {
        public NetErrorGamePause()
            : base(NetErrorType.GamePause)
        {
        }
    }
}
