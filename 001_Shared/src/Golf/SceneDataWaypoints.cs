/*
 * Path data of one moving obstacle, read by JsonUtility. moveType names a DOFollowType member.
 * pauseInfo, pauseRotateInfo, pauseRotateDelay, pauseRotateSpeed and rotateInfo hold
 * (x = point index, y = seconds, angle or degrees per second) pairs.
 */
using System;
using System.Collections.Generic;

namespace Shared.Golf
{
    [Serializable]
    public class SceneDataWaypoints
    {
        public string name;
        public float speed;
        public string moveType;
        public float independentRotationSpeed;
        public List<SceneDataVector2> linePoints;
        public List<SceneDataVector2> pauseInfo;
        public List<SceneDataVector2> rotateInfo;
        public List<SceneDataVector2> pauseRotateInfo;
        public List<SceneDataVector2> pauseRotateDelay;
        public List<SceneDataVector2> pauseRotateSpeed;
        public List<int> pauseRotateLimit;
        public List<SceneDataWaypointEaseInfo> easeInfo;
        public SceneDataPolygonCollider polygonTarget;
        public SceneDataCircleCollider circleTarget;
        public SceneDataBoxCollider boxTarget;
    }
}
