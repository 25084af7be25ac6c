// host: does the Unity player's part and no more. It loads the boot scene (GameStartup, or GameStartupDev with
// --dev), supplies the placeholder scenes the code loads by name (HostScenes), and runs frames through the engine
// stand-in's player loop at the game's target frame rate until a frame limit, Ctrl-C, or the game quits.
//   dotnet run --project host -- [--dev [--scene HOLE]] [--frames N]
// The servers' stand-in (stubs/GameServer) must be running at the addresses of Resources/ConfigDefault.
// Exit code 0, or 1 when an exception was logged.
using System;
using System.Diagnostics;
using System.Threading;
using UnityEngine;

public static class Program
{
    private const int DefaultFrames = 3000;

    public static int Main(string[] args)
    {
        bool dev = false;
        string devScene = HostScenes.DefaultDevScene;
        int frames = DefaultFrames;
        for (int i = 0; i < args.Length; i++)
        {
            if (args[i] == "--dev") dev = true;
            else if (args[i] == "--scene" && i + 1 < args.Length) devScene = args[++i];
            else if (args[i] == "--frames" && i + 1 < args.Length && int.TryParse(args[i + 1], out frames)) i++;
            else
            {
                Console.Error.WriteLine("usage: Host [--dev [--scene HOLE]] [--frames N]   (defaults: " + HostScenes.DefaultDevScene + ", " + DefaultFrames + " frames)");
                return 2;
            }
        }

        int stopRequested = 0;
        Console.CancelKeyPress += (sender, e) =>
        {
            e.Cancel = true;
            Interlocked.Exchange(ref stopRequested, 1);
        };
        int exceptions = 0;
        Application.logMessageReceived += (condition, stackTrace, type) =>
        {
            if (type == LogType.Exception) exceptions++;
        };

        HostScenes.Start(dev, devScene);

        Stopwatch clock = Stopwatch.StartNew();
        int frame = 0;
        for (; frame < frames && stopRequested == 0 && !PlayerLoopRunner.QuitRequested; frame++)
        {
            double frameStart = clock.Elapsed.TotalSeconds;
            PlayerLoopRunner.RunFrame();
            int rate = Application.targetFrameRate > 0 ? Application.targetFrameRate : 60;
            double wait = 1.0 / rate - (clock.Elapsed.TotalSeconds - frameStart);
            if (wait > 0) Thread.Sleep(TimeSpan.FromSeconds(wait));
        }

        if (!PlayerLoopRunner.QuitRequested) PlayerLoopRunner.Quit();
        Console.WriteLine("host: " + frame + " frames, " + exceptions + " exception(s) in the log.");
        return exceptions == 0 ? 0 : 1;
    }
}
