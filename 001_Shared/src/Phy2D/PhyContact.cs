/*
 * The ball touching a solid obstacle: the normal pushing the ball out, how deep it sits in, and the
 * speed of the obstacle's surface at the touching point.
 */
using Microsoft.Xna.Framework;

namespace Shared.Phy2D
{
    public struct PhyContact
    {
        public PhyCollider Collider;
        public Vector2 Normal;
        public float Depth;
        public Vector2 SurfaceVelocity;
    }
}
