/*
 * Runs the shared golf physics on small hand-built holes and checks the ball paths it records.
 * Load builds a PhySim from the two tab-separated tables and a SceneData hole. BallSim is given no
 * reference to that PhySim, so each test loads its hole before creating any ball. Shot and Putt
 * hit a ball from just above the origin, run it until it stops and return the BallSim, whose
 * BallPath samples are read by Last and FirstLanding. The platform test also registers a moving
 * obstacle path and replays its motion with DynamicObstacleFollower.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Shared;
using Shared.Golf;
using Shared.Phy2D;
using Xunit;

// PhySim.Instance is the thread's current hole, so every test that uses it lives in this one class (xunit runs a
// class's tests one after another).
public class GolfSimTests
{
    /// <summary>
    /// Physics settings as a Key/Value table with a header row, passed as text to PhySim's
    /// constructor. Several expectations follow from these values: BallRadius is 0.15, the same
    /// height Shot and Putt start at, so a ball resting on the y = 0 ground has its centre at 0.15.
    /// </summary>
    const string k_physics =
        "Key\tValue\n" +
        "Gravity\t-20\n" +
        "BallRadius\t0.15\n" +
        "SubSteps\t4\n" +
        "AirDrag\t0.05\n" +
        "WindFactor\t0.5\n" +
        "MinShotSpeed\t8\n" +
        "MaxShotSpeed\t30\n" +
        "PuttMaxSpeed\t12\n" +
        "MinBounceSpeed\t1\n" +
        "StopSpeed\t0.05\n" +
        "StopTime\t0.2\n" +
        "CupCaptureSpeed\t6\n" +
        "MaxSimTime\t30\n";

    /// <summary>
    /// Obstacle kinds, loaded by ObstacleDataMgr.LoadFrom. A scene obstacle's obstacleName is
    /// matched against the first column, so Hole's ground argument and Box's obstacleName use these
    /// names. The Water row has type Liquid, which the water test expects the last sample to
    /// report.
    /// </summary>
    const string k_obstacles =
        "Obstacle Name\tObstacle Type\tRestitution\tFriction\tReset Delay Time\n" +
        "Fairway\tFairway\t0.3\t0.3\t0\n" +
        "Green\tGreen\t0.2\t0.15\t0\n" +
        "Cup\tCup\t0\t0\t0\n" +
        "Water\tLiquid\t0\t0\t1\n" +
        "Platform\tTerrain\t0.2\t0.5\t0\n";

    /// <summary>
    /// Unit vector pointing 45 degrees up and to the right, the launch direction of every Shot.
    /// </summary>
    static readonly Vector2 k_45 = Vector2.Normalize(new Vector2(1, 1));

    static SceneDataVector2 V(float x, float y)
    {
        return new SceneDataVector2 { x = x, y = y };
    }

    /// <summary>
    /// A box collider with the given size, placed at x, y under the given id, which the tests later
    /// read back as ObstacleId.
    /// </summary>
    static SceneDataObstacle Box(string id, string obstacleName, float x, float y, float width, float height)
    {
        return new SceneDataObstacle
        {
            id = id,
            obstacleName = obstacleName,
            position = V(x, y),
            boxTarget = new SceneDataBoxCollider { m_size = V(width, height) },
        };
    }

    // Flat ground with its top at y = 0 from x = -10 to 290, of the given kind; plus extra obstacles.
    static SceneData Hole(string ground, params SceneDataObstacle[] extra)
    {
        var obstacles = new List<SceneDataObstacle>
        {
            new SceneDataObstacle
            {
                id = "DefaultTerrain",
                obstacleName = ground,
                position = V(0, 0),
                polygonTarget = new SceneDataPolygonCollider
                {
                    m_points = new List<SceneDataVector2> { V(-10, 0), V(290, 0), V(290, -10), V(-10, -10) },
                },
            },
        };
        obstacles.AddRange(extra);
        // paths starts as an empty list so the platform test can add its waypoint path to this
        // SceneData before loading it.
        return new SceneData { obstacles = obstacles, paths = new List<SceneDataWaypoints>() };
    }

    /// <summary>
    /// Creates a new ObstacleDataMgr and PhysicsEngine on each call. Only tests that add dynamic
    /// obstacles after LoadScene use the returned PhySim.
    /// </summary>
    static PhySim Load(SceneData hole)
    {
        var obstacleData = new ObstacleDataMgr();
        obstacleData.LoadFrom(k_obstacles);
        var phySim = new PhySim(new PhysicsEngine(), k_physics, obstacleData);
        phySim.LoadScene(hole);
        return phySim;
    }

    /// <summary>
    /// Final sample, meaning where the ball ended and what it ended on. An empty path throws,
    /// because the index would be -1.
    /// </summary>
    static NetPacketBallFlight.BallInfo Last(BallSim sim)
    {
        return sim.BallPath[sim.BallPath.Count - 1];
    }

    /// <summary>
    /// power is the fraction passed to FairwayShot; these tests use 0.3 to 0.8. SetWind is called
    /// even when wind is off, so both variants get the same setup, with a strength of 10 toward +x
    /// when on. The 30 matches MaxSimTime in k_physics. If RunSim fails, the calling test fails
    /// here.
    /// </summary>
    static BallSim Shot(float power, bool wind = false)
    {
        var sim = new BallSim(true);
        sim.SetWind(wind, 10, new Vector2(1, 0));
        sim.FairwayShot(new Vector2(0, 0.15f), k_45, power);
        Assert.True(sim.RunSim(30, 0));
        return sim;
    }

    /// <summary>
    /// Same as Shot, but the ball is putted along +x from the same spot. The wind test relies on a
    /// putt never leaving the ground.
    /// </summary>
    static BallSim Putt(float power, bool wind = false)
    {
        var sim = new BallSim(true);
        sim.SetWind(wind, 10, new Vector2(1, 0));
        sim.Putt(new Vector2(0, 0.15f), new Vector2(1, 0), power);
        Assert.True(sim.RunSim(30, 0));
        return sim;
    }

    /// <summary>
    /// X of the earliest sample whose obstacle type is not Unknown, which is taken as the landing
    /// point. Returns NaN when there is no such sample, and any &gt; comparison with NaN is false,
    /// so the test using it fails.
    /// </summary>
    static float FirstLanding(BallSim sim)
    {
        foreach (var info in sim.BallPath)
        {
            if (info.ObstacleType != ObstacleType.Unknown)
                return info.Position.X;
        }
        return float.NaN;
    }

    [Fact]
    public void FairwayShotGoesFartherWithMorePowerAndComesToRest()
    {
        Load(Hole("Fairway"));

        var weak = Shot(0.3f);
        var strong = Shot(0.8f);

        Assert.True(weak.MyBall.IsSimStopped());
        Assert.True(strong.MyBall.IsSimStopped());
        Assert.Equal(ObstacleType.Fairway, Last(strong).ObstacleType);
        // The stronger shot must end more than 5 units beyond the weaker one.
        Assert.True(Last(strong).Position.X > Last(weak).Position.X + 5);
        Assert.True(Last(weak).Position.X > 1);
        Assert.True(Vector2.Distance(Last(strong).Velocity, Vector2.Zero) < 0.1f);
        // BallPath holds one sample per Globals.phySampleTime, so Count times it is the simulated
        // time. The strong shot must stop within 10 s.
        Assert.True(strong.BallPath.Count * Globals.phySampleTime < 10);
        // Resting height equals BallRadius, 0.15, above the y = 0 ground, checked to two decimals.
        Assert.Equal(0.15f, Last(strong).Position.Y, 2);
    }

    [Fact]
    public void PuttIsHoledOnlyWhenItReachesTheCup()
    {
        Load(Hole("Green", Box("Cup01", "Cup", 10, 0.2f, 0.4f, 0.4f)));

        var holed = Putt(0.75f);
        var weak = Putt(0.4f);

        Assert.Equal(ObstacleType.Cup, Last(holed).ObstacleType);
        Assert.Equal("Cup01", Last(holed).ObstacleId);
        // A precision of 0 compares whole numbers, so the holed ball's x must round to 10.
        Assert.Equal(10f, Last(holed).Position.X, 0);
        Assert.Equal(ObstacleType.Green, Last(weak).ObstacleType);
        // The weak putt ends on the Green, stopping before x = 9 and short of the cup.
        Assert.True(Last(weak).Position.X < 9);
    }

    [Fact]
    public void WindMovesTheBallInTheAirButNotOnTheGround()
    {
        Load(Hole("Fairway"));

        // A wind toward +x must move the first landing more than one unit farther than the same
        // shot without wind.
        Assert.True(FirstLanding(Shot(0.5f, true)) > FirstLanding(Shot(0.5f, false)) + 1);

        var still = Putt(0.5f, false);
        var windy = Putt(0.5f, true);
        // Same sample count and the same final x to 4 decimals: the wind changes nothing for a
        // ball that rolls the whole way.
        Assert.Equal(still.BallPath.Count, windy.BallPath.Count);
        Assert.Equal(Last(still).Position.X, Last(windy).Position.X, 4);
    }

    [Fact]
    public void WaterHazardEndsTheShot()
    {
        // A 40 x 1 Water box at x = 40 lies across the flight of a 0.75 shot. The ball must end in
        // it, between x = 20 and x = 60.
        Load(Hole("Fairway", Box("Lake", "Water", 40, 0.5f, 40, 1)));

        var sim = Shot(0.75f);

        Assert.Equal(ObstacleType.Liquid, Last(sim).ObstacleType);
        Assert.Equal("Lake", Last(sim).ObstacleId);
        Assert.InRange(Last(sim).Position.X, 20f, 60f);
        Assert.True(sim.MyBall.IsSimStopped());
        // RunSim called again on the finished sim, now with arguments 1 and 30, must still return
        // true.
        Assert.True(sim.RunSim(1, 30));
    }

    [Fact]
    public void BallOnAMovingPlatformFollowsIt()
    {
        // A 4 x 0.5 platform (top at y = 5.25) goes from (0,5) to (20,5) at 1 unit/s.
        var path = new SceneDataWaypoints
        {
            name = "Platform",
            speed = 1,
            moveType = "PingPong",
            linePoints = new List<SceneDataVector2> { V(0, 5), V(20, 5) },
            pauseInfo = new List<SceneDataVector2>(),
            rotateInfo = new List<SceneDataVector2>(),
            easeInfo = new List<SceneDataWaypointEaseInfo>(),
            boxTarget = new SceneDataBoxCollider { m_size = V(4, 0.5f) },
        };
        var hole = Hole("Fairway");
        hole.paths.Add(path);
        var phySim = Load(hole);
        // The same waypoint path is added to the scene before Load and, wrapped in a
        // DynamicObstaclePathSim, handed to SetDynamicObstacles after it.
        phySim.SetDynamicObstacles(new List<DynamicObstaclePathSim> { new DynamicObstaclePathSim(path) });

        // Dropped at rest onto the platform from just above it.
        var sim = new BallSim(true);
        // Power 0 gives no push, so the ball only drops 0.2: from y = 5.6 to 5.4, which is the
        // platform top at 5.25 plus BallRadius 0.15.
        sim.Putt(new Vector2(0, 5.6f), new Vector2(1, 0), 0);
        Assert.True(sim.RunSim(10, 0));

        var rest = Last(sim);
        // Sample count times phySampleTime gives the sim time at rest, which is then used to place
        // the platform at that moment.
        float restTime = sim.BallPath.Count * Globals.phySampleTime;
        Assert.Equal("Platform", rest.ObstacleId);
        // At rest on the platform, the ball's recorded velocity is the platform's 1 unit/s along
        // x.
        Assert.Equal(1f, rest.Velocity.X, 1);
        Assert.Equal(5.4f, rest.Position.Y, 1);
        // An x above 0.2 shows the platform has already carried the ball away from the x = 0 drop
        // point.
        Assert.True(rest.Position.X > 0.2f);

        // follower captures the platform state at restTime and the ball's resting position; later
        // is the same path 3 s afterwards. Turning by the change in rotation about
        // later.CurrentPos gives where the ball then sits. With no rotateInfo on this path, the
        // expected result is a move of 3 units (3 s at 1 unit/s) with the height unchanged.
        var follower = new DynamicObstacleFollower(restTime, new DynamicObstaclePathSim(path, restTime), rest.Position);
        var later = new DynamicObstaclePathSim(path, restTime + 3);
        Vector2 carried = DynamicObstacleFollower.GetPositionAfterRotate(later.CurrentRotationPositive - follower.StartAngle,
            later.CurrentPos + follower.PositionOffset, later.CurrentPos);

        Assert.Equal("Platform", follower.DynamicObstacleFollowedName);
        Assert.Equal(rest.Position.X + 3, carried.X, 2);
        Assert.Equal(rest.Position.Y, carried.Y, 2);

        // A quarter turn of the platform carries the ball a quarter turn about its centre.
        Vector2 turned = DynamicObstacleFollower.GetPositionAfterRotate(90, new Vector2(3, 2), new Vector2(2, 2));
        // (3,2) lies one unit right of the centre (2,2). A 90-degree turn puts it one unit above
        // the centre, at (2,3).
        Assert.Equal(2f, turned.X, 4);
        Assert.Equal(3f, turned.Y, 4);
    }
}
