/*
 * Polygon shape in scene data: its points, in list order.
 */
using System;
using System.Collections.Generic;

namespace Shared.Golf
{
    [Serializable]
    public class SceneDataPolygonCollider : SceneDataCollider
    {
        public List<SceneDataVector2> m_points;
    }
}
