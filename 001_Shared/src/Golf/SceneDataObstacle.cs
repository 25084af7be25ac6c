/*
 * One obstacle of a hole in scene data, read by JsonUtility: its id (the scene object's id,
 * "DefaultTerrain" for the main terrain), the ObstacleData row it uses, its pose (position, rotation
 * in degrees counter-clockwise) and its shape, in the obstacle's own frame, in the first of
 * polygonTarget, circleTarget and boxTarget that is set. pathName, when set, names the moving
 * obstacle it rides on; its pose is then the one it has while that body sits on its first waypoint
 * at rotation 0.
 */
using System;

namespace Shared.Golf
{
    [Serializable]
    public class SceneDataObstacle
    {
        public string id;
        public string obstacleName;
        public SceneDataVector2 position;
        public float rotation;
        public SceneDataPolygonCollider polygonTarget;
        public SceneDataCircleCollider circleTarget;
        public SceneDataBoxCollider boxTarget;
        public string pathName;
    }
}
