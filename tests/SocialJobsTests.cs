using System;
using System.Linq;
using GameServer;
using net.velmevel.proto;
using UnityEngine;
using Xunit;

// Social jobs: friends, follows, leaderboard, mini-games, on-call, TV channel and its chat, betting, cheers,
// each from the main screen through the project's managers and network code to the servers' stand-in and back.
public class SocialJobsTests
{
    /// <summary>
    /// The global:: prefix resolves the class from the root namespace, because the imported
    /// namespace GameServer has the same name as the class.
    /// </summary>
    private static World WorldOf(TestGame game)
    {
        return ((global::GameServer.GameServer)game.Server).World;
    }

    /// <summary>
    /// Looks up the local player's server-side record by the client's UserId, so it only works once
    /// the client has logged in.
    /// </summary>
    private static PlayerData Me(TestGame game)
    {
        return WorldOf(game).Player(GameEngine.PlayerMgr.LocalPlayer.UserId);
    }

    private static void Start(TestGame game)
    {
        Assert.True(game.StartToGameRunning(), "GameRunning was not reached. " + string.Join(" | ", game.Exceptions));
        // The main screen takes no button while its views slide in.
        Wait(game, () => !MainUI.GameMain.IsInOtherUIAction);
    }

    // Runs frames until done holds; on failure the message carries the exceptions and errors logged meanwhile.
    private static void Wait(TestGame game, Func<bool> done)
    {
        // Collects only Error-level log messages, and only while this wait runs.
        System.Collections.Generic.List<string> errors = new System.Collections.Generic.List<string>();
        Application.LogCallback onLog = (text, stack, type) => { if (type == LogType.Error) errors.Add(text); };
        Application.logMessageReceived += onLog;
        // The handler is removed in finally, so a failed assertion does not leave it attached to
        // the global log event for later tests.
        try { Assert.True(TestGame.RunUntil(done), string.Join(" | ", game.Exceptions.Concat(errors))); }
        finally { Application.logMessageReceived -= onLog; }
    }

    private static T SubView<T>() where T : UIFriendSubBase
    {
        // First throws if the dialog has no sub-view of type T.
        return (T)MainUI.Friends.friendSubView.First(v => v is T);
    }

    // The row of a list the dialog built that shows the data at index.
    private static T Row<T>(UIScrollViewContent list, int index) where T : UIScrollViewItemBase
    {
        // Matches rows on their Index rather than their position among the children; First throws
        // if no row with that index exists.
        return list.m_content.GetComponentsInChildren<T>().First(row => row.Index == index);
    }

    // The dialog's tab toggles: one sub-view shown at a time.
    private static void ShowTab<T>() where T : UIFriendSubBase
    {
        // Hides every sub-view before showing one, then runs three frames so the shown view has
        // frames to run in before the test reads it.
        foreach (UIFriendSubBase view in MainUI.Friends.friendSubView) view.gameObject.SetActive(false);
        SubView<T>().gameObject.SetActive(true);
        PlayerLoopRunner.RunFrames(3);
    }

    [Fact]
    public void FriendsSearchApplyListAndRemove()
    {
        using (TestGame game = new TestGame())
        {
            Start(game);
            string bot = WorldOf(game).Bot.UserId;

            MainUI.GameMain.btnFriends.onClick.Invoke();
            ShowTab<UIFriendSubSearch>();
            // The search text is expected to find the bot, whose id must be the first result.
            SubView<UIFriendSubSearch>().inputField.text = "birdie";
            SubView<UIFriendSubSearch>().btnSearch.onClick.Invoke();
            Wait(game, () => GameEngine.FriendMgr.GetSearchResultList().Count > 0);
            Assert.Equal(bot, GameEngine.FriendMgr.GetSearchResulByIndex(0).UserId);

            // Sending the request from the first row is expected to end in a friendship without
            // any step by the bot, on both the client and the server.
            Row<UIFriendsSearchItem>(SubView<UIFriendSubSearch>().scrollViewContent, 0).btnSendRequest.onClick.Invoke();
            Wait(game, () => GameEngine.FriendMgr.HasFriend(bot));
            Assert.Contains(bot, Me(game).Friends);

            ShowTab<UIFriendSubFriendList>();
            // The notice label must also be hidden, showing the list has rows rather than its
            // empty-list notice.
            Wait(game, () => GameEngine.FriendMgr.GetFriendCount() == 1 && !SubView<UIFriendSubFriendList>().lblNotice.gameObject.activeSelf);
            UIFriendsListItem friend = Row<UIFriendsListItem>(SubView<UIFriendSubFriendList>().scrollViewContent, 0);
            Assert.Equal(WorldOf(game).Bot.Name, friend.lblName.text);

            // Talk opens the private chat, whose list shows the friend.
            friend.btnTalk.onClick.Invoke();
            Assert.True(MainUI.GameMain.privateChat.friendList.gameObject.activeSelf);
            Assert.Equal(1, MainUI.GameMain.privateChat.friendList.ChildCount);

            // After Yes, the client drops the friend at once, which is asserted without waiting;
            // the server's record is then awaited.
            friend.btn_remove.onClick.Invoke();
            MainUI.MessageBoxYesNo.btnYes.onClick.Invoke();
            Assert.False(GameEngine.FriendMgr.HasFriend(bot));
            Wait(game, () => !Me(game).Friends.Contains(bot));
            // Extra frames let late replies be handled before exceptions are checked.
            PlayerLoopRunner.RunFrames(5);
            Assert.Empty(game.Exceptions);
        }
    }

    [Fact]
    public void FriendApplicationsAcceptAndRefuse()
    {
        using (TestGame game = new TestGame())
        {
            Start(game);
            // Two players are created and both apply to the local player on the server, under the
            // world's lock.
            lock (WorldOf(game).Lock)
            {
                WorldOf(game).NewPlayer("ann", "Ann");
                WorldOf(game).NewPlayer("bob", "Bob");
                Me(game).FriendApplications.Add("ann");
                Me(game).FriendApplications.Add("bob");
            }

            MainUI.GameMain.btnFriends.onClick.Invoke();
            ShowTab<UIFriendSubRequests>();
            Wait(game, () => GameEngine.FriendMgr.GetApplyFriendCount() == 2);
            UIFriendsRequestItem[] rows = SubView<UIFriendSubRequests>().scrollViewContent.m_content.GetComponentsInChildren<UIFriendsRequestItem>();
            // Row order is not checked, so the names are sorted before comparing.
            Assert.Equal(new[] { "Ann", "Bob" }, rows.Select(row => row.lblName.text).OrderBy(name => name));

            // Ann is accepted and Bob declined; afterwards no applications remain on either side,
            // and only Ann is a friend.
            rows.First(row => row.lblName.text == "Ann").btnAccept.onClick.Invoke();
            rows.First(row => row.lblName.text == "Bob").btnDecline.onClick.Invoke();
            Wait(game, () => GameEngine.FriendMgr.HasFriend("ann"));
            Assert.False(GameEngine.FriendMgr.HasFriend("bob"));
            Assert.Equal(0, GameEngine.FriendMgr.GetApplyFriendCount());
            Assert.Contains("ann", Me(game).Friends);
            Assert.DoesNotContain("bob", Me(game).Friends);
            Assert.Empty(Me(game).FriendApplications);
            PlayerLoopRunner.RunFrames(5);
            Assert.Empty(game.Exceptions);
        }
    }

    [Fact]
    public void ApplyingToOneselfOrTwiceTakesTheClientsAnswer()
    {
        using (TestGame game = new TestGame())
        {
            Start(game);
            string bot = WorldOf(game).Bot.UserId;

            // Applying to oneself is answered by the client with a message box, without a wait,
            // and OnButton dismisses it.
            GameEngine.FriendMgr.SendApplyFriendReq(GameEngine.PlayerMgr.LocalPlayer.UserId);
            Assert.Equal(UIUtility.GetLocal("FRIEND/ADD_FRIEND_CANT_BE_SELF", false), MainUI.MessageBox.labelText.text);
            MainUI.MessageBox.OnButton();

            GameEngine.FriendMgr.SendApplyFriendReq(bot);
            Wait(game, () => GameEngine.FriendMgr.HasFriend(bot));
            // A second application to an existing friend is refused with the already-friends
            // message; Single checks that the server list gained no duplicate.
            GameEngine.FriendMgr.SendApplyFriendReq(bot);
            Assert.Equal(UIUtility.GetLocal("FRIEND/ALREADY_BE_FRIEND", false), MainUI.MessageBox.labelText.text);
            PlayerLoopRunner.RunFrames(5);
            Assert.Single(Me(game).Friends);
            Assert.Empty(game.Exceptions);
        }
    }

    [Fact]
    public void FollowFromProfileListAndUnfollow()
    {
        using (TestGame game = new TestGame())
        {
            Start(game);
            string bot = WorldOf(game).Bot.UserId;

            U2G.ShowPlayerProfile(bot);
            // The profile dialog counts as ready only once the bot's player data has also arrived.
            Wait(game, () => MainUI.ProfileThem.gameObject.activeSelf && GameEngine.PlayerMgr.GetPlayer(bot) != null);
            MainUI.ProfileThem.btn_follow.onClick.Invoke();
            Wait(game, () => GameEngine.FollowMgr.GetFollowing(bot) != null);
            Assert.Contains(bot, Me(game).Following);
            Assert.Equal(1, GameEngine.PlayerMgr.LocalPlayer.FollowingQuantity);

            // Emptying the client's following list means the wait below passes only when the
            // Following button's request has refilled it from the server.
            GameEngine.FollowMgr.ClearFollowingList();
            MainUI.ProfileMe.OpenDialog(U2G.GetPlayerInfo(null));
            MainUI.ProfileMe.btnFollowing.onClick.Invoke();
            Wait(game, () => GameEngine.FollowMgr.GetFollowingList().Count == 1);

            // Unfollowing from the list's first row, confirmed with Yes, must clear both the
            // client's count and the server's record.
            Row<UIFollowingItem>(MainUI.Followings.scrollViewContent, 0).btnUnFollow.onClick.Invoke();
            MainUI.MessageBoxYesNo.btnYes.onClick.Invoke();
            Wait(game, () => GameEngine.PlayerMgr.LocalPlayer.FollowingQuantity == 0);
            Assert.Null(GameEngine.FollowMgr.GetFollowing(bot));
            Assert.Empty(Me(game).Following);
            PlayerLoopRunner.RunFrames(5);
            Assert.Empty(game.Exceptions);
        }
    }

    [Fact]
    public void FollowersListFromProfile()
    {
        using (TestGame game = new TestGame())
        {
            Start(game);
            // The bot follows the local player on the server only; the client learns of it when
            // the Followers button fetches the list.
            lock (WorldOf(game).Lock) WorldOf(game).Bot.Following.Add(Me(game).UserId);

            MainUI.ProfileMe.OpenDialog(U2G.GetPlayerInfo(null));
            MainUI.ProfileMe.btnFollowers.onClick.Invoke();
            Wait(game, () => GameEngine.FollowMgr.GetFollowerList().Count == 1);
            Assert.Equal(WorldOf(game).Bot.UserId, GameEngine.FollowMgr.GetFollower(0).UserId);
            Assert.Equal(1, GameEngine.PlayerMgr.LocalPlayer.FollowMeQuantity);
            PlayerLoopRunner.RunFrames(5);
            Assert.Empty(game.Exceptions);
        }
    }

    [Fact]
    public void FollowSuggestionPopupFollowsAndRewards()
    {
        using (TestGame game = new TestGame())
        {
            Start(game);
            string bot = WorldOf(game).Bot.UserId;
            // The suggestion popup is expected to open by itself after start, with the bot first
            // and its toggle already on.
            Wait(game, () => MainUI.FollowSuggest.gameObject.activeSelf);
            Assert.Equal(bot, GameEngine.FollowMgr.GetSuggest(0).UserId);
            Assert.True(Row<UIFollowSuggestItem>(MainUI.FollowSuggest.scrollViewContent, 0).toggle.isOn);
            int coins = GameEngine.PlayerMgr.LocalPlayer.Currency.BetCoin;

            MainUI.FollowSuggest.btnDone.onClick.Invoke();
            Wait(game, () => GameEngine.FollowMgr.GetFollowing(bot) != null);
            Assert.Equal(0, GameEngine.FollowMgr.GetSuggestCount());
            Assert.Contains(bot, Me(game).Following);
            // The expected reward is read from the FollowRecommendReward config value, with 1 if
            // it is absent.
            Assert.Equal(coins + GameConfigData.GetInt("FollowRecommendReward", 1), GameEngine.PlayerMgr.LocalPlayer.Currency.BetCoin);
            PlayerLoopRunner.RunFrames(5);
            Assert.Empty(game.Exceptions);
        }
    }

    [Fact]
    public void MiniGameListShowsFreePlaysThenAPaidPlay()
    {
        using (TestGame game = new TestGame())
        {
            Start(game);
            GameScreenMiniGameSelect screen = MainUI.MiniGameSelect;
            MainUI.GameMain.playView.btnMiniGames.onClick.Invoke();
            Wait(game, () => MainUI.CurrentScreen == screen.screenName && screen.btnFreePlay.gameObject.activeSelf);
            // Three free plays are expected before any have been used.
            Assert.Equal(3, GameEngine.MiniGameMgr.FindMiniGamePlay(CourseType.MiddleECityZen).FreePlayTimes);

            // The day's free plays used up: the next list offers a paid play at the sheet's first extra cost.
            lock (WorldOf(game).Lock) Me(game).MiniGamePlays[CourseType.MiddleECityZen] = 3;
            // Asks for the list again so the client sees the count just changed on the server.
            GameEngine.MiniGameMgr.SendMiniGameListReq();
            Wait(game, () => screen.btnPaidPlay.gameObject.activeSelf);
            Assert.Equal(0, GameEngine.MiniGameMgr.FindMiniGamePlay(CourseType.MiddleECityZen).FreePlayTimes);
            // A paid play is expected to cost 10, formatted the same way the label shows it.
            Assert.Equal(UIUtility.StatsFormat(10), screen.labelPaidPlayCost.text);

            // Paying deducts 10 gems on the server and raises the day's play count from 3 to 4.
            int gems = Me(game).Gems;
            screen.btnPaidPlay.onClick.Invoke();
            Wait(game, () => Me(game).Gems == gems - 10);
            Assert.Equal(4, Me(game).MiniGamePlays[CourseType.MiddleECityZen]);
            Assert.Empty(game.Exceptions);
        }
    }

    [Fact]
    public void OnCallListShowsTheWaitingPlayers()
    {
        using (TestGame game = new TestGame())
        {
            Start(game);
            MainUI.GameMain.playView.btnOnCall.onClick.Invoke();
            // The waiting list is expected to hold the bot, waiting on a course the client knows.
            Wait(game, () => GameEngine.OnCallMgr.GetWaitingList().Count > 0);
            MemOnCallServicePlayerInfo waiting = GameEngine.OnCallMgr.GetWaitingPlayer(0);
            Assert.Equal(WorldOf(game).Bot.UserId, waiting.playerId);
            Assert.NotNull(GameEngine.CourseMgr.GetCourseInfo(waiting.courseId));

            // Answering the call from the bot's row plays its course.
            UIOnCallItem row = Row<UIOnCallItem>(MainUI.OnCallList.scrollViewContent, 0);
            Assert.Equal(WorldOf(game).Bot.Name, row.lblName.text);
            Assert.True(row.btnAnswer.interactable);
            row.btnAnswer.onClick.Invoke();
            // The match counts as started once the course matches the call's course and two
            // golfers are present.
            Wait(game, () => GameEngine.CourseMgr.CourseId == waiting.courseId && GameEngine.GolferMgr.Golfers.Count == 2);
            PlayerLoopRunner.RunFrames(5);
            Assert.Empty(game.Exceptions);
        }
    }

    [Fact]
    public void TvChannelConnectsAndShowsTheChannelsInit()
    {
        using (TestGame game = new TestGame())
        {
            Start(game);
            Assert.True(TestGame.EnterChannel("tv_1"));
            // A live channel showing text must bring up the ScreenText screen.
            Wait(game, () => GameEngine.TvMgr.IsLive && GameEngine.TvMgr.ContentType == Shared.NetPacketTVChannelInit.ContentType.TextScreen);
            Assert.Equal("ScreenText", MainUI.CurrentScreen);

            // A message typed in the chat panel and sent with its button shows in the panel.
            UIChatPanel chat = MainUI.ChatPanel;
            Assert.True(chat.gameObject.activeInHierarchy);
            chat.inputField.text = "hello tv";
            // Sending clears the input, and the new message row shows the player's name and ends
            // with the typed text; any prefix before it is not checked.
            TestGame.Tap(chat.btnSend);
            Assert.Equal("", chat.inputField.text);
            UIChatMessageItem message = chat.chatContent.root.GetComponentInChildren<UIChatMessageItem>();
            Assert.Equal(GameEngine.PlayerMgr.LocalPlayer.Info.UserName, message.labelPlayerName.text);
            Assert.EndsWith(" hello tv", message.content.text);

            // Stopping the channel returns to the main screen.
            GameEngine.TvMgr.StopTv();
            Wait(game, () => MainUI.CurrentScreen == "GameMain" && !GameEngine.TvMgr.IsLive);
            PlayerLoopRunner.RunFrames(5);
            Assert.Empty(game.Exceptions);
        }
    }

    [Fact]
    public void AutoBetOnAFollowedPlayerFromTheProfile()
    {
        using (TestGame game = new TestGame())
        {
            Start(game);
            string bot = WorldOf(game).Bot.UserId;
            // The follow is set up on the server, then the following list is fetched so the client
            // knows the bot before the profile opens.
            lock (WorldOf(game).Lock) Me(game).Following.Add(bot);
            GameEngine.FollowMgr.SendFollowListReq();
            Wait(game, () => GameEngine.FollowMgr.GetFollowing(bot) != null);

            U2G.ShowPlayerProfile(bot);
            Wait(game, () => MainUI.ProfileThem.gameObject.activeSelf && GameEngine.PlayerMgr.GetPlayer(bot) != null);
            MainUI.ProfileThem.btn_autobet.onClick.Invoke();
            Wait(game, () => MainUI.AutoBetting.gameObject.activeSelf);
            MainUI.AutoBetting.inputAmount.text = "50";
            MainUI.AutoBetting.btnYes.onClick.Invoke();
            // The dialog must close and the followed entry must show the amount of 50, which the
            // server also records against the bot's id.
            Wait(game, () => GameEngine.FollowMgr.GetFollowing(bot).AutobetAmount == 50 && !MainUI.AutoBetting.gameObject.activeSelf);
            Assert.Equal(50, Me(game).AutoBets[bot]);
            PlayerLoopRunner.RunFrames(5);
            Assert.Empty(game.Exceptions);
        }
    }

    [Fact]
    public void BettingOnAWatchedMatchSyncsJoinsCancelsAndCollects()
    {
        using (TestGame game = new TestGame())
        {
            Start(game);
            System.Collections.Generic.List<string> warnings = new System.Collections.Generic.List<string>();
            // Collects warnings that contain "pre calc"; they are asserted empty only after the
            // handler has been removed.
            Application.LogCallback onLog = (text, stack, type) => { if (type == LogType.Warning && text.Contains("pre calc")) warnings.Add(text); };
            Application.logMessageReceived += onLog;
            try
            {
                Assert.True(TestGame.EnterChannel(""));
                // The lobby is ready once it is shown and the bet data's session matches a
                // non-empty session token.
                Wait(game, () => MainUI.BettingLobby.gameObject.activeSelf && GameEngine.BetMgr.CurrentBetData.SessionId == GameEngine.GolfMgr.SessionToken && GameEngine.GolfMgr.SessionToken != "");
                string token = GameEngine.GolfMgr.SessionToken;
                int coins = Me(game).Coins;

                // A bet of 100 on BLUE selects the first golfer, takes 100 coins on the client and
                // records 100 on the server under the session token.
                U2G.NotifyBetEnterCount(100, UIBetType.BLUE);
                Assert.Equal(GameEngine.GolfMgr.Golfer1Id, GameEngine.BetMgr.CurrentBetData.SelectId);
                Wait(game, () => GameEngine.PlayerMgr.LocalPlayer.Currency.BetCoin == coins - 100);
                Assert.Equal(100, WorldOf(game).Bets[token][Me(game).UserId].Value);

                // A bet of 0 with no side cancels the bet: the amount returns to zero, the coins
                // come back, and the server drops the entry.
                U2G.NotifyBetEnterCount(0, UIBetType.NONE);
                Assert.Equal(0, GameEngine.BetMgr.CurrentBetData.Amount);
                Wait(game, () => GameEngine.PlayerMgr.LocalPlayer.Currency.BetCoin == coins);
                Assert.False(WorldOf(game).Bets[token].ContainsKey(Me(game).UserId));

                // A bet on the winner pays twice the stake when the match is over (the match's end as the server records it).
                U2G.NotifyBetEnterCount(100, UIBetType.BLUE);
                Wait(game, () => WorldOf(game).Bets[token].ContainsKey(Me(game).UserId));
                // Ends the match directly on the server record with the first golfer as winner, so
                // the reward request below finds it settled.
                lock (WorldOf(game).Lock) { Match match = WorldOf(game).MatchByToken(token); match.Finished = true; match.WinnerId = GameEngine.GolfMgr.Golfer1Id; }
                GameEngine.BetMgr.SendReceiveRewardReq(token);
                // The stake of 100 was taken and twice that paid back, so the balance ends at the
                // starting coins plus 100.
                Wait(game, () => MainUI.RewardReceive.gameObject.activeSelf && GameEngine.PlayerMgr.LocalPlayer.Currency.BetCoin == coins + 100);
                PlayerLoopRunner.RunFrames(5);
            }
            finally { Application.logMessageReceived -= onLog; }
            Assert.Empty(warnings);
            Assert.Empty(game.Exceptions);
        }
    }

    // A watcher's cheer for the blue golfer, from the spectator HUD's cheer button: with no golfer chosen yet it opens the
    // cheer options, where the blue golfer and the first cheer (Basic) are picked; then it cheers, which costs the cheer's
    // coins and earns its social points. A watcher sends no reaction (the spectator HUD's reaction window has CanChat
    // false); GolfMatchTests sends one from the HUD's.
    [Fact]
    public void CheerInAWatchedMatchGoesOverTheSessionLink()
    {
        using (TestGame game = new TestGame())
        {
            Start(game);
            Assert.True(TestGame.EnterChannel(""));
            // Each poll advances one 0.1-second frame until the spectator HUD is current.
            Wait(game, () => { PlayerLoopRunner.RunFrame(0.1f); return MainUI.CurrentScreen == MainUI.SpectatorHUD.screenName; });
            int coins = Me(game).Coins;

            UICheerFxMgr cheer = MainUI.SpectatorHUD.GetComponentInChildren<UICheerFxMgr>();
            cheer.btnCheer.onClick.Invoke();
            Assert.True(MainUI.CheerOptions.gameObject.activeSelf);
            MainUI.CheerOptions.GolferBlue.onClick.Invoke();
            MainUI.CheerOptions.cheerList.GetComponentsInChildren<UICheerSelectItem>()[0].cheerButton.onClick.Invoke();
            Assert.False(MainUI.CheerOptions.gameObject.activeSelf);
            cheer.btnCheer.onClick.Invoke();
            // A count of 10 for the first golfer goes with the 10 coins the server then shows as
            // spent and the one social point earned.
            Wait(game, () => GameEngine.CheerMgr.player1CheerCount == 10);
            Assert.Equal(coins - 10, Me(game).Coins);
            Assert.Equal(1, Me(game).SocialPoint);
            PlayerLoopRunner.RunFrames(5);
            Assert.Empty(game.Exceptions);
        }
    }

    [Fact]
    public void LeaderboardOpensWithTheServersRanking()
    {
        using (TestGame game = new TestGame())
        {
            Start(game);

            // Errors are collected only while the leaderboard opens, and the handler is removed
            // before the assertions.
            System.Collections.Generic.List<string> errors = new System.Collections.Generic.List<string>();
            Application.LogCallback onLog = (text, stack, type) => { if (type == LogType.Error) errors.Add(text); };
            Application.logMessageReceived += onLog;
            try
            {
                MainUI.GameMain.btnLeaderboard.onClick.Invoke();
                Wait(game, () => MainUI.Leaderboard.gameObject.activeSelf);
                PlayerLoopRunner.RunFrames(5);
            }
            finally { Application.logMessageReceived -= onLog; }
            // One row is expected per player in the server's world, with the bot's row showing a
            // non-empty rank.
            Assert.Equal(WorldOf(game).Players.Count, MainUI.Leaderboard.scrollList.ChildCount);
            UILeaderboardItem[] rows = MainUI.Leaderboard.scrollList.GetComponentsInChildren<UILeaderboardItem>();
            Assert.Equal(WorldOf(game).Players.Count, rows.Length);
            Assert.Contains(rows, row => row.playerName.text == WorldOf(game).Bot.Name && row.labelRank.text != "");
            Assert.Empty(errors);
            Assert.Empty(game.Exceptions);
        }
    }
}
