using System;
using UnityEngine;
using Xunit;

// A match as the player plays it from the main screen: select a course, be matched, connect to the session server,
// and the shot clock against the bot to the course's end. course_quick has one hole (COURSE1_HOLE1).
public class GolfMatchTests
{
    const string Course = "course_quick";

    static Golfer Me { get { return GameEngine.GolferMgr.LocalPlayer; } }

    static bool MyTurn()
    {
        return Me != null && Me.GolfSim != null && Me.SwingCtrl != null && Me.GolfSim.IsUserReady;
    }

    [Fact]
    public void ShotClockRunsOutCostsAStrokeAndThreeInARowForfeit()
    {
        using (TestGame game = new TestGame())
        {
            Assert.True(game.StartToGameRunning());
            U2G.SelectCourse(Course, true, false);
            Assert.True(TestGame.RunUntil(MyTurn, TimeSpan.FromSeconds(30)), "no stroke allowed; screen " + MainUI.CurrentScreen);
            // The HUD's panel of the local golfer (HUD.GetGolferInfo: blue is the second panel when red is the local player).
            UIGolferInfo mine = MainUI.HUD.golferInfo[(Me.PlayerIndex == UIRoleColorType.Role_Blue) == U2G.RedIsLocalPlayer ? 1 : 0];
            Assert.Equal("0", mine.score.text);

            // No swing: the shot clock (ShotTime) runs out in game time; the server counts the stroke and gives the turn back.
            int frames = 0;
            Assert.True(TestGame.RunUntil(() =>
            {
                PlayerLoopRunner.RunFrame(0.5f);
                frames++;
                return mine.score.text == "1" && MyTurn();
            }, TimeSpan.FromSeconds(30)), "score " + mine.score.text + " after " + frames + " frames");
            Assert.InRange(frames * 0.5f, GameConfigData.GetFloat("ShotTime", 0), 60f);
            Assert.Equal(UIUtility.GetLocal("POPUP/TIMER_EXPIRE", useDefaultLanguage: false), MainUI.GolfPopups.labelTitle.text);
            Assert.Equal(1, GameEngine.HoleMgr.HoleNumber);

            // Two more run out: the player forfeits (GOLFER_FORFEIT), the course ends and the report shows the loss.
            Assert.True(TestGame.RunUntil(() =>
            {
                PlayerLoopRunner.RunFrame(0.5f);
                return MainUI.CurrentScreen == MainUI.Report.screenName;
            }, TimeSpan.FromSeconds(60)), "no report; screen " + MainUI.CurrentScreen + ", score " + mine.score.text);
            Assert.Equal(UIUtility.GetLocal("POPUP/FORFEIT_TIMEOUT", useDefaultLanguage: false), MainUI.GolfPopups.labelTitle.text);
            Assert.False(U2G.GetReportInfo().isWinner);
            U2G.HandleResultContinue();
            Assert.True(TestGame.RunUntil(() => MainUI.CurrentScreen == MainUI.GameMain.screenName));
            Assert.Empty(game.Exceptions);
        }
    }
}
