using System.Collections.Generic;
using Shared.Golf;
using Xunit;

public class DynamicObstaclePathSimTests
{
    // P0 (0,0) -> P1 (6,8) -> P2 (6,0): legs of 10 and 8 units at speed 2 take 5 s and 4 s.
    // All three points are key points (3 points: 0, (i - 1) % 19 == 0, last); rotateInfo gives
    // 0, 90 and 180 degrees, so the legs turn at 90 / 5 = 18 and 90 / 4 = 22.5 degrees per second.
    // Point 1 holds the obstacle for 3 s.
    static SceneDataWaypoints Path(string moveType)
    {
        return new SceneDataWaypoints
        {
            name = "mover",
            speed = 2,
            moveType = moveType,
            linePoints = new List<SceneDataVector2> { V(0, 0), V(6, 8), V(6, 0) },
            pauseInfo = new List<SceneDataVector2> { V(1, 3) },
            rotateInfo = new List<SceneDataVector2> { V(0, 0), V(1, 90), V(2, 180) },
            easeInfo = new List<SceneDataWaypointEaseInfo>(),
        };
    }

    static SceneDataVector2 V(float x, float y)
    {
        return new SceneDataVector2 { x = x, y = y };
    }

    static void AssertAt(DynamicObstaclePathSim sim, float x, float y, float rotation)
    {
        Assert.Equal(x, sim.CurrentPos.X, 3);
        Assert.Equal(y, sim.CurrentPos.Y, 3);
        Assert.Equal(rotation, sim.CurrentRotation, 3);
    }

    [Theory]
    [InlineData(2.5f, 3f, 4f, 45f, true)]     // half way along leg 0->1
    [InlineData(6.5f, 6f, 8f, 90f, true)]     // pausing on P1 (arrived at 5 s, leaves at 8 s)
    [InlineData(10f, 6f, 4f, 135f, true)]     // half way along leg 1->2
    [InlineData(20f, 6f, 0f, 180f, false)]    // reached P2 at 12 s and stopped there
    public void OncePathStopsAtTheEnd(float time, float x, float y, float rotation, bool active)
    {
        var sim = new DynamicObstaclePathSim(Path("Once"), time);

        AssertAt(sim, x, y, rotation);
        Assert.Equal(active, sim.IsActive);
    }

    [Fact]
    public void PingPongPathTurnsBackAndPausesBothWays()
    {
        var sim = new DynamicObstaclePathSim(Path("PingPong"));
        // Out: 0->1 in [0,5], pause [5,8], 1->2 in [8,12]; back: 2->1 in [12,16], pause [16,19],
        // 1->0 in [19,24] turning at -18 degrees per second; then out again.
        var steps = new[]
        {
            new[] { 2.5f, 3f, 4f, 45f },
            new[] { 6.5f, 6f, 8f, 90f },
            new[] { 10f, 6f, 4f, 135f },
            new[] { 13f, 6f, 2f, 157.5f },
            new[] { 17.5f, 6f, 8f, 90f },
            new[] { 20f, 4.8f, 6.4f, 72f },
            new[] { 27f, 3.6f, 4.8f, 54f },
        };

        foreach (var s in steps)
        {
            sim.Sim(s[0]);
            AssertAt(sim, s[1], s[2], s[3]);
        }
        Assert.True(sim.IsActive);
    }
}
