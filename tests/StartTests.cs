/*
 * Drives the whole program from its start and checks two outcomes: a normal start that reaches the
 * game-running state with the main screen shown, and a start built with pointAtServer false whose
 * logins keep failing. Each test runs inside a TestGame using block, so its Dispose follows the
 * asserts, and each ends by expecting game.Exceptions to be empty. The second test attaches
 * handlers to GameEngineStateMachine.onGameRunning and to the newly made client's onLogin, and
 * detaches both in finally so they don't outlive the test.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class StartTests
{
    [Fact]
    public void StartReachesGameRunningWithTheMainScreen()
    {
        using (TestGame game = new TestGame())
        {
            // The failure message joins game.Exceptions with " | ", so a start that never arrives
            // shows what was raised on the way.
            bool running = game.StartToGameRunning();

            Assert.True(running, "GameRunning was not reached. " + string.Join(" | ", game.Exceptions));
            Assert.True(GameEngine.Instance.IsReady);
            Assert.True(GameEngine.PlayerMgr.HasLocalPlayer);
            Assert.True(GameEngine.CourseMgr.HasCourses());
            Assert.Equal("GameMain", MainUI.CurrentScreen);
            Assert.True(MainUI.GameMain.gameObject.activeInHierarchy);
            // Ten more frames let errors from the main screen's first updates reach
            // game.Exceptions before the last check.
            PlayerLoopRunner.RunFrames(10);
            Assert.Empty(game.Exceptions);
        }
    }

    [Fact]
    public void WrongMainServerPortRetriesAndFailsInTheClient()
    {
        using (TestGame game = new TestGame(pointAtServer: false))
        {
            // The client from before the start is kept so that only a client created by this start
            // gets the handler; the loop compares against it with ReferenceEquals.
            OHttpNetworkClient previous = GameEngine.HttpNetworkClient;
            OHttpNetworkClient client = null;
            List<OHttpNetworkClient.Error> logins = new List<OHttpNetworkClient.Error>();
            Action<OHttpNetworkClient.Error, string, string> onLogin = (error, message, extra) => logins.Add(error);
            // Set only if the state machine reaches GameRunning; the test expects it to stay
            // false.
            bool running = false;
            Action onRunning = () => running = true;
            GameEngineStateMachine.onGameRunning += onRunning;
            try
            {
                HostScenes.Start(false);
                // Three failed logins: the first two retry after LoginTimeoutRetryInterval, the third shows the
                // client's failure dialog and waits LoginRetryInterval.
                TestGame.RunUntil(() =>
                {
                    // Subscribes at most once: client stays null until a new, non-null client
                    // appears, and then the handler goes on that one.
                    if (client == null && GameEngine.HttpNetworkClient != null && !ReferenceEquals(GameEngine.HttpNetworkClient, previous))
                    {
                        client = GameEngine.HttpNetworkClient;
                        client.onLogin += onLogin;
                    }
                    return logins.Count >= 3;
                }, TimeSpan.FromSeconds(30));
            }
            finally
            {
                GameEngineStateMachine.onGameRunning -= onRunning;
                if (client != null) client.onLogin -= onLogin;
            }

            // RunUntil's result isn't asserted, so a 30-second timeout is caught here by the count
            // instead.
            Assert.True(logins.Count >= 3, "logins: " + logins.Count);
            Assert.All(logins, error => Assert.Equal(OHttpNetworkClient.Error.Network, error));
            // The third failure puts up the client's failure dialog above the loading screen.
            Assert.False(string.IsNullOrEmpty(MainUI.MessageBoxFrontLoading.labelText.text));
            Assert.False(running);
            Assert.False(GameEngine.Instance.IsReady);
            Assert.False(GameEngine.PlayerMgr.HasLocalPlayer);
            Assert.Empty(game.Exceptions);
        }
    }
}
