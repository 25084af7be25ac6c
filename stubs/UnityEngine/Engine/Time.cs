// Stand-in for the Unity engine (UnityEngine): Time, advanced by PlayerLoopRunner once a frame.
using System.Diagnostics;

namespace UnityEngine
{
    public static class Time
    {
        private static readonly Stopwatch s_Clock = Stopwatch.StartNew();
        private static float s_TimeScale = 1f;

        // Game time (scaled) at the start of this frame, and this frame's step.
        public static float time { get; private set; }
        public static float deltaTime { get; private set; }
        public static int frameCount { get; private set; }

        public static float timeScale
        {
            get { return s_TimeScale; }
            set { s_TimeScale = value < 0f ? 0f : value; }
        }

        // Real seconds since the program started.
        public static float realtimeSinceStartup { get { return (float)s_Clock.Elapsed.TotalSeconds; } }

        internal static void Advance(float unscaledStep)
        {
            frameCount++;
            deltaTime = unscaledStep * s_TimeScale;
            time += deltaTime;
        }

        internal static void ResetAll()
        {
            time = 0f;
            deltaTime = 0f;
            frameCount = 0;
            s_TimeScale = 1f;
        }
    }
}
