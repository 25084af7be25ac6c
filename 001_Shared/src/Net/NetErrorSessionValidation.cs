/*
 * The server refused the player's channel registration.
 */
namespace Shared
{
    public class NetErrorSessionValidation : NetError
    {
        public NetErrorSessionValidation()
            : base(NetErrorType.SessionValidation)
        {
        }
    }
}
