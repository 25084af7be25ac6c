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
// GameEngine.LoadServerSetting merges after ConfigDefault. Dispose stops the server and resets the engine.
public sealed class TestGame : IDisposable
{
    private const string OverrideName = "TestGameServer";
    public readonly List<string> Exceptions = new List<string>();
    public readonly IDisposable Server;
    public readonly int MainPort;
    public readonly int SessionPort;
    private readonly string m_prefsDir;

    public TestGame(bool pointAtServer = true)
    {
        PlayerLoopRunner.Reset();
        MainUI.Reset();
        // What an earlier start in this process left in the game's statics: the merged config and the tutorial flag.
        ((System.Collections.IDictionary)typeof(GameConfigData).GetField("s_dict", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).GetValue(null)).Clear();
        GameEngine.HasRunTutorial = false;
        m_prefsDir = Path.Combine(Path.GetTempPath(), "test-game-" + Guid.NewGuid().ToString("N"));
        PlayerLoopRunner.PersistentDataPath = m_prefsDir;
        Application.logMessageReceived += OnLog;
        MainPort = FreePort();
        SessionPort = FreePort();
        Server = global::GameServer.GameServer.Start(MainPort, SessionPort);
        PointMainServerAt(pointAtServer ? MainPort : FreePort());
    }

    // Starts the program and runs frames until GameRunning; returns whether it got there.
    public bool StartToGameRunning()
    {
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
        return running;
    }

    public void Dispose()
    {
        Application.logMessageReceived -= OnLog;
        PlayerLoopRunner.Reset();
        MainUI.Reset();
        Server.Dispose();
        File.Delete(OverridePath);
        try { Directory.Delete(m_prefsDir, true); } catch (IOException) { }
    }

    private static string OverridePath
    {
        get { return Path.Combine(AppContext.BaseDirectory, "Resources", OverrideName + ".txt"); }
    }

    private void PointMainServerAt(int port)
    {
        // DisableTutorial: the main screen is switched in whatever the stand-in's player's tutorial progress is.
        File.WriteAllText(OverridePath, "MainServer=http://127.0.0.1:" + port + "/game/\nSessionPort=" + SessionPort + "\nDisableTutorial=true\n");
        CustomServerPrefs prefs = new CustomServerPrefs();
        prefs.UseConfigOverride = true;
        prefs.ConfigOverride = OverrideName;
    }

    private void OnLog(string condition, string stackTrace, LogType type)
    {
        if (type == LogType.Exception) Exceptions.Add(condition + " " + stackTrace);
    }

    // From the main screen, as the player taps: Play, then one against one; returns whether the course select opened.
    public static bool OpenCourseSelect()
    {
        GameScreenGamePlay play = MainUI.GameMain.playView;
        // The main screen settles on its play view before the player taps Play.
        if (!RunUntil(() => !MainUI.GameMain.IsInOtherUIAction)) return false;
        play.btnPlay.onClick.Invoke();
        if (!RunUntil(() => !play.IsPlayIdle && !play.IsInPlayAnimation)) return false;
        play.gameTypeSelect.btnOneVsOne.onClick.Invoke();
        return RunUntil(() => MainUI.CurrentScreen == MainUI.CourseSelect.screenName && MainUI.CourseSelect.scrollList.gameObject.activeSelf);
    }

    // From the main screen, as the player taps: the Channel button, then the channel view's item of channelId (empty: a
    // live match); returns whether the item was there.
    public static bool EnterChannel(string channelId)
    {
        if (!RunUntil(() => !MainUI.GameMain.IsInOtherUIAction)) return false;
        MainUI.GameMain.btnChannel.onClick.Invoke();
        if (!RunUntil(() => !MainUI.GameMain.IsInOtherUIAction)) return false;
        UIChannelItem item = Array.Find(MainUI.GameMain.channelView.GetComponentsInChildren<UIChannelItem>(), channel => channel.m_channelId == channelId);
        if (item == null) return false;
        item.btnTarget.onClick.Invoke();
        return true;
    }

    // The player taps the report's Exit until its steps are over and it answers; returns whether the main screen is back.
    public static bool ExitReport()
    {
        return RunUntil(() =>
        {
            MainUI.Report.btnExit.onClick.Invoke();
            return MainUI.CurrentScreen == MainUI.GameMain.screenName;
        });
    }

    // A tap on a widget whose script listens through an EventTrigger (EventUtil.AddTrigger): the tap selects it, then clicks.
    public static void Tap(Component widget)
    {
        UnityEngine.EventSystems.PointerEventData tap = new UnityEngine.EventSystems.PointerEventData(UnityEngine.EventSystems.EventSystem.current) { selectedObject = widget.gameObject };
        widget.GetComponent<UnityEngine.EventSystems.EventTrigger>().OnPointerClick(tap);
    }

    // Runs frames until done() holds or the limit passes; returns done().
    public static bool RunUntil(Func<bool> done, TimeSpan limit)
    {
        Stopwatch clock = Stopwatch.StartNew();
        while (!done() && clock.Elapsed < limit)
        {
            PlayerLoopRunner.RunFrame();
            Thread.Sleep(5);
        }
        return done();
    }

    public static bool RunUntil(Func<bool> done)
    {
        return RunUntil(done, TimeSpan.FromSeconds(20));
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
