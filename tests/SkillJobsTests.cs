using System;
using System.Collections.Specialized;
using System.Linq;
using System.Reflection;
using GameServer;
using net.velmevel.proto;
using UnityEngine;
using Xunit;

// Skill tree and mastery: from GameRunning through U2G, SkillTreeMgr, PreCalcClient and the golf-rewards
// reply to the servers' stand-in and back.
public class SkillJobsTests
{
    static Player Me { get { return GameEngine.PlayerMgr.LocalPlayer; } }

    // The stand-in's in-memory record of the local player (the caller holds World.Lock while changing it).
    static PlayerData ServerMe(TestGame game)
    {
        return ((global::GameServer.GameServer)game.Server).World.Player(Me.UserId);
    }

    static StringCollection PreCalcConfirms()
    {
        return (StringCollection)typeof(PreCalcClient).GetField("confirms", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(GameEngine.PreCalcClient);
    }

    static UISkillItemBaseInfo Item(UISkillTreeType type, string skillId)
    {
        return U2G.GetSkillTreeByType(type).Single(i => i.skillId == skillId);
    }

    // Upgrades through the dialog's button and runs until the server's confirmation has come back.
    static void Upgrade(string skillId)
    {
        MainUI.DialogSkillTree.HandleSkillTreeItemClick(skillId);
        MainUI.DialogSkillTree.btnUpgrade.onClick.Invoke();
        Assert.Contains(MessageId.SkillUpgradeReq.ToString(), PreCalcConfirms().Cast<string>());
        Assert.True(TestGame.RunUntil(() => PreCalcConfirms().Count == 0));
    }

    static void OpenSkillTree(UISkillTreeType type)
    {
        MainUI.DialogSkillTree.OpenDialog(new UISkillTreeOpenInfo { treeType = type }, "");
        PlayerLoopRunner.RunFrames(2);
    }

    [Fact]
    public void SkillTreeShowsLocksByLevelVipAndFrontSkill()
    {
        using (TestGame game = new TestGame())
        {
            Assert.True(game.StartToGameRunning(), string.Join(" | ", game.Exceptions));
            OpenSkillTree(UISkillTreeType.SkillTree_Powers);

            Assert.Equal("1", MainUI.DialogSkillTree.labelSkillPoint.text);
            Assert.True(Item(UISkillTreeType.SkillTree_Powers, "sk_boost_slot").upgradeable);
            Assert.Equal("BoostSlot +1", MainUI.DialogSkillTree.skillStats.text);
            Assert.True(Item(UISkillTreeType.SkillTree_Powers, "sk_spell_slot").locked);
            Assert.Equal("Unlock the skill before it first", U2G.GetSkillDetailInfo("sk_spell_slot").unlockRequire);
            Assert.True(Item(UISkillTreeType.SkillTree_Utility, "sk_power_meter").locked);
            Assert.Equal("Requires player level 2", U2G.GetSkillDetailInfo("sk_power_meter").unlockRequire);
            Assert.True(Item(UISkillTreeType.SkillTree_Utility, "sk_spin_raw").locked);
            Assert.Equal("Requires VIP level 2", U2G.GetSkillDetailInfo("sk_spin_raw").unlockRequire);
            Assert.Equal(new[] { "BoostSlot 0", "Next Level: BoostSlot +1" }, U2G.GetStatsChangeStr(
                GameEngine.SkillTreeMgr.GetReSkillStatsInfo("sk_boost_slot", 1), GameEngine.SkillTreeMgr.GetReSkillStatsInfo("sk_boost_slot", 2)));
            Assert.True(game.Exceptions.Count == 0, string.Join(" || ", game.Exceptions));
        }
    }

    [Fact]
    public void UpgradeSkillSpendsThePointAndAddsASlot()
    {
        using (TestGame game = new TestGame())
        {
            Assert.True(game.StartToGameRunning(), string.Join(" | ", game.Exceptions));
            OpenSkillTree(UISkillTreeType.SkillTree_Powers);
            int slots = Me.GetMaxEquipSlot(GameThing.Boost);

            Upgrade("sk_boost_slot");

            Assert.Equal(1, Me.GetSkillInfo("sk_boost_slot").Level);
            Assert.Equal(0, U2G.GetSkillPoint());
            Assert.Equal("0", MainUI.DialogSkillTree.labelSkillPoint.text);
            Assert.Equal(slots + 1, Me.GetMaxEquipSlot(GameThing.Boost));
            lock (((global::GameServer.GameServer)game.Server).World.Lock)
                Assert.Equal(1, ServerMe(game).Skills["sk_boost_slot"]);
            Assert.True(game.Exceptions.Count == 0, string.Join(" || ", game.Exceptions));
        }
    }

    [Fact]
    public void LockedSkillIsRefusedAndWithoutPointsNothingIsSpent()
    {
        using (TestGame game = new TestGame())
        {
            Assert.True(game.StartToGameRunning(), string.Join(" | ", game.Exceptions));
            OpenSkillTree(UISkillTreeType.SkillTree_Powers);
            MainUI.DialogSkillTree.HandleSkillTreeItemClick("sk_spell_slot");
            Assert.True(MainUI.DialogSkillTree.lockedInfo.activeSelf);
            Assert.False(MainUI.DialogSkillTree.unlockInfo.activeSelf);
            Assert.Equal("Unlock the skill before it first", MainUI.DialogSkillTree.labelRequire.text);

            // Asked anyway, the client spends the point at once; the server refuses the missing front skill and its
            // skill update puts the client's skills and points back.
            U2G.UpgradeSkill("sk_spell_slot");
            Assert.Equal(0, U2G.GetSkillPoint());
            Assert.True(TestGame.RunUntil(() => PreCalcConfirms().Count == 0 && Me.GetSkillInfo("sk_spell_slot") == null && U2G.GetSkillPoint() == 1));

            // With no points left, UpgradeSkill neither spends nor sends.
            Upgrade("sk_boost_slot");
            U2G.UpgradeSkill("sk_boost_slot");
            Assert.Equal(1, Me.GetSkillInfo("sk_boost_slot").Level);
            Assert.Empty(PreCalcConfirms());
            Assert.True(game.Exceptions.Count == 0, string.Join(" || ", game.Exceptions));
        }
    }

    [Fact]
    public void ResetSkillTreeCostsGemsAndGivesThePointsBack()
    {
        using (TestGame game = new TestGame())
        {
            Assert.True(game.StartToGameRunning(), string.Join(" | ", game.Exceptions));
            OpenSkillTree(UISkillTreeType.SkillTree_Powers);
            Upgrade("sk_boost_slot");
            int gems = Me.Currency.Cash;
            int cost = U2G.GetResetSkillCost();
            Assert.Equal(1, cost); // sk_boost_slot's upgrade cost 1 x level 1 x CostOfSkillResetBySum 1

            MainUI.DialogSkillTree.btnReset.onClick.Invoke();
            Assert.Equal("Reset the skill tree? Cost: 1 gems", MainUI.MessageBoxYesNo.labelText.text);
            MainUI.MessageBoxYesNo.btnYes.onClick.Invoke();

            Assert.True(TestGame.RunUntil(() => Me.SkillInventory.Count == 0 && Me.Currency.Cash == gems - cost));
            Assert.Equal(1, U2G.GetSkillPoint());
            Assert.Equal(0, U2G.GetResetSkillCost());
            Assert.Equal("1", MainUI.DialogSkillTree.labelSkillPoint.text);
            Assert.True(game.Exceptions.Count == 0, string.Join(" || ", game.Exceptions));
        }
    }

    // A match on course_1 from the course select's play button, which the player loses by letting the shot clock run
    // out three times in a row after strokes swung with the HUD's button; returns when the report is on screen.
    static void LoseMatchOnTheShotClock(int strokes)
    {
        MainUI.CourseSelect.btnPlayCourse.onClick.Invoke();
        Assert.True(TestGame.RunUntil(() => { PlayerLoopRunner.RunFrame(0.1f); return GolfMatchTests.MyTurn(); }, TimeSpan.FromSeconds(30)), "no stroke allowed; screen " + MainUI.CurrentScreen);
        Assert.Equal("course_1", GameEngine.CourseMgr.CourseId);
        for (int stroke = 0; stroke < strokes; stroke++)
        {
            GolfMatchTests.Swing(0.3f);
            Assert.True(TestGame.RunUntil(() => { PlayerLoopRunner.RunFrame(0.1f); return GolfMatchTests.MyTurn(); }, TimeSpan.FromSeconds(60)), "no turn after the stroke");
        }
        Assert.True(TestGame.RunUntil(() =>
        {
            PlayerLoopRunner.RunFrame(0.5f);
            return MainUI.CurrentScreen == MainUI.Report.screenName;
        }, TimeSpan.FromSeconds(60)), "no report; screen " + MainUI.CurrentScreen);
    }

    // Two matches on course_1 from the main screen, both lost: the first's report left by Rematch, back on the course
    // select; the second, which brings the course to mastery level 2, shows its own strokes, opens the mastery reward by
    // itself and is left by Exit.
    [Fact]
    public void CourseMasteryRisesAfterAMatchAndItsRewardIsGiven()
    {
        using (TestGame game = new TestGame())
        {
            Assert.True(game.StartToGameRunning(), string.Join(" | ", game.Exceptions));
            World world = ((global::GameServer.GameServer)game.Server).World;
            // Two points short of mastery level 2 (5 points) on the server: a lost match gives one.
            lock (world.Lock) ServerMe(game).Masteries["course_1"] = new MemMastery { courseId = "course_1", level = 1, point = 3 };

            Assert.True(TestGame.OpenCourseSelect(), "no course select; screen " + MainUI.CurrentScreen);
            LoseMatchOnTheShotClock(1);
            string firstStrokes = MainUI.Report.owner.labelPar.text;
            Assert.Equal(U2G.GetReportInfo().owner.Par.ToString(), firstStrokes);
            Assert.True(TestGame.RunUntil(() =>
            {
                PlayerLoopRunner.RunFrame(0.1f);
                MainUI.Report.btnReMatch.onClick.Invoke();
                return MainUI.CurrentScreen == MainUI.CourseSelect.screenName && MainUI.CourseSelect.scrollList.gameObject.activeSelf;
            }), "no course select after Rematch; screen " + MainUI.CurrentScreen);
            Assert.Equal(4, Me.GetMastery("course_1").Point);

            LoseMatchOnTheShotClock(0);
            Assert.Equal(U2G.GetReportInfo().owner.Par.ToString(), MainUI.Report.owner.labelPar.text);
            Assert.NotEqual(firstStrokes, MainUI.Report.owner.labelPar.text);
            Assert.True(TestGame.RunUntil(() => MainUI.MasteryReward.IsDialogInDisplaying()), "no mastery reward dialog");
            Assert.Equal(5, Me.GetMastery("course_1").Point);
            Assert.Equal(2, Me.GetMastery("course_1").Level);
            UIMasteryRewardInfo reward = U2G.GetReportInfo().masteryRewards.Single();
            Assert.Equal(2, reward.masteryLevel);
            Assert.Equal("course_1_icon", U2G.GetReportInfo().courseIcon);
            Assert.Equal(100, reward.rewards.Single().count);
            Assert.Equal("COURSE/COURSE_1 mastery level 2", MainUI.MasteryReward.labelTitle.text);
            Assert.Single(MainUI.MasteryReward.rewardList.content.GetComponentsInChildren<UIRewardGeneric>(true));

            // The report's Exit back to the main screen; Play, one against one: the course select's card of course_1 shows
            // level 2 and its row's points as the need, and its mastery button opens the course's levels.
            Assert.True(TestGame.ExitReport(), "still on " + MainUI.CurrentScreen);
            Assert.True(TestGame.OpenCourseSelect(), "no course select; screen " + MainUI.CurrentScreen);
            UICourseScrollItem card = null;
            Assert.True(TestGame.RunUntil(() => (card = MainUI.CourseSelect.scrollList.GetComponentsInChildren<UICourseScrollItem>().FirstOrDefault(c => c.labelName.text == "COURSE/COURSE_1")) != null), "no course card");
            Assert.Equal("Level 2", card.labelMasteryLevel.text);
            Assert.Equal("5/15", card.labelMasteryPoint.text);
            card.btnMastery.onClick.Invoke();
            Assert.True(MainUI.Mastery.IsDialogInDisplaying());
            Assert.Equal(new[] { "1", "2" }, MainUI.Mastery.scrollList.GetComponentsInChildren<UIMasteryItem>().Select(i => i.labelLevel.text));
            Assert.True(game.Exceptions.Count == 0, string.Join(" || ", game.Exceptions));
        }
    }
}
