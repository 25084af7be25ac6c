/*
 * Holds what a follower needs to locate itself on a moving obstacle: the path name, an offset from
 * the obstacle's position, the obstacle's starting angle and a simulation start time.
 */
using UnityEngine;
using Microsoft.Xna.Framework;
using Vector2 = Microsoft.Xna.Framework.Vector2;

public class DynamicObstacleFollowInfo {
    public string pathName;
    public Vector2 offset;
    public float startAngle;

    public DynamicObstacleFollowInfo(string pathName, Vector2 offset, float startAngle, float simStartTime) {
        this.pathName = pathName;
        this.offset = offset;
        this.startAngle = startAngle;
        this.SimStartTime = simStartTime;
    }

    public float SimStartTime { get; private set; }
}
