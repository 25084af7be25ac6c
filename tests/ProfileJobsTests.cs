/*
 * Exercises player-facing jobs in a running game. Each test opens a TestGame, brings it to the
 * running state with StartToGameRunning, then acts through U2G calls, button onClick handlers and
 * the debug console, and uses TestGame.RunUntil to wait until the player data or the UI shows the
 * result. Me looks up the local Player on each read, so it follows the current game. GM commands
 * take one of two routes: ConsoleEnter, which the game follows with a game-data update, or GmThen,
 * which goes straight to the GM url and changes only the server side until something asks for the
 * data. Every test ends by asserting that no exception was raised.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using net.velmevel.proto;
using UnityEngine;
using Xunit;

// The player's own profile, settings and the game's services, each from the start (TestGame) through the
// project's own U2G, managers, dialogs and network code to the servers' stand-in and back.
public class ProfileJobsTests
{
    static Player Me
    {
        get { return GameEngine.PlayerMgr.LocalPlayer; }
    }

    [Fact]
    public void ProfileOfAnotherPlayerComesFromTheServer()
    {
        using (TestGame game = new TestGame())
        {
            Assert.True(game.StartToGameRunning());
            Assert.False(string.IsNullOrEmpty(Me.UserId));

            // bot_1 is not the local player, so its profile has to be fetched. The wait covers
            // both the player record and the name label on the other-player profile screen.
            U2G.ShowPlayerProfile("bot_1");

            Assert.True(TestGame.RunUntil(() => GameEngine.PlayerMgr.GetPlayer("bot_1") != null && MainUI.ProfileThem.labelName.text == "Bot Birdie"));
            Assert.True(MainUI.ProfileThem.gameObject.activeSelf);
            Assert.False(GameEngine.PlayerMgr.GetPlayer("bot_1").IsLocalPlayer);
            Assert.Empty(game.Exceptions);
        }
    }

    [Fact]
    public void EditNameAvatarAndMessageReachTheServerAndThePlayer()
    {
        using (TestGame game = new TestGame())
        {
            Assert.True(game.StartToGameRunning());

            // Gem balance before the rename, kept to check the charge afterwards.
            int gems = Me.Currency.Cash;
            // Main screen -> own profile -> edit profile -> name / avatar / message, as the buttons lead.
            U2G.ShowPlayerProfile();
            MainUI.ProfileMe.btnEditName.onClick.Invoke();
            MainUI.EditProfile.btnName.onClick.Invoke();
            // The input text is set directly and OK is pressed, as a player typing and confirming
            // would do.
            MainUI.EditName.inputName.text = "Ace Putter";
            MainUI.EditName.btnOk.onClick.Invoke();
            Assert.True(TestGame.RunUntil(() => Me.Info.UserName == "Ace Putter"));
            Assert.Equal("Ace Putter", MainUI.ProfileMe.labelName.text);
            // After a successful rename the name dialog is closed.
            Assert.False(MainUI.EditName.gameObject.activeSelf);
            // The change costs ChangeNameCurrency gems, which the game-data update after it brings.
            Assert.True(TestGame.RunUntil(() => Me.Currency.Cash == gems - GameConfigData.GetInt("ChangeNameCurrency")));

            MainUI.ProfileMe.btnEditName.onClick.Invoke();
            MainUI.EditProfile.btnIcon.onClick.Invoke();
            // The avatar list's row of avatar_2 (its AvatarInfo row), tapped.
            UIAvatarItem avatar = MainUI.EditAvatar.scrollViewContent.m_content.GetComponentsInChildren<UIAvatarItem>()
                .First(row => GameEngine.AvatarMgr.m_avatarInfo[row.Index].Name == "avatar_2");
            // The list has one row per AvatarInfo entry.
            Assert.Equal(GameEngine.AvatarMgr.m_avatarInfo.Count, MainUI.EditAvatar.scrollViewContent.m_content.GetComponentsInChildren<UIAvatarItem>().Length);
            // Selecting a row alone changes nothing; the change is sent only when OK is pressed.
            avatar.btnSelect.onClick.Invoke();
            MainUI.EditAvatar.btnOK.onClick.Invoke();
            Assert.True(TestGame.RunUntil(() => Me.Info.AvatarName == "avatar_2"));

            MainUI.ProfileMe.btnEditName.onClick.Invoke();
            MainUI.EditProfile.btnMessage.onClick.Invoke();
            MainUI.EditMessage.inputField.text = "fore!";
            MainUI.EditMessage.btnOk.onClick.Invoke();
            Assert.True(TestGame.RunUntil(() => Me.Info.UserMessage == "fore!"));
            Assert.Equal("fore!", MainUI.ProfileMe.lablePlayerMessage.text);
            Assert.False(MainUI.EditMessage.gameObject.activeSelf);
            Assert.Empty(game.Exceptions);
        }
    }

    // The debug console as its Enter button submits a line.
    internal static void ConsoleEnter(string line)
    {
        // The console is activated first, then the Enter button's EventTrigger gets an OnSubmit
        // with the current EventSystem, the same call a UI submit makes.
        GameDialogConsole console = MainUI.DebugMenu.m_debugConsole;
        console.gameObject.SetActive(true);
        console.inputField.text = line;
        console.btnEnter.GetComponent<UnityEngine.EventSystems.EventTrigger>().OnSubmit(new UnityEngine.EventSystems.BaseEventData(UnityEngine.EventSystems.EventSystem.current));
    }

    [Fact]
    public void GmCommandFromTheConsoleReachesThePlayerOnTheNextGameDataUpdate()
    {
        using (TestGame game = new TestGame())
        {
            Assert.True(game.StartToGameRunning());
            // A fresh test player starts at VIP level 1, and 150 points must take it to level 2.
            Assert.Equal(1, Me.Info.VipLevel);

            ConsoleEnter("addvip 150");

            // The console shows the GM url's answer, then GameDataUpdateNtyReq brings the VIP points; VipInfo gives the level.
            Assert.True(TestGame.RunUntil(() => Me.Info.VipPoints == 150));
            Assert.Contains("added 150 vip points", MainUI.DebugMenu.m_debugConsole.labelConsole.text);
            Assert.Equal(2, Me.Info.VipLevel);
            U2G.ShowPlayerProfile();
            // The profile's VIP label shows the new level as text.
            Assert.Equal("2", MainUI.ProfileMe.labelVip.text);
            Assert.Empty(game.Exceptions);
        }
    }

    [Fact]
    public void MainScreenAsksForTheSoftCurrency()
    {
        using (TestGame game = new TestGame())
        {
            Assert.True(game.StartToGameRunning());
            int coins = Me.Currency.BetCoin;
            bool gmDone = false;
            // GmThen adds 250 coins on the server only, so right after it the local balance must
            // still equal coins.
            GameEngine.HttpNetworkClient.StartCoroutine(GmThen(Me.UserId, "addcoin", "250", () => gmDone = true));
            Assert.True(TestGame.RunUntil(() => gmDone));
            Assert.Equal(coins, Me.Currency.BetCoin);

            // Switching in the main screen is what asks for the soft currency. Only after that
            // does the balance include the 250.
            MainUI.GameMain.SwitchIn(true);

            Assert.True(TestGame.RunUntil(() => Me.Currency.BetCoin == coins + 250));
            Assert.True(MainUI.ResourceTitle.gameObject.activeSelf);
            Assert.Empty(game.Exceptions);
        }
    }

    // A GM command straight to the GM url, without the console's game-data update after it.
    static System.Collections.IEnumerator GmThen(string userId, string cmd, string param, Action done)
    {
        // The parameter is built as "id=" plus the user id, a slash and param.
        yield return GameEngine.HttpNetworkClient.WaitForGm(cmd, "id=" + userId + "/" + param);
        done();
    }

    [Fact]
    public void EditNameRefusesAShortOrLongNameAFilteredWordAndTooFewGems()
    {
        using (TestGame game = new TestGame())
        {
            Assert.True(game.StartToGameRunning());
            string name = Me.Info.UserName;
            U2G.ShowPlayerProfile();
            MainUI.ProfileMe.btnEditName.onClick.Invoke();
            MainUI.EditProfile.btnName.onClick.Invoke();
            GameDialogEditName dialog = MainUI.EditName;

            dialog.inputName.text = "ab";
            // The too-short and too-long notices are asserted right after the click, with no
            // RunUntil, so the client refuses these lengths before anything is sent.
            dialog.btnOk.onClick.Invoke();
            Assert.Equal("CHANGE_NAME/NAME_CHANGE_STATUS_TOO_SHORT", dialog.labelNotice.text);
            dialog.inputName.text = new string('x', 17);
            dialog.btnOk.onClick.Invoke();
            Assert.Equal("CHANGE_NAME/NAME_CHANGE_STATUS_TOO_LONG", dialog.labelNotice.text);

            // The client flags the word when typing ends; the server refuses it.
            dialog.inputName.text = "Badword Bob";
            // onEndEdit is invoked by hand because setting text from code does not end an edit.
            dialog.inputName.onEndEdit.Invoke(dialog.inputName.text);
            Assert.Equal("PROFILE/MESSAGE_INAPPROPIATE", dialog.labelNotice.text);
            dialog.btnOk.onClick.Invoke();
            // OK still sends the flagged name, and the server's refusal arrives later, so the test
            // waits for it.
            Assert.True(TestGame.RunUntil(() => dialog.labelNotice.text == "CHANGE_NAME/NAME_CHANGE_STATUS_PROFANITY"));

            // Fewer gems than ChangeNameCurrency: the dialog offers the shop instead of OK.
            dialog.CloseDialog();
            // A negative addgem leaves exactly 5 gems, and the notice below confirms this is below
            // the rename cost.
            ConsoleEnter("addgem -" + (Me.Currency.Cash - 5));
            Assert.True(TestGame.RunUntil(() => Me.Currency.Cash == 5));
            MainUI.ProfileMe.btnEditName.onClick.Invoke();
            MainUI.EditProfile.btnName.onClick.Invoke();
            Assert.True(dialog.btnBuy.gameObject.activeSelf);
            Assert.False(dialog.btnOk.gameObject.activeSelf);
            Assert.Equal("CHANGE_NAME/NAME_CHANGE_STATUS_NO_MONEY", dialog.labelNotice.text);
            // None of the refused attempts changed the name.
            Assert.Equal(name, Me.Info.UserName);
            Assert.Empty(game.Exceptions);
        }
    }

    [Fact]
    public void OptionSettingsAreKeptInPlayerPrefsAndAppliedToTheSounds()
    {
        using (TestGame game = new TestGame())
        {
            Assert.True(game.StartToGameRunning());
            // The menu music and the ambience loop on SoundMgr's players; both at the same full volume once faded in.
            AudioSource[] sources = GameEngine.SoundMgr.GetComponentsInChildren<AudioSource>(true);
            // The loop flag is read again on every call, so the wait sees each player once it
            // starts.
            Func<AudioSource[]> loopsNow = () => Array.FindAll(sources, a => a.loop);
            // Waits for exactly two loops at the same non-zero volume, so both have finished
            // fading in.
            Assert.True(TestGame.RunUntil(() => loopsNow().Length == 2 && loopsNow()[0].volume == loopsNow()[1].volume && loopsNow()[0].volume > 0));
            // full is the shared volume both loops reach once they have faded in.
            float full = loopsNow()[0].volume;

            U2G.ShowPlayerProfile();
            MainUI.ProfileMe.btnSettings.onClick.Invoke();
            GameDialogOptionSettings options = MainUI.OptionSettings;
            options.sliderMusic.value = 0.25f;
            options.sliderSound.value = 0.5f;
            options.btnOK.onClick.Invoke();

            // Music (IsMusic players) follows the music volume, the looping ambience the sound volume.
            List<float> loops = new List<float>();
            // Volumes are rounded to 3 places. One loop must be at full × 0.25 (music) and the
            // other at full × 0.5 (sound); for example, a full of 0.8 gives 0.2 and 0.4.
            foreach (AudioSource a in GameEngine.SoundMgr.GetComponentsInChildren<AudioSource>(true))
                if (a.loop) loops.Add((float)Math.Round(a.volume, 3));
            Assert.Contains((float)Math.Round(full * 0.25f, 3), loops);
            Assert.Contains((float)Math.Round(full * 0.5f, 3), loops);
            // The default of 1 means a setting that was never saved fails these checks.
            Assert.Equal(0.25f, PlayerPrefs.GetFloat("CPP_MusicVolume_1", 1f));
            Assert.Equal(0.5f, PlayerPrefs.GetFloat("CPP_SoundVolume_1", 1f));
            // U2G reads the same values back for the settings screen.
            UIOptionSettingsInfo read = U2G.GetOptionSettings();
            Assert.Equal(0.25f, read.musicVolumeValue);
            Assert.Equal(0.5f, read.soundVolumeValue);
            Assert.Empty(game.Exceptions);
        }
    }

    [Fact]
    public void LevelUpDialogsShowTheRewardsOfLevelInfo()
    {
        using (TestGame game = new TestGame())
        {
            Assert.True(game.StartToGameRunning());

            // As the report opens them: LevelInfo level 2 gives 120 coins and 1 skill point; SocialLevelInfo 2 gives 50 coins.
            UIPlayerLevelUpInfo level = U2G.GetPlayerLevelUpInfo(2);
            MainUI.PlayerLevelUp.OpenDialog(level, "Report_Level_Up");
            // The rewards are listed in order: coins, then skill points.
            Assert.Equal(new[] { 120, 1 }, level.rewardList.ConvertAll(r => r.count));
            Assert.Equal(GameThing.CurrencySoft, level.rewardList[0].baseType);
            Assert.Equal(GameThing.SkillPoint, level.rewardList[1].baseType);
            Assert.Equal(level.levelStr, MainUI.PlayerLevelUp.title.text);

            UIPlayerLevelUpInfo social = U2G.GetPlayerSocialLevelUpInfo(2);
            Assert.Equal(new[] { 50 }, social.rewardList.ConvertAll(r => r.count));
            // There is no level-up info for level 100.
            Assert.Null(U2G.GetPlayerLevelUpInfo(100));
            Assert.Empty(game.Exceptions);
        }
    }

    [Fact]
    public void ConsoleClientCommandsSetTheTimeScaleAndTheSessionServerMode()
    {
        using (TestGame game = new TestGame())
        {
            Assert.True(game.StartToGameRunning());

            ConsoleEnter("timescale 0.5");
            // timescale takes effect at once, without running any frames.
            Assert.Equal(0.5f, Time.timeScale);
            ConsoleEnter("sessionserver on");
            Assert.True(MainUI.DebugMenu.m_debugConsole.SessionCmd);
            // In session-server mode a command goes to the session server, which is not connected in the menu.
            ConsoleEnter("addcoin 5");
            Assert.Contains("Session server is not connected", MainUI.DebugMenu.m_debugConsole.labelConsole.text);
            ConsoleEnter("sessionserver off");
            Assert.False(MainUI.DebugMenu.m_debugConsole.SessionCmd);
            // Time.timeScale is global, so it is restored before the test ends.
            Time.timeScale = 1f;
            Assert.Empty(game.Exceptions);
        }
    }

    [Fact]
    public void NewsCellOpensItsPopupAndTracesTheViewToAppsFlyer()
    {
        using (TestGame game = new TestGame())
        {
            Assert.True(game.StartToGameRunning());
            List<string> log = new List<string>();
            Application.LogCallback onLog = (condition, stack, type) => log.Add(condition);
            // The log hook is attached only around the click, because the tracking line is written
            // while the click is handled.
            Application.logMessageReceived += onLog;
            try
            {
                // News row 2 (dialogType Image) on the main screen's second news cell.
                Assert.Equal("NEWS/COURSE_2_TITLE", MainUI.GameMain.newsCell[1].newsLabel.text);
                MainUI.GameMain.newsCell[1].newsBtn.onClick.Invoke();
            }
            finally
            {
                Application.logMessageReceived -= onLog;
            }

            Assert.True(MainUI.NewsWithImagePopup.gameObject.activeSelf);
            Assert.Equal("NEWS/COURSE_2_TITLE", MainUI.NewsWithImagePopup.labelTitle.text);
            Assert.Equal("NEWS/COURSE_2_DESC2", MainUI.NewsWithImagePopup.labelDesc2.text);
            // The tracking line must name the content-view event, the news id and the local user.
            Assert.Contains(log, line => line.StartsWith("AppsFlyer (stand-in) event af_content_view") && line.Contains("af_id=1") && line.Contains("user=" + Me.UserId));
            Assert.Empty(game.Exceptions);
        }
    }

    [Fact]
    public void PauseSchedulesLocalNotificationsAndResumeCancelsThem()
    {
        using (TestGame game = new TestGame())
        {
            Assert.True(game.StartToGameRunning());

            // Pausing the player loop stands for the app going to the background.
            PlayerLoopRunner.Pause(true);
            // The next free mini game (MiniGameMgr.NextChangeTime, from the server) is announced.
            Assert.Contains(NPBinding.NotificationService.Scheduled, n => n.AlertBody == "NOTIFICATION/MINIGAME_FREE_OPEN" && n.FireDate > DateTime.Now);
            PlayerLoopRunner.Pause(false);
            // Resuming clears every scheduled notification.
            Assert.Empty(NPBinding.NotificationService.Scheduled);
            Assert.Empty(game.Exceptions);
        }
    }

    [Fact]
    public void LoadedPlayerIsTaggedForPush()
    {
        using (TestGame game = new TestGame())
        {
            Assert.True(game.StartToGameRunning());

            // Once the player is loaded, its user id is set as the push tag user_id.
            Assert.Equal(Me.UserId, OneSignal.Tags["user_id"]);
            Assert.Empty(game.Exceptions);
        }
    }

    [Fact]
    public void RewardedAdWithNoAdSaysSo()
    {
        using (TestGame game = new TestGame())
        {
            Assert.True(game.StartToGameRunning());

            U2G.ShowAdvertisement();

            // With no ad available, the message panel holds a Text with the not-available key.
            // Inactive children are included in the search.
            Assert.Contains(MainUI.PanelMessage.GetComponentsInChildren<UnityEngine.UI.Text>(true), t => t.text == "AD/REWARD_VIDEO_NOT_AVAILABLE");
            Assert.Empty(game.Exceptions);
        }
    }
}
