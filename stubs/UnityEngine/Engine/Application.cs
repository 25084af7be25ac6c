// Stand-in for the Unity engine (UnityEngine): Application (paths, platform, version, Quit, log event), Screen, SystemInfo and Caching, as a desktop player reports them.
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Runtime.InteropServices;

namespace UnityEngine
{
    public enum RuntimePlatform
    {
        OSXPlayer = 1,
        WindowsPlayer = 2,
        IPhonePlayer = 8,
        LinuxPlayer = 13
    }

    public enum NetworkReachability
    {
        NotReachable = 0,
        ReachableViaLocalAreaNetwork = 2
    }

    public static class Application
    {
        public delegate void LogCallback(string condition, string stackTrace, LogType type);

        public static event LogCallback logMessageReceived;

        public static RuntimePlatform platform
        {
            get
            {
                if (RuntimeInformation.IsOSPlatform(OSPlatform.OSX)) return RuntimePlatform.OSXPlayer;
                if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows)) return RuntimePlatform.WindowsPlayer;
                return RuntimePlatform.LinuxPlayer;
            }
        }

        /// <summary>
        /// A fixed value here, as is version below; Unity reads both from the player settings.
        /// </summary>
        public static string identifier { get { return "com.example.golf"; } }

        public static string version { get { return "1.0.0"; } }

        public static bool isPlaying { get { return true; } }

        public static int targetFrameRate { get; set; } = -1;

        /// <summary>
        /// Fixed here; Unity reports the device's current network state.
        /// </summary>
        public static NetworkReachability internetReachability { get { return NetworkReachability.ReachableViaLocalAreaNetwork; } }

        // StreamingAssets beside the running program.
        public static string streamingAssetsPath { get { return Path.Combine(AppContext.BaseDirectory, "StreamingAssets"); } }

        /// <summary>
        /// Only logs the address; Unity hands it to the system to open.
        /// </summary>
        public static void OpenURL(string url)
        {
            Debug.Log("Application.OpenURL: " + url);
        }

        // Asks the host to stop (PlayerLoopRunner.QuitRequested); the host then calls PlayerLoopRunner.Quit().
        public static void Quit()
        {
            PlayerLoopRunner.QuitRequested = true;
        }

        // The thread that runs the frames; messages logged on other threads reach logMessageReceived at the next frame.
        internal static int s_MainThreadId = -1;
        private static readonly ConcurrentQueue<Tuple<string, string, LogType>> s_Queued = new ConcurrentQueue<Tuple<string, string, LogType>>();

        internal static void FlushQueuedLogMessages()
        {
            Tuple<string, string, LogType> m;
            while (s_Queued.TryDequeue(out m)) RaiseLogMessage(m.Item1, m.Item2, m.Item3);
        }

        internal static void RaiseLogMessage(string condition, string stackTrace, LogType type)
        {
            if (s_MainThreadId != -1 && Environment.CurrentManagedThreadId != s_MainThreadId)
            {
                s_Queued.Enqueue(Tuple.Create(condition, stackTrace, type));
                return;
            }
            LogCallback handler = logMessageReceived;
            if (handler == null) return;
            try
            {
                handler(condition, stackTrace, type);
            }
            catch (Exception e)
            {
                Console.Error.WriteLine("Exception in a log handler: " + e);
            }
        }
    }

    public static class Screen
    {
        /// <summary>
        /// Fixed here, as is height; Unity reports the current screen or window size in pixels.
        /// </summary>
        public static int width { get { return 1334; } }

        public static int height { get { return 750; } }

        public static int sleepTimeout { get; set; }
    }

    public static class Caching
    {
        public static bool ready { get { return true; } }

        public static bool CleanCache() { return true; }
    }
}
