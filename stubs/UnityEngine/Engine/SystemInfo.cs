// Stand-in for the Unity engine (UnityEngine): SystemInfo, reporting a generic device that supports the usual formats.
using System;

namespace UnityEngine
{
    public enum NPOTSupport
    {
        Full = 2
    }

    /// <summary>
    /// Values are fixed rather than read from the hardware as in Unity; only processorCount and
    /// processorType come from the running machine.
    /// </summary>
    public static class SystemInfo
    {
        public static string deviceModel { get { return "Desktop"; } }
        public static string graphicsDeviceName { get { return "None"; } }
        public static string graphicsDeviceVendor { get { return "None"; } }
        public static int graphicsMemorySize { get { return 1024; } }
        public static bool graphicsMultiThreaded { get { return false; } }
        public static int graphicsShaderLevel { get { return 30; } }
        public static NPOTSupport npotSupport { get { return NPOTSupport.Full; } }
        public static int processorCount { get { return Environment.ProcessorCount; } }
        public static string processorType { get { return System.Runtime.InteropServices.RuntimeInformation.ProcessArchitecture.ToString(); } }
        public static int systemMemorySize { get { return 4096; } }
        public static bool supportsImageEffects { get { return true; } }
        public static bool supportsRenderTextures { get { return true; } }
        public static bool supportsShadows { get { return true; } }
        public static bool supportsVibration { get { return false; } }

        public static bool SupportsTextureFormat(TextureFormat format) { return true; }

        public static bool SupportsRenderTextureFormat(RenderTextureFormat format) { return true; }
    }
}
