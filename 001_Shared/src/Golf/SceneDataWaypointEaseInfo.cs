/*
 * One eased stretch of a path: from the point frontIndex to the point index, turning at easeInfo.
 */
using System;

namespace Shared.Golf
{
    [Serializable]
    public class SceneDataWaypointEaseInfo
    {
        public int index;
        public int frontIndex;
        public bool isFirst;
        public SceneDataVector2 easeInfo;
        public float easeTime;
        public float acceleration;
        public float easeDistance;
    }
}
