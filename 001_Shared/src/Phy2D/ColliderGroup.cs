/*
 * Single-bit values (1 and 2), so groups can be combined into a mask.
 */
namespace Shared.Phy2D
{
    public enum ColliderGroup
    {
        Ball = 1 << 0,
        NonBall = 1 << 1,
    }
}
