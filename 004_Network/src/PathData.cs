/*
 * A moving obstacle's path as laid out in the scene: the control points, the line drawn through
 * them (linePoints), the ease handles at each point, and per-point timing: pauses (x = point
 * index, y = seconds), turns, and turns while paused with their delay, speed and limit.
 * DynamicObstacle turns it into the SceneDataWaypoints the simulation runs on; pathName is the
 * name the obstacle is known by at run time.
 */
using System.Collections.Generic;
using Shared.Golf;
using UnityEngine;

namespace Mr1
{
    public class PathData : MonoBehaviour
    {
        public enum LINETYPE
        {
            BEZIER,
        }

        public string pathName;
        public LINETYPE lineType;
        public bool closePath;
        public List<Vector3> points = new List<Vector3>();
        public List<Vector3> linePoints = new List<Vector3>();
        public List<Vector3> firstEasePoint = new List<Vector3>();
        public List<Vector3> secondEasePoint = new List<Vector3>();

        public List<SceneDataVector2> pauseData = new List<SceneDataVector2>();
        public List<SceneDataVector2> rotationData = new List<SceneDataVector2>();
        public List<SceneDataVector2> pauseRotationData = new List<SceneDataVector2>();
        public List<SceneDataVector2> pauseRotationDelay = new List<SceneDataVector2>();
        public List<SceneDataVector2> pauseRotationSpeed = new List<SceneDataVector2>();
        public List<int> pauseRotationLimit = new List<int>();

        public List<SceneDataVector2> GetPauseData()
        {
            return pauseData;
        }

        public List<SceneDataVector2> GetRotationData()
        {
            return rotationData;
        }

        public List<SceneDataVector2> GetPauseRotationData()
        {
            return pauseRotationData;
        }

        public List<SceneDataVector2> GetPauseRotationDelay()
        {
            return pauseRotationDelay;
        }

        public List<SceneDataVector2> GetPauseRotationSpeed()
        {
            return pauseRotationSpeed;
        }

        public List<int> GetPauseRotationLimit()
        {
            return pauseRotationLimit;
        }
    }
}
