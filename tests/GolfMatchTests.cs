using System;
using System.Collections.Generic;
using System.Linq;
using GameServer;
using net.velmevel.proto;
using Shared;
using Shared.Golf;
using UnityEngine;
using UnityEngine.EventSystems;
using Xunit;
using XnaVector2 = Microsoft.Xna.Framework.Vector2;

// A match as the player plays it from the main screen: select a course, be matched, connect to the session server,
// play the hole against the bot, and the course's end. course_quick has one hole (COURSE1_HOLE1).
public class GolfMatchTests
{
    const string Course = "course_quick";

    static Golfer Me { get { return GameEngine.GolferMgr.LocalPlayer; } }

    internal static bool MyTurn()
    {
        return Me != null && Me.GolfSim != null && Me.SwingCtrl != null && Me.GolfSim.IsUserReady;
    }

    // The player's eye: at the control's angle, in the hole's wind, the power whose flight by the shared simulation ends
    // nearest the cup.
    static float Aim(Golfer me)
    {
        XnaVector2 from = new XnaVector2(me.BallHelper.Position.x, me.BallHelper.Position.y);
        XnaVector2 cup = new XnaVector2(GameEngine.HoleMgr.HoleLocation.x, GameEngine.HoleMgr.HoleLocation.y);
        bool putting = me.SwingCtrl.IsPutting;
        if (putting) me.SwingCtrl.ChangeLaunchAngle(cup.X >= from.X ? -1 : 1);
        float angle = putting ? (cup.X >= from.X ? 0f : 180f) : (cup.X >= from.X ? 45f : 135f);
        XnaVector2 direction = new XnaVector2((float)Math.Cos(angle * Math.PI / 180), (float)Math.Sin(angle * Math.PI / 180));
        float best = 0.5f, bestDistance = float.MaxValue;
        for (float power = 0.02f; power <= 1.0001f; power += 0.02f)
        {
            BallSim sim = new BallSim(false);
            sim.StartHole(from);
            sim.SetWind(GameEngine.HoleMgr.EnableWind, GameEngine.HoleMgr.WindSpeed, new XnaVector2(GameEngine.HoleMgr.WindDirection.x, GameEngine.HoleMgr.WindDirection.y));
            if (putting) sim.Putt(from, direction, power);
            else sim.FairwayShot(from, direction, power);
            float t = 0;
            for (int chunk = 0; chunk < 300 && !sim.RunSim(0.1f, t); chunk++) t += 0.1f;
            if (sim.BallPath.Count == 0) continue;
            var end = sim.BallPath[sim.BallPath.Count - 1];
            float distance = end.ObstacleType == ObstacleType.Cup ? 0 : XnaVector2.Distance(end.Position, cup) + (Hazard(end.ObstacleType) ? 1000 : 0);
            if (distance < bestDistance) { bestDistance = distance; best = power; }
        }
        return best;
    }

    static bool Hazard(ObstacleType type)
    {
        string name = type.ToString();
        return name == "Liquid" || name == "WaterHazard" || name == "OutOfBounds" || name == "Pit" || name == "Bomb" || name == "HeatedAir";
    }

    // The HUD's swing button as the player taps it: the meter shows, a tap starts it, a tap stops it at the power (the
    // meter's fill, read in frames short enough to stop near it), a tap swings.
    internal static void Swing(float power)
    {
        SwingMeter meter = MainUI.HUD.swingMeter;
        UnityEngine.EventSystems.EventTrigger button = meter.m_swingButton.GetComponent<UnityEngine.EventSystems.EventTrigger>();
        Func<float> shown = () => (meter.m_meterFill.fillAmount - meter.fillMeterMin) / (meter.fillMeterMax - meter.fillMeterMin);
        button.OnPointerDown(null);
        for (int frames = 0; frames < 300 && shown() < power - 0.02f; frames++) PlayerLoopRunner.RunFrame(0.01f);
        for (int frames = 0; frames < 100 && shown() < power; frames++) PlayerLoopRunner.RunFrame(0.001f);
        button.OnPointerDown(null);
        button.OnPointerDown(null);
    }

    // A drag on the course select's carousel as the event system sends it: one card's width to the left, which brings
    // the next course to the centre.
    static void DragToNextCourse()
    {
        UIScrollList carousel = MainUI.CourseSelect.scrollList;
        float width = carousel.itemPrefab.GetComponent<RectTransform>().rect.width;
        carousel.OnBeginDrag(new PointerEventData(EventSystem.current) { position = new UnityEngine.Vector2(900f, 300f) });
        PlayerLoopRunner.RunFrame();
        carousel.OnEndDrag(new PointerEventData(EventSystem.current) { position = new UnityEngine.Vector2(900f - width, 300f) });
        PlayerLoopRunner.RunFrame();
    }

    // From the main screen's Play button: one against one, the course select's carousel dragged from its first course
    // (course_1) to course_2, locked, and on to course_quick, its play button, the match against the bot swung with the
    // HUD's button, a spin from the spin meter once the club meets the ball, the report, and its Exit button back to the
    // main screen.
    [Fact]
    public void CoursePlayedFromThePlayButtonThenTheReportsExitBackToTheMainScreen()
    {
        using (TestGame game = new TestGame())
        {
            Assert.True(game.StartToGameRunning());
            Assert.True(TestGame.OpenCourseSelect(), "no course select; screen " + MainUI.CurrentScreen);
            Assert.Equal(UIUtility.GetLocal("COURSE/PLAY"), MainUI.CourseSelect.labelPlay.text);
            DragToNextCourse();
            Assert.Equal(UIUtility.GetLocal("COURSE/LOCKED"), MainUI.CourseSelect.labelPlay.text);
            DragToNextCourse();
            Assert.Equal(UIUtility.GetLocal("COURSE/PLAY"), MainUI.CourseSelect.labelPlay.text);
            MainUI.CourseSelect.btnPlayCourse.onClick.Invoke();
            Assert.True(TestGame.RunUntil(MyTurn, TimeSpan.FromSeconds(30)), "no stroke allowed; screen " + MainUI.CurrentScreen);
            Assert.Equal(Course, GameEngine.CourseMgr.CourseId);
            Assert.Equal("COURSE1_HOLE1", GameEngine.HoleMgr.SceneName);
            Assert.Equal(2, GameEngine.GolferMgr.Golfers.Count);
            List<int> pars = new List<int>(GameEngine.CourseMgr.Pars);
            List<NetPacketBallFlight> spun = new List<NetPacketBallFlight>();
            GameEngine.SessionMgr.m_onReceivePacket += p => { if (p is NetPacketBallFlight && ((NetPacketBallFlight)p).IsUpdate && ((NetPacketBallFlight)p).PlayerId == Me.PlayerId) spun.Add((NetPacketBallFlight)p); };

            int strokes = 0;
            UISpinCtrl spin = MainUI.HUD.swingMeter.spinCtrl;
            Assert.True(TestGame.RunUntil(() =>
            {
                if (MyTurn() && strokes < 30)
                {
                    Swing(Aim(Me));
                    strokes++;
                    if (strokes == 1)
                    {
                        Assert.True(TestGame.RunUntil(() => spin.gameObject.activeInHierarchy), "no spin meter");
                        spin.slider.value = 0.6f;
                    }
                }
                return MainUI.CurrentScreen == MainUI.Report.screenName;
            }, TimeSpan.FromSeconds(240)), "no report; screen " + MainUI.CurrentScreen + ", strokes " + strokes);
            Assert.Single(spun);

            // Every stroke counted and none a penalty; under par + 4 a hole, where the server picks the ball up, so holed.
            UIReportInfo report = U2G.GetReportInfo();
            Assert.Equal(strokes, report.owner.Par);
            Assert.InRange(strokes, pars.Count, pars.Sum() + 3 * pars.Count);
            Assert.True(report.opponent.Par > 0);
            Assert.Equal(report.owner.Par < report.opponent.Par, report.isWinner);

            Assert.True(TestGame.ExitReport(), "still on " + MainUI.CurrentScreen);
            PlayerLoopRunner.RunFrames(5);
            Assert.Empty(game.Exceptions);
        }
    }

    // What the golf bag holds, picked from the HUD's menus in the player's turns: a sticky boost rides on the stroke (the
    // ball stops where it first lands), a spin in flight goes on from its sample, and the rewind spell puts the ball back
    // where it was struck. A reaction bought in the shop is sent from the HUD's reaction window, and its bubble shows.
    [Fact]
    public void BoostSpinAndRewindSpellInThePlayersTurns()
    {
        using (TestGame game = new TestGame())
        {
            Assert.True(game.StartToGameRunning());
            World world = ((global::GameServer.GameServer)game.Server).World;
            lock (world.Lock)
            {
                PlayerData player = world.Player(GameEngine.PlayerMgr.LocalPlayer.UserId);
                player.Give(GameThing.Boost, "boost_sticky", 1);
                player.Give(GameThing.Spell, "spell_rewind", 1);
            }
            // rc_hello from the shop's Social tab, opened from the play view's store button.
            Assert.True(TestGame.RunUntil(() => !MainUI.GameMain.IsInOtherUIAction));
            MainUI.GameMain.playView.btnStore.onClick.Invoke();
            MainUI.Shop.tabs[(int)UIShopSubViewType.Social].isOn = true;
            Func<UIShopItemBase> hello = () => MainUI.Shop.subViews[(int)UIShopSubViewType.Social].scrollList.content.GetComponentsInChildren<UIShopItemBase>().FirstOrDefault(card => card.storeId == "store_social_hello");
            Assert.True(TestGame.RunUntil(() => hello() != null));
            hello().btnBuy.onClick.Invoke();
            Assert.True(TestGame.RunUntil(() => GameEngine.PlayerMgr.LocalPlayer.ReactionChats.Contains("rc_hello")));
            MainUI.Shop.btnClose.onClick.Invoke();

            U2G.SelectCourse(Course, true, false);
            Assert.True(TestGame.RunUntil(MyTurn, TimeSpan.FromSeconds(30)), "no stroke allowed; screen " + MainUI.CurrentScreen);
            List<NetPacketBallFlight> flights = new List<NetPacketBallFlight>();
            string reaction = null;
            GameEngine.SessionMgr.m_onReceivePacket += p =>
            {
                if (p is NetPacketBallFlight && ((NetPacketBallFlight)p).PlayerId == Me.PlayerId) flights.Add((NetPacketBallFlight)p);
                if (p is NetPacketReactionChatNotify) reaction = ((NetPacketReactionChatNotify)p).ChatId;
            };
            Assert.True(((Spell)Me.GolfBag.GetSpell("spell_rewind")).Enabled);

            UIReactionChat chat = MainUI.HUD.GetComponentInChildren<UIReactionChat>();
            chat.btnChat.onClick.Invoke();
            TestGame.Tap(chat.chatWindow.GetComponentsInChildren<UnityEngine.UI.Button>().Single(button => button.name == "rc_hello"));
            Assert.True(chat.bubbleLeft.activeSelf);
            Assert.Equal("REACTION/HELLO", chat.textLeft.text);
            Assert.True(TestGame.RunUntil(() => reaction == "rc_hello"));

            UIBoostSelect boosts = MainUI.HUD.boostSelect;
            Assert.True(boosts.m_openButton.gameObject.activeInHierarchy);
            TestGame.Tap(boosts.m_openButton);
            UIBoostSelect.BoostDisplayInfo stickySlot = boosts.m_boostDisplayList[boosts.m_boostInfo.FindIndex(boost => boost.id == "boost_sticky")];
            TestGame.Tap(stickySlot.m_boostButton);
            Assert.Equal("0", stickySlot.m_boostCount.text);
            Me.SwingCtrl.LaunchBall(0.5f);
            Assert.True(TestGame.RunUntil(() => flights.Count == 1));
            List<NetPacketBallFlight.BallInfo> sticky = flights[0].Points;
            Assert.Equal(sticky.Count - 1, sticky.FindIndex(b => b.ObstacleType != ObstacleType.Unknown));

            Assert.True(TestGame.RunUntil(MyTurn, TimeSpan.FromSeconds(60)), "no second stroke; screen " + MainUI.CurrentScreen);
            UnityEngine.Vector3 struckFrom = Me.BallHelper.Position;
            Me.SwingCtrl.LaunchBall(0.3f);
            Assert.True(TestGame.RunUntil(() => flights.Count == 2 && Me.TimeMerger.GetCurrentTimeS() > flights[1].SimTime + 0.2f));
            Me.SwingCtrl.SetSpin(1f);
            Assert.True(TestGame.RunUntil(() => flights.Count == 3));
            Assert.True(flights[2].IsUpdate);
            Assert.InRange(flights[2].SimTime, flights[1].SimTime + 0.2f, flights[1].SimTime + flights[1].Points.Count * Globals.phySampleTime);

            Assert.True(TestGame.RunUntil(MyTurn, TimeSpan.FromSeconds(60)), "no third stroke; screen " + MainUI.CurrentScreen);
            UIGolferInfo mine = MainUI.HUD.golferInfo[(Me.PlayerIndex == UIRoleColorType.Role_Blue) == U2G.RedIsLocalPlayer ? 1 : 0];
            string strokes = mine.score.text;
            UISpellSelect spells = MainUI.HUD.spellSelect;
            Assert.True(TestGame.RunUntil(() => spells.m_openButton.gameObject.activeInHierarchy));
            TestGame.Tap(spells.m_openButton);
            UISpellSelect.SpellDisplayInfo rewind = spells.m_spellDisplayList[spells.m_spellInfo.FindIndex(spell => spell.id == "spell_rewind")];
            TestGame.Tap(rewind.m_spellButton);
            Assert.Equal("0", rewind.m_spellCount.text);
            Assert.True(TestGame.RunUntil(() => MyTurn() && mine.score.text == (int.Parse(strokes) - 1).ToString()), "score " + strokes + " then " + mine.score.text);
            Assert.Equal(struckFrom.x, Me.BallHelper.Position.x, 2);
            Assert.Empty(game.Exceptions);
        }
    }

    // Too few coins for a course's entry, brought there with the GM url's addcoins from the debug console: the course
    // select's play button opens GameDialogBuyCoinForMatch, and its Buy starts the match; the server takes the gems for
    // the missing coins (CashToCoinExchangeRate 10, rounded up) and the whole entry: 40 coins and 50 gems for course_1's
    // entry of 100 leave 0 coins and 44 gems.
    [Fact]
    public void TooFewCoinsForTheEntryAreBoughtWithGemsFromTheBuyCoinsDialog()
    {
        using (TestGame game = new TestGame())
        {
            Assert.True(game.StartToGameRunning());
            Currency currency = GameEngine.PlayerMgr.LocalPlayer.Currency;
            ProfileJobsTests.ConsoleEnter("addcoins " + (40 - currency.BetCoin));
            Assert.True(TestGame.RunUntil(() => currency.BetCoin == 40), "coins " + currency.BetCoin);
            Assert.Equal(50, currency.Cash);
            Assert.True(TestGame.OpenCourseSelect(), "no course select; screen " + MainUI.CurrentScreen);
            MainUI.CourseSelect.btnPlayCourse.onClick.Invoke();
            Assert.True(MainUI.BuyCoinForMatch.IsDialogInDisplaying());
            Assert.Equal("60", MainUI.BuyCoinForMatch.labelCoin.text);
            Assert.Equal("6", MainUI.BuyCoinForMatch.labelCash.text);

            MainUI.BuyCoinForMatch.btnBuy.onClick.Invoke();
            Assert.True(TestGame.RunUntil(MyTurn, TimeSpan.FromSeconds(30)), "no match; screen " + MainUI.CurrentScreen);
            Assert.Equal("course_1", GameEngine.CourseMgr.CourseId);
            Assert.Equal(0, currency.BetCoin);
            Assert.Equal(44, currency.Cash);
            Assert.Empty(game.Exceptions);
        }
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
            Assert.Equal(0, GameEngine.HoleMgr.HoleNumber);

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

    // Golfers level after the course's last hole play it again until one has fewer strokes on it. The bot, set to play its
    // best shot, holes course_quick's hole in one; the player holes out from the debug console (the session server's GM
    // holeout): level at 1. The sudden-death transition plays and the hole comes again as hole 2, where the player swings
    // short, the bot holes in one, and the player holes out: 2 to 1, the report gives the bot the match.
    [Fact]
    public void TieAtTheCoursesEndGoesToSuddenDeathThenTheReportHasAWinner()
    {
        using (TestGame game = new TestGame())
        {
            Assert.True(game.StartToGameRunning());
            World world = ((global::GameServer.GameServer)game.Server).World;
            // With no error the bot plays its best shot: on course_quick's calm hole a hole in one, wherever its moving platform is.
            lock (world.Lock) world.BotError = 0;
            List<NetPacketHoleComplete> holes = new List<NetPacketHoleComplete>();
            int botStrokes = 0;
            bool transition = false;
            // Waits in game time (the hole's loading, flyover and popups), looking at the sudden-death transition after each frame.
            Func<Func<bool>, bool> until = done => TestGame.RunUntil(() =>
            {
                transition |= MainUI.TransSuddenDeath.IsActive();
                PlayerLoopRunner.RunFrame(0.1f);
                transition |= MainUI.TransSuddenDeath.IsActive();
                return done();
            }, TimeSpan.FromSeconds(30));
            U2G.SelectCourse(Course, true, false);
            Assert.True(until(MyTurn), "no stroke allowed; screen " + MainUI.CurrentScreen);
            GameEngine.SessionMgr.m_onReceivePacket += p =>
            {
                if (p is NetPacketHoleComplete) holes.Add((NetPacketHoleComplete)p);
                if (p is NetPacketBallStrike && ((NetPacketBallStrike)p).PlayerId != Me.PlayerId) botStrokes++;
            };
            ProfileJobsTests.ConsoleEnter("ss/holeout");
            Assert.True(until(() => GameEngine.HoleMgr.HoleNumber == 1 && MyTurn()), "no second hole; holes " + holes.Count + ", screen " + MainUI.CurrentScreen);
            Assert.True(transition);
            Assert.Contains("holed out", MainUI.DebugMenu.m_debugConsole.labelConsole.text);
            NetPacketHoleComplete tie = Assert.Single(holes);
            Assert.True(tie.SuddenDeath);
            Assert.False(tie.CourseComplete);
            Assert.Equal(1, botStrokes);
            Assert.Equal("COURSE1_HOLE1", GameEngine.HoleMgr.SceneName);

            Swing(0.1f);
            Assert.True(until(() => botStrokes == 2 && MyTurn()), "no turn after the bot's; screen " + MainUI.CurrentScreen);
            ProfileJobsTests.ConsoleEnter("ss/holeout");
            Assert.True(until(() => MainUI.CurrentScreen == MainUI.Report.screenName), "no report; screen " + MainUI.CurrentScreen);
            // The score cards hold one more hole: the player's 1 and 2, the bot's 1 and 1.
            Assert.Equal(2, holes.Count);
            Assert.True(holes[1].CourseComplete);
            Assert.Equal(new[] { 1, 2 }, holes[1].ScoresPlayer1.Select(c => c.ShotCount));
            Assert.Equal(new[] { 1, 1 }, holes[1].ScoresPlayer2.Select(c => c.ShotCount));
            UIReportInfo report = U2G.GetReportInfo();
            Assert.Equal(3, report.owner.Par);
            Assert.Equal(2, report.opponent.Par);
            Assert.False(report.isWinner);
            Assert.Empty(game.Exceptions);
        }
    }
}
