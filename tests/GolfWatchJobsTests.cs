using System;
using System.IO;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

// Jobs beside a played match: the dev start, watching a live match, the tutorial course, the party cup.
public class GolfWatchJobsTests
{
    // --dev: GameStartupDev in a hole's scene connects straight to the session server at SessionServer:SessionPort as
    // Globals.playerId1, sends the scene as the course and its golf bag, and the server starts that hole for it.
    [Fact]
    public void DevStartPlaysTheSceneHoleAgainstTheSessionServer()
    {
        using (TestGame game = new TestGame())
        {
            HostScenes.Start(true);
            Golfer golfer = null;
            bool ready = TestGame.RunUntil(() => (golfer = GameEngine.GolferMgr == null ? null : GameEngine.GolferMgr.LocalPlayer) != null && golfer.GolfSim != null && golfer.GolfSim.IsUserReady);

            Assert.True(ready, "no stroke allowed. " + string.Join(" | ", game.Exceptions));
            Assert.True(GameEngine.Instance.IsDevMode);
            Assert.True(GameEngine.SessionConnector.IsConnected);
            Assert.Equal(Shared.Globals.playerId1, golfer.PlayerId);
            Assert.Equal(HostScenes.DefaultDevScene, GameEngine.HoleMgr.SceneName);
            Assert.Equal(HostScenes.DefaultDevScene, SceneManager.GetActiveScene().name);
            Assert.Empty(game.Exceptions);
        }
    }

    // Watch live (the channel view's item with no id): the main server names a live match (two bots when no one is
    // playing), the client connects as a watcher, and what the match sends reaches it through the spectator delay
    // (NetworkDelayTube).
    [Fact]
    public void WatchingALiveMatchFollowsItsHolesBehindTheSpectatorDelay()
    {
        using (TestGame game = new TestGame())
        {
            Assert.True(game.StartToGameRunning());
            DateTime secondHoleArrived = DateTime.MaxValue, secondHoleShown = DateTime.MaxValue;
            Shared.NetworkClient.PacketHandler onPacket = packet =>
            {
                Shared.NetPacketLoadHole load = packet as Shared.NetPacketLoadHole;
                if (load != null && load.HoleNumber == 1 && secondHoleArrived == DateTime.MaxValue) secondHoleArrived = DateTime.Now;
            };
            GameEngine.SessionMgr.m_onReceivePacket += onPacket;
            try
            {
                Assert.True(TestGame.EnterChannel(""));
                Assert.True(TestGame.RunUntil(() => GameEngine.GolfMgr.IsInWatchingState && GameEngine.HoleMgr.HoleNumber == 0));
                Assert.True(GameEngine.GolfMgr.IsWatcher);
                Assert.Equal(2, GameEngine.GolferMgr.Golfers.Count);
                Assert.Null(GameEngine.GolferMgr.LocalPlayer);

                // The first hole is played to the cup by both; the next hole shows up on the watcher's screen later than it arrived.
                bool next = TestGame.RunUntil(() => GameEngine.HoleMgr.HoleNumber == 1, TimeSpan.FromSeconds(90));
                secondHoleShown = DateTime.Now;
                Assert.True(next, "hole 2 not reached. " + string.Join(" | ", game.Exceptions));
                Assert.True((secondHoleShown - secondHoleArrived).TotalSeconds >= 1.9, "delay " + (secondHoleShown - secondHoleArrived).TotalSeconds);
            }
            finally { GameEngine.SessionMgr.m_onReceivePacket -= onPacket; }
            Assert.True(game.Exceptions.Count == 0, string.Join(" | ", game.Exceptions));
        }
    }

    // A new player (tutorial progress 0): the tutorial's welcome text waits for a tap, then its Fight action selects the
    // TutorialCourse; on the first stroke it shows the aim guide (SwingCtrl.ToggleTutorialIndicator), and turning the aim
    // with the swing meter's button to the guide's angle completes the tutorial.
    [Fact]
    public void NewPlayerTutorialPlaysTheTutorialCourse()
    {
        using (TestGame game = new TestGame())
        {
            EnableTutorial();
            Assert.True(game.StartToGameRunning());
            Assert.True(GameEngine.TutorialMgr.IsRuning);

            PlayerLoopRunner.RunFrames(2);
            MainUI.TutorialPanel.textMask.onClick.Invoke();
            Golfer golfer = null;
            Assert.True(TestGame.RunUntil(() => (golfer = GameEngine.GolferMgr.LocalPlayer) != null && golfer.GolfSim != null && golfer.GolfSim.IsUserReady),
                "no stroke. " + string.Join(" | ", game.Exceptions));
            Assert.Equal(GameConfigData.GetString("TutorialCourse", ""), GameEngine.CourseMgr.CourseId);

            MainUI.HUD.swingMeter.m_ccwAngleButton.OnPointerDown(null);
            Assert.True(TestGame.RunUntil(() => !GameEngine.TutorialMgr.IsRuning));
            MainUI.HUD.swingMeter.m_ccwAngleButton.OnPointerUp(null);
            Assert.Equal(TutorialMgr.TUTORIAL_MAX_PROGRESS, GameEngine.PlayerMgr.LocalPlayer.TutorialProgress);
            Assert.Empty(game.Exceptions);
        }
    }

    // A party cup (a mini-game course): played alone, each shot from the tee is scored by the server for the target it
    // rests on (PARTY_CUP_HOLE_UPDATE), the report after the last shot shows the points scored, and selecting it used one
    // of the day's free plays.
    [Fact]
    public void PartyCupShotIsScoredAndUsesAFreePlay()
    {
        using (TestGame game = new TestGame())
        {
            Assert.True(game.StartToGameRunning());
            U2G.SelectCourse("partycup_1", false, false);
            Golfer golfer = null;
            Assert.True(TestGame.RunUntil(() => (golfer = GameEngine.GolferMgr.LocalPlayer) != null && golfer.GolfSim != null && golfer.GolfSim.IsUserReady),
                "no stroke. " + string.Join(" | ", game.Exceptions));
            Assert.True(GameEngine.CourseMgr.IsPartyCupCourse());
            Assert.Single(GameEngine.GolferMgr.Golfers);

            golfer.SwingCtrl.LaunchBall(0.3f);
            Assert.True(TestGame.RunUntil(() => golfer.PartyCupScores.Count == 1));
            Assert.Equal(1, golfer.PartyCupScores.GetScore(0).ShotCount);
            for (int shot = 2; shot <= 3; shot++)
            {
                Assert.True(TestGame.RunUntil(() => golfer.SwingCtrl != null && golfer.GolfSim.IsUserReady), "no stroke " + shot + ". " + string.Join(" | ", game.Exceptions));
                golfer.SwingCtrl.LaunchBall(0.4f);
                Assert.True(TestGame.RunUntil(() => golfer.PartyCupScores.Count == shot));
            }
            int points = golfer.PartyCupScores.GetTotalPoints();
            Assert.True(points > 0);
            Assert.True(TestGame.RunUntil(() => MainUI.CurrentScreen == MainUI.PartyCupReport.screenName), "no report. " + string.Join(" | ", game.Exceptions));
            Assert.Equal(string.Format("{0:N0}", points), MainUI.PartyCupReport.rewardBetCoins.text);

            GameEngine.MiniGameMgr.SendMiniGameListReq();
            Assert.True(TestGame.RunUntil(() => GameEngine.MiniGameMgr.MiniGamePlays.Exists(play => play.CourseType == net.velmevel.proto.CourseType.PARTY_CUP && play.FreePlayTimes == 2)));
            Assert.True(game.Exceptions.Count == 0, string.Join(" | ", game.Exceptions));
        }
    }

    // TestGame's config override with DisableTutorial=false (the setting outlives a test, so it is set, not dropped): a
    // new player's tutorial runs.
    private static void EnableTutorial()
    {
        string path = Path.Combine(AppContext.BaseDirectory, "Resources", "TestGameServer.txt");
        File.WriteAllText(path, File.ReadAllText(path).Replace("DisableTutorial=true", "DisableTutorial=false"));
    }
}
