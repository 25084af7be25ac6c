/*
 * The physics scene: the colliders of the current hole, queried with the ball's circle. No body
 * here moves by itself; the ball simulation moves the ball and PhySim places the moving obstacles.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework;

namespace Shared.Phy2D
{
    public class PhysicsEngine
    {
        private readonly List<PhyCollider> m_colliders = new List<PhyCollider>();

        public void Clear()
        {
            m_colliders.Clear();
        }

        public void Add(PhyCollider collider)
        {
            m_colliders.Add(collider);
        }

        /// <summary>
        /// Fills contacts with every solid collider the circle overlaps and zones with every zone
        /// that holds the circle's centre.
        /// </summary>
        public void Query(Vector2 center, float radius, List<PhyContact> contacts, List<PhyCollider> zones)
        {
            contacts.Clear();
            zones.Clear();
            foreach (PhyCollider collider in m_colliders)
            {
                if (collider.IsZone)
                {
                    if (collider.Contains(center))
                    {
                        zones.Add(collider);
                    }
                    continue;
                }

                Vector2 normal;
                float depth;
                Vector2 point;
                if (collider.Collide(center, radius, out normal, out depth, out point))
                {
                    PhyContact contact = new PhyContact();
                    contact.Collider = collider;
                    contact.Normal = normal;
                    contact.Depth = depth;
                    contact.SurfaceVelocity = collider.VelocityAt(point);
                    contacts.Add(contact);
                }
            }
        }
    }
}
