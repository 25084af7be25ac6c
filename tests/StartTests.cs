using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using UnityEngine;
using Xunit;

// The program's start as host/ runs it (HostScenes, linked from host/), in-process against the servers' stand-in on
// 127.0.0.1. The config's MainServer is pointed at the stand-in through the project's own override: PlayerPrefs
// EditorPrefs_UseConfigOverride/EditorPrefs_ConfigOverride (CustomServerPrefs) name a Resources text that
// GameEngine.LoadServerSetting merges after ConfigDefault.
[CollectionDefinition("Start", DisableParallelization = true)]
public class StartCollection
{
}

[Collection("Start")]
public class StartTests : IDisposable
{
    private const string OverrideName = "StartTestsServer";
    private readonly List<string> m_exceptions = new List<string>();
    private readonly string m_prefsDir;

    public StartTests()
    {
        PlayerLoopRunner.Reset();
        MainUI.Reset();
        m_prefsDir = Path.Combine(Path.GetTempPath(), "start-tests-" + Guid.NewGuid().ToString("N"));
        PlayerLoopRunner.PersistentDataPath = m_prefsDir;
        Application.logMessageReceived += OnLog;
    }

    public void Dispose()
    {
        Application.logMessageReceived -= OnLog;
        PlayerLoopRunner.Reset();
        MainUI.Reset();
        File.Delete(OverridePath);
        try { Directory.Delete(m_prefsDir, true); } catch (IOException) { }
    }

    [Fact]
    public void StartReachesGameRunningWithTheMainScreen()
    {
        int mainPort = FreePort();
        using (StartServer(mainPort, FreePort()))
        {
            PointMainServerAt(mainPort);
            bool running = false;
            Action onRunning = () => running = true;
            GameEngineStateMachine.onGameRunning += onRunning;
            try
            {
                HostScenes.Start(false);
                RunUntil(() => running, TimeSpan.FromSeconds(30));
            }
            finally
            {
                GameEngineStateMachine.onGameRunning -= onRunning;
            }

            Assert.True(running, "GameRunning was not reached. " + string.Join(" | ", m_exceptions));
            Assert.True(GameEngine.Instance.IsReady);
            Assert.True(GameEngine.PlayerMgr.HasLocalPlayer);
            Assert.True(GameEngine.CourseMgr.HasCourses());
            Assert.Equal("GameMain", MainUI.CurrentScreen);
            Assert.True(MainUI.GameMain.gameObject.activeInHierarchy);
            PlayerLoopRunner.RunFrames(10);
            Assert.Empty(m_exceptions);
        }
    }

    [Fact]
    public void WrongMainServerPortRetriesAndFailsInTheClient()
    {
        int mainPort = FreePort();
        using (StartServer(mainPort, FreePort()))
        {
            PointMainServerAt(FreePort());
            OHttpNetworkClient previous = GameEngine.HttpNetworkClient;
            OHttpNetworkClient client = null;
            List<OHttpNetworkClient.Error> logins = new List<OHttpNetworkClient.Error>();
            Action<OHttpNetworkClient.Error, string, string> onLogin = (error, message, extra) => logins.Add(error);
            bool running = false;
            Action onRunning = () => running = true;
            GameEngineStateMachine.onGameRunning += onRunning;
            try
            {
                HostScenes.Start(false);
                // Three failed logins: the first two retry after LoginTimeoutRetryInterval, the third shows the
                // client's failure dialog and waits LoginRetryInterval.
                RunUntil(() =>
                {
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

            Assert.True(logins.Count >= 3, "logins: " + logins.Count);
            Assert.All(logins, error => Assert.Equal(OHttpNetworkClient.Error.Network, error));
            // The third failure puts up the client's failure dialog above the loading screen.
            Assert.False(string.IsNullOrEmpty(MainUI.MessageBoxFrontLoading.labelText.text));
            Assert.False(running);
            Assert.False(GameEngine.Instance.IsReady);
            Assert.False(GameEngine.PlayerMgr.HasLocalPlayer);
            Assert.Empty(m_exceptions);
        }
    }

    // The servers' stand-in (stubs/GameServer), started in-process on the given ports.
    private static IDisposable StartServer(int mainPort, int sessionPort)
    {
        return global::GameServer.GameServer.Start(mainPort, sessionPort);
    }

    private static string OverridePath
    {
        get { return Path.Combine(AppContext.BaseDirectory, "Resources", OverrideName + ".txt"); }
    }

    private static void PointMainServerAt(int port)
    {
        // DisableTutorial: the main screen is switched in whatever the stand-in's player's tutorial progress is.
        File.WriteAllText(OverridePath, "MainServer=http://127.0.0.1:" + port + "/game/\nDisableTutorial=true\n");
        CustomServerPrefs prefs = new CustomServerPrefs();
        prefs.UseConfigOverride = true;
        prefs.ConfigOverride = OverrideName;
    }

    private void OnLog(string condition, string stackTrace, LogType type)
    {
        if (type == LogType.Exception) m_exceptions.Add(condition + " " + stackTrace);
    }

    private static void RunUntil(Func<bool> done, TimeSpan limit)
    {
        Stopwatch clock = Stopwatch.StartNew();
        while (!done() && clock.Elapsed < limit)
        {
            PlayerLoopRunner.RunFrame();
            Thread.Sleep(5);
        }
    }

    private static int FreePort()
    {
        TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        int port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        return port;
    }
}
