/*
 * Box shape in scene data, its extent held in m_size.
 */
using System;

namespace Shared.Golf
{
    [Serializable]
    public class SceneDataBoxCollider : SceneDataCollider
    {
        public SceneDataVector2 m_size;
    }
}
