/*
 * The physics scene of the current hole, shared by every ball simulation of the thread that built it (Instance).
 * LoadScene builds one collider per scene obstacle, with the ObstacleData row the obstacle names,
 * and one per moving obstacle's body (the path's collider; its ObstacleData row is the one named
 * after the path, or a plain solid). Obstacles with a pathName ride on that body.
 * SetDynamicObstacles hands over the path sims that move the bodies: each sim gets its body and
 * riders as obstacle and surfaces. Advance places every body and rider where its sim is at a time.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Shared.Golf;

namespace Shared.Phy2D
{
    public class PhySim
    {
        /// <summary>
        /// Each thread has its own slot, so Instance is null on any thread where no PhySim has been
        /// constructed, and the newest one built on a thread replaces the older one there.
        /// </summary>
        [System.ThreadStatic] private static PhySim s_instance;

        public static PhySim Instance { get { return s_instance; } private set { s_instance = value; } }

        /// <summary>
        /// Maps each Obstacle built by LoadScene to its collider; Place finds a sim's body and
        /// riders through this map and skips any obstacle that is not in it.
        /// </summary>
        private readonly Dictionary<Obstacle, PhyCollider> m_colliders = new Dictionary<Obstacle, PhyCollider>();
        /// <summary>
        /// Maps a path name to the body obstacle built for that path; if two paths share a name,
        /// the later one wins here while both colliders stay in the engine.
        /// </summary>
        private readonly Dictionary<string, Obstacle> m_bodies = new Dictionary<string, Obstacle>();
        /// <summary>
        /// Maps a path name to the scene obstacles that named it, in scene order; it is filled
        /// whether or not a path of that name yields a body.
        /// </summary>
        private readonly Dictionary<string, List<Obstacle>> m_riders = new Dictionary<string, List<Obstacle>>();
        private readonly List<DynamicObstaclePathSim> m_dynamicSims = new List<DynamicObstaclePathSim>();

        public PhySim(PhysicsEngine engine, string physicsDataText, ObstacleDataMgr obstacleDataMgr)
        {
            Engine = engine;
            Data = new PhysicsData(physicsDataText);
            ObstacleDataMgr = obstacleDataMgr;
            Instance = this;
        }

        public PhysicsEngine Engine { get; private set; }
        public PhysicsData Data { get; private set; }
        public ObstacleDataMgr ObstacleDataMgr { get; private set; }

        /// <summary>
        /// Obstacles are read before paths, so riders are collected before any body exists. The sim
        /// list is emptied too, so SetDynamicObstacles has to be called again after every load.
        /// </summary>
        public void LoadScene(SceneData sceneData)
        {
            Engine.Clear();
            m_colliders.Clear();
            m_bodies.Clear();
            m_riders.Clear();
            m_dynamicSims.Clear();

            if (sceneData == null)
                return;

            if (sceneData.obstacles != null)
            {
                foreach (SceneDataObstacle item in sceneData.obstacles)
                {
                    // An obstacle name with no data row still gets a collider, typed by a default
                    // ObstacleData.
                    ObstacleData data = ObstacleDataMgr.GetObstacleData(item.obstacleName) ?? new ObstacleData();
                    Obstacle obstacle = new Obstacle();
                    obstacle.ObstacleId = item.id;
                    PhyCollider collider = new PhyCollider(obstacle, data, IsZone(data.ObstacleType));
                    // An obstacle without a usable shape is dropped entirely: it gets no collider
                    // in the engine and no place among the riders, even when it names a path.
                    if (!SetShape(collider, item.polygonTarget, item.circleTarget, item.boxTarget))
                        continue;

                    // BasePosition and BaseRotation keep the scene pose; Place rebuilds each
                    // rider's pose from them on every call, so they must not be overwritten with
                    // the moved pose.
                    collider.BasePosition = item.position != null ? item.position.Vector : Vector2.Zero;
                    collider.BaseRotation = item.rotation;
                    collider.SetPose(collider.BasePosition, collider.BaseRotation);
                    Add(obstacle, collider);

                    if (!string.IsNullOrEmpty(item.pathName))
                    {
                        List<Obstacle> riders;
                        if (!m_riders.TryGetValue(item.pathName, out riders))
                        {
                            riders = new List<Obstacle>();
                            m_riders[item.pathName] = riders;
                        }
                        riders.Add(obstacle);
                    }
                }
            }

            if (sceneData.paths != null)
            {
                foreach (SceneDataWaypoints path in sceneData.paths)
                {
                    if (path == null || string.IsNullOrEmpty(path.name) || path.linePoints == null || path.linePoints.Count == 0)
                        continue;

                    ObstacleData data = ObstacleDataMgr.GetObstacleData(path.name) ?? new ObstacleData();
                    Obstacle obstacle = new Obstacle();
                    obstacle.ObstacleId = path.name;
                    PhyCollider collider = new PhyCollider(obstacle, data, IsZone(data.ObstacleType));
                    if (!SetShape(collider, path.polygonTarget, path.circleTarget, path.boxTarget))
                        continue;

                    collider.BasePosition = path.linePoints[0].Vector;
                    collider.SetPose(collider.BasePosition, 0);
                    Add(obstacle, collider);
                    m_bodies[path.name] = obstacle;
                }
            }
        }

        /// <summary>
        /// Replaces the sims from any earlier call. A sim that arrives with an obstacle already set
        /// is used as given; one without is bound by its path name to the body and riders LoadScene
        /// built. When no name matches, TryGetValue leaves both null and Place moves nothing for
        /// that sim. Each sim is placed at once, so the colliders match it before the first
        /// Advance.
        /// </summary>
        public void SetDynamicObstacles(ICollection<DynamicObstaclePathSim> sims)
        {
            m_dynamicSims.Clear();
            foreach (DynamicObstaclePathSim sim in sims)
            {
                if (sim.obstacle == null)
                {
                    Obstacle body;
                    m_bodies.TryGetValue(sim.pathData.name, out body);
                    List<Obstacle> riders;
                    m_riders.TryGetValue(sim.pathData.name, out riders);
                    sim.obstacle = body;
                    sim.surfaces = riders;
                }
                m_dynamicSims.Add(sim);
                Place(sim);
            }
        }

        /// <summary>
        /// Moves every sim to simTime (replaying from 0 when simTime is earlier than the sim) and
        /// places its body and riders.
        /// </summary>
        public void Advance(float simTime)
        {
            foreach (DynamicObstaclePathSim sim in m_dynamicSims)
            {
                // A time strictly earlier than the sim's time means a replay; an equal or later
                // time steps forward. Example: a sim at 5 s asked for 3 s is reset to 3 s, and
                // then asked for 6 s it simulates on to 6 s.
                if (simTime < sim.TotalSimSecond)
                {
                    sim.ResetTo(simTime, sim.obstacle, sim.surfaces);
                }
                else
                {
                    sim.Sim(simTime);
                }
                Place(sim);
            }
        }

        /// <summary>
        /// Zones are the obstacles the ball flies through: the simulation looks only at whether the
        /// ball is inside them.
        /// </summary>
        public static bool IsZone(ObstacleType type)
        {
            // Any type not listed makes a solid collider, which PhysicsEngine.Query tests for
            // overlap and turns into a contact.
            switch (type)
            {
                case ObstacleType.Gravity:
                case ObstacleType.Cup:
                case ObstacleType.Liquid:
                case ObstacleType.Pit:
                case ObstacleType.OutOfBounds:
                case ObstacleType.OOBWarning:
                case ObstacleType.HeatedAir:
                case ObstacleType.LargeFan:
                case ObstacleType.SmallFan:
                    return true;
                default:
                    return false;
            }
        }

        private void Add(Obstacle obstacle, PhyCollider collider)
        {
            m_colliders[obstacle] = collider;
            Engine.Add(collider);
        }

        /// <summary>
        /// Gives the body the sim's pose and velocities, then carries every rider rigidly with it.
        /// Each rider keeps its scene offset from the path's first waypoint, moved to the current
        /// centre and turned by the current rotation about that centre.
        /// </summary>
        private void Place(DynamicObstaclePathSim sim)
        {
            Vector2 center = sim.CurrentPos;
            float rotation = sim.CurrentRotation;
            Vector2 velocity = sim.LinearVelocity;
            float angularVelocity = sim.AngularVelocity;

            PhyCollider collider;
            if (sim.obstacle != null && m_colliders.TryGetValue(sim.obstacle, out collider))
            {
                collider.SetPose(center, rotation);
                collider.LinearVelocity = velocity;
                collider.AngularVelocity = angularVelocity;
            }

            if (sim.surfaces == null || sim.pathData.linePoints == null || sim.pathData.linePoints.Count == 0)
                return;

            Vector2 start = sim.pathData.linePoints[0].Vector;
            foreach (Obstacle surface in sim.surfaces)
            {
                if (!m_colliders.TryGetValue(surface, out collider))
                    continue;
                // Built from BasePosition rather than the current pose, so repeated calls never
                // add offsets up.
                Vector2 position = DynamicObstacleFollower.GetPositionAfterRotate(rotation, center + (collider.BasePosition - start), center);
                collider.SetPose(position, collider.BaseRotation + rotation);
                Vector2 r = position - center;
                // This is the velocity of a point on a turning body: linear velocity plus angular
                // velocity times the offset turned a quarter. Example: r = (2, 0), angularVelocity
                // = 1 and velocity = (1, 0) give (1, 0) + (0, 2) = (1, 2).
                collider.LinearVelocity = velocity + new Vector2(-r.Y, r.X) * angularVelocity;
                collider.AngularVelocity = angularVelocity;
            }
        }

        /// <summary>
        /// Uses the first usable shape in the order polygon, circle, box. It returns false when
        /// none is usable, and the caller then drops the obstacle.
        /// </summary>
        private static bool SetShape(PhyCollider collider, SceneDataPolygonCollider polygon, SceneDataCircleCollider circle, SceneDataBoxCollider box)
        {
            if (polygon != null && polygon.m_points != null && polygon.m_points.Count > 2)
            {
                foreach (SceneDataVector2 point in polygon.m_points)
                {
                    collider.Points.Add(point.Vector);
                }
                return true;
            }
            if (circle != null && circle.m_radius > 0)
            {
                collider.Radius = circle.m_radius;
                return true;
            }
            if (box != null && box.m_size != null && box.m_size.x > 0 && box.m_size.y > 0)
            {
                // A box becomes four corners around the origin, half its size each way. Example:
                // size 4 by 2 gives (-2, -1), (2, -1), (2, 1), (-2, 1).
                float x = box.m_size.x * 0.5f;
                float y = box.m_size.y * 0.5f;
                collider.Points.Add(new Vector2(-x, -y));
                collider.Points.Add(new Vector2(x, -y));
                collider.Points.Add(new Vector2(x, y));
                collider.Points.Add(new Vector2(-x, y));
                return true;
            }
            return false;
        }
    }
}
