using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Shared;
using Xunit;

public class GolfPathTests
{
    /// <summary>
    /// count samples at x = firstX, firstX + 1, ... on the ground line.
    /// </summary>
    static List<NetPacketBallFlight.BallInfo> Path(float firstX, int count)
    {
        var path = new List<NetPacketBallFlight.BallInfo>();
        for (int i = 0; i < count; i++)
        {
            path.Add(new NetPacketBallFlight.BallInfo { Position = new Vector2(firstX + i, 0) });
        }
        return path;
    }

    [Fact]
    public void ServerPathTakesOverTheLocalPathFromItsStartTime()
    {
        // Samples are Globals.phySampleTime (0.02 s) apart: the local path runs from 1.00 s, the
        // server's from 1.10 s, the local path's sample 5.
        var merger = new PathMerger();
        merger.SimStarted();
        merger.SetLocalPath(1.0f, Path(0, 10));
        Assert.False(merger.IsComplete(2.0f));

        Assert.True(merger.MergeServerPath(1.1f, Path(100, 5)));

        Assert.Equal(4f, merger.GetBallInfo(1.09f).Position.X);
        Assert.Equal(100f, merger.GetBallInfo(1.11f).Position.X);
        Assert.Equal(104f, merger.GetBallInfo(1.5f).Position.X);
        Assert.Equal(52f, merger.GetBallPosition(UnityEngine.Vector2.zero, 1.11f).x, 3);
        Assert.Equal(1.0f, merger.SimStartTime);
        Assert.Equal(1.2f, merger.SimEndTime, 4);

        merger.AddLocalPath(Path(50, 3));
        Assert.Equal(1.2f, merger.SimEndTime, 4);
        Assert.True(merger.IsComplete(1.3f));
    }
}
