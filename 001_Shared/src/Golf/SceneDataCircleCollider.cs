/*
 * Circle shape in scene data, sized by the single value m_radius.
 */
using System;

namespace Shared.Golf
{
    [Serializable]
    public class SceneDataCircleCollider : SceneDataCollider
    {
        public float m_radius;
    }
}
