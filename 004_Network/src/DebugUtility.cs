/*
 * Static development helpers for logging and profiling. LogLevel sets the Unity logger filter, and
 * LogEvent logs the time between successive named events. BeginSample/EndSample (or AddSample) add
 * up the count and time per name. BeginFPS, UpdateFPS each frame, and EndFPS record frame-rate
 * windows. ReportProfileInfo logs the totals. UploadProfilerInfo writes them as text with a device
 * header and sends it by HTTP form or FTP, and Reset restores every static field. Methods marked
 * Conditional are dropped at call sites compiled without the named symbol.
 */
using UnityEngine;
using System;
using System.Collections;
using System.IO;
using System.Text;
using System.Collections.Generic;

public class DebugUtility
{
    /// <summary>
    /// These values index the table on LogLevel, and UpdateLogger maps each one to a Unity LogType
    /// filter.
    /// </summary>
    public const int LOG_LEVEL_INFO = 0;
    public const int LOG_LEVEL_WARNING = 1;
    public const int LOG_LEVEL_ERROR = 2;
    public const int LOG_LEVEL_EXCEPTION = 3;

    /// <summary>
    /// Log level affects both development and release version, but cannot affect standard Debug.Log API.
    /// 
    /// Log level | Info   | Warning | Error | Exception
    /// 0         | On     | On      | On    | On
    /// 1         | Off    | On      | On    | On
    /// 2         | Off    | Off     | On    | On
    /// 3         | Off    | Off     | Off   | On
    /// </summary>
    public static int LogLevel
    {
        get
        {
            return s_logLevel;
        }
        set
        {
            // Setting the current value again returns early and leaves the Unity logger untouched.
            if (s_logLevel == value)
            {
                return;
            }
            s_logLevel = value;
            UpdateLogger();
        }
    }

    /// <summary>
    /// An open sample on the stack: its name and its start time from Now.
    /// </summary>
    private class SampleInfo
    {
        public string	name;
        public float	time;
        public bool		testin;
        public SampleInfo(string name, float time, bool testin)
        {
            this.name = name;
            this.time = time;
            this.testin = testin;
        }

    }

    /// <summary>
    /// Running totals for one sample name. ReportProfileInfo and the upload derive the average as
    /// totalTime / count.
    /// </summary>
    private class ProfileInfo
    {
        public string	name;
        public float	totalTime;
        public int		count;
        public float	latestTime;
        public ProfileInfo(string name)
        {
            this.name = name;
        }
    }

    /// <summary>
    /// One finished FPS window: the lowest and highest interval rate, and the frame average over
    /// the whole window.
    /// </summary>
    private class FPSInfo
    {
        public string name;
        public float min;
        public float max;
        public float average;
        public FPSInfo(string name, float min, float max, float average)
        {
            this.name = name;
            this.min = min;
            this.max = max;
            this.average = average;
        }
    }

    /// <summary>
    /// LogEvent state: the time and name of the previous event, used to measure the gap to the next
    /// call.
    /// </summary>
    private static float	s_lastTime					= 0.0f;
    private static string	s_lastEvent					= string.Empty;
    /// <summary>
    /// LIFO stack of open samples. EndSample always closes the most recent BeginSample, so nested
    /// samples must end in reverse order.
    /// </summary>
    private static Stack	s_sampleStack				= new Stack();
    private static Dictionary<string, ProfileInfo> s_profileInfo = new Dictionary< string, ProfileInfo >();
    private static List<FPSInfo> s_fpsInfo = new List<FPSInfo> ();

    private static string	s_FpsName					= string.Empty;
    /// <summary>
    /// Zero means no FPS window is open. BeginFPS, UpdateFPS and EndFPS all test it.
    /// </summary>
    private static float	s_FpsBeginTime				= 0.0f;
    private static int		s_FpsTotalFrames			= 0;
    private static float	s_FpsCurrentTime			= 0.0f;
    private static int		s_FpsCurrentFrames			= 0;
    private static float	s_FpsCurrent				= 0.0f;
    private static float	s_FpsMin					= 0.0f;
    private static float	s_FpsMax					= 0.0f;
    /// <summary>
    /// Zero means the interval has not yet been read from GameConfigData. Reset sets it back to
    /// zero so the value is read again.
    /// </summary>
    private static float	s_FpsInterval				= 0.0f;

    /// <summary>
    /// ReadyForUpload is set by MarkProfilerInfoForUpload, and Upload is set after a successful
    /// automatic upload, so that upload happens once.
    /// </summary>
    private static bool     s_profilerInfoReadyForUpload= false;
    private static bool     s_profilerInfoUpload		= false;

    /// <summary>
    /// -1 means no level was set. UpdateLogger then enables logging without changing the filter.
    /// </summary>
    private static int		s_logLevel					= -1;

    /// <summary>
    /// Update the Unity's debug logger.
    /// </summary>
    private static void UpdateLogger()
    {
        bool logEnabled = true;

        switch (s_logLevel)
        {
            // Leaves whatever filter the logger already has.
            case -1:
                break;
            case LOG_LEVEL_INFO:
                Debug.logger.filterLogType = LogType.Log;
                break;
            case LOG_LEVEL_WARNING:
                Debug.logger.filterLogType = LogType.Warning;
                break;
            case LOG_LEVEL_ERROR:
                Debug.logger.filterLogType = LogType.Error;
                break;
            case LOG_LEVEL_EXCEPTION:
                Debug.logger.filterLogType = LogType.Exception;
                break;
            default:
                // Any value outside -1..3, such as 5, turns logging off entirely.
                logEnabled = false;
                break;
        }

        Debug.logger.logEnabled = logEnabled;
    }

    /// <summary>
    /// Current time in seconds.
    /// </summary>
    public static float Now
    {
        get
        {
            float ret = OUtility.realtimeSinceStartup;
            return ret;
        }
    }

    /// <summary>
    /// Marks a event. If event name is specified, log this event, if not log all events since last report.
    /// </summary>
    /// <param name="e">A event string.</param>
    [System.Diagnostics.Conditional("DEVELOPMENT_BUILD")]
    public static void LogEvent(string e = null)
    {
        float time = Now;
        // With events "A" at 1.0 s and "B" at 1.25 s, the second call logs "B (A cost 0.250)". A
        // nameless call after "B" logs "B cost …" instead.
        if (!string.IsNullOrEmpty(s_lastEvent))
        {
            if (!string.IsNullOrEmpty(e))
            {
                Debug.Log(e + " (" + s_lastEvent + " cost " + (time - s_lastTime).ToString(TIME_FORMAT) + ")");
            }
            else
            {
                Debug.Log(s_lastEvent + " cost " + (time - s_lastTime).ToString(TIME_FORMAT));
            }
        }
        else
        {
            if (!string.IsNullOrEmpty(e))
            {
                Debug.Log(e);
            }
        }

        s_lastTime = time;
        // A nameless call stores null, so the next named event logs only its own name with no
        // cost.
        s_lastEvent = e;
    }

    private const string TIME_FORMAT = "F3";

    /// <summary>
    /// ReportProfileInfo puts this many entries in each Debug.Log message.
    /// </summary>
    private const int PROFILE_REPORT_GROUP_SIZE = 5;

    /// <summary>
    /// Marks the begining of a timed sample. End() **MUST** be called when sample completed.
    /// </summary>
    /// <param name="name">Name of the sample.</param>
    [System.Diagnostics.Conditional("DEVELOPMENT_BUILD")]
    [System.Diagnostics.Conditional("PROFILER")]
    public static void BeginSample(string name, bool testin = false)
    {
        // Pushes the start time, and EndSample pops it to work out the elapsed time.
        s_sampleStack.Push( new SampleInfo(name, Now, testin));
    }

    /// <summary>
    /// Marks the end of a timed sample.
    /// </summary>
    [System.Diagnostics.Conditional("DEVELOPMENT_BUILD")]
    [System.Diagnostics.Conditional("PROFILER")]
    public static void EndSample()
    {
        // Calling this with no open sample makes Stack.Pop throw InvalidOperationException.
        SampleInfo info = (SampleInfo)s_sampleStack.Pop();
        float cost = Now - info.time;
        AddSample( info.name, cost, info.testin );
    }

    /// <summary>
    /// Adds a sample to the profiler.
    /// </summary>
    /// <param name="name">Name of the sample.</param>
    /// <param name="cost">Time cost in seconds.</param>
    [System.Diagnostics.Conditional("DEVELOPMENT_BUILD")]
    [System.Diagnostics.Conditional("PROFILER")]
    public static void AddSample(string name, float cost, bool testin = false)
    {
        ProfileInfo info;
        // The first sample under a name creates its entry, and later samples add to it.
        if (!s_profileInfo.TryGetValue(name, out info))
        {
            info = new ProfileInfo(name);
            s_profileInfo.Add(name, info);
        }
        ++info.count;
        info.totalTime += cost;
        info.latestTime = cost;
    }

    /// <summary>
    /// Marks the begining of FPS.
    /// </summary>
    /// <param name="name">Name of the FPS.</param>
    [System.Diagnostics.Conditional("DEVELOPMENT_BUILD")]
    [System.Diagnostics.Conditional("PROFILER")]
    public static void BeginFPS(string name)
    {
        // A second BeginFPS while a window is open is ignored until EndFPS closes the window.
        if( s_FpsBeginTime != 0 )
        {
            return;
        }

        s_FpsName = name;
        s_FpsBeginTime = Now;

        s_FpsTotalFrames = 0;
        s_FpsCurrentTime = Now;
        s_FpsCurrentFrames = 0;

        s_FpsCurrent = 0.0f;
        // Min starts high so the first measured interval replaces it.
        s_FpsMin = 999.0f;
        s_FpsMax = 0.0f;
    }

    /// <summary>
    /// FPS
    /// </summary>
    [System.Diagnostics.Conditional("DEVELOPMENT_BUILD")]
    [System.Diagnostics.Conditional("PROFILER")]
    public static void UpdateFPS()
    {
        if( s_FpsBeginTime == 0 )
        {
            return;
        }

        ++s_FpsTotalFrames;
        ++s_FpsCurrentFrames;

        // Read from config on first use, with a default of 0.5 seconds.
        if (s_FpsInterval == 0.0f)
        {
            s_FpsInterval = GameConfigData.GetFloat("FpsInterval", 0.5f);
        }

        float time = Now;
        float duration = time - s_FpsCurrentTime;
        // Frames are only counted until a full interval has passed, and then a rate is computed.
        if (duration < s_FpsInterval)
        {
            return;
        }

        // For example, 30 frames over 0.5 s gives 60 fps. That value updates min and max, and then
        // the interval counters restart.
        float fps = s_FpsCurrentFrames / duration;
        if (fps > s_FpsMax)
        {
            s_FpsMax = fps;
        }
        if (fps < s_FpsMin)
        {
            s_FpsMin = fps;
        }

        s_FpsCurrent = fps;
        s_FpsCurrentFrames = 0;
        s_FpsCurrentTime = time;
    }

    /// <summary>
    /// Marks the end of FPS.
    /// </summary>
    [System.Diagnostics.Conditional("DEVELOPMENT_BUILD")]
    [System.Diagnostics.Conditional("PROFILER")]
    public static void EndFPS()
    {
        if (s_FpsBeginTime == 0)
        {
            return;
        }

        float duration = Now - s_FpsBeginTime;
        // A zero-length window is not recorded, and it stays open.
        if (duration <= 0.0f)
        {
            return;
        }

        // Frames over the whole window, for example 600 frames over 12 s gives 50. If no interval
        // finished, the entry keeps min 999 and max 0.
        float average = s_FpsTotalFrames / duration;

        s_fpsInfo.Add(new FPSInfo(s_FpsName, s_FpsMin, s_FpsMax, average));

        // Closes the window so BeginFPS can start a new one.
        s_FpsBeginTime = 0.0f;
    }

    /// <summary>
    /// Reports the profiling info.
    /// </summary>
    /// <param name="clear">Should clear info after report.</param>
    [System.Diagnostics.Conditional("DEVELOPMENT_BUILD")]
    [System.Diagnostics.Conditional("PROFILER")]
    public static void ReportProfileInfo(bool clear = true)
    {
        StringBuilder sb = new StringBuilder();
        sb.Append("ProfileInfo:");

        int I = 0;
        foreach (var iter in s_profileInfo)
        {
            ProfileInfo info = iter.Value;
            sb.AppendFormat("\n  # {0,-40} (Count={1}, Total={2:f6}, Average={3:f6}, Latest={4:f6})", info.name, info.count, info.totalTime, info.totalTime / info.count, info.latestTime);
            ++I;
            // Every fifth entry flushes a message and starts a new header. For example, 12 entries
            // produce messages of 5, 5 and 2 lines.
            if (I % PROFILE_REPORT_GROUP_SIZE == 0)
            {
                Debug.Log(sb);
                sb.Remove(0, sb.Length);
                sb.Append("ProfileInfo:");
            }
        }

        // Logs the partial last group. With zero entries nothing is logged.
        if (I % PROFILE_REPORT_GROUP_SIZE != 0)
        {
            Debug.Log(sb);
        }

        if (clear)
        {
            // Clearing also empties the FPS list, which UploadProfilerInfo also reads.
            ClearProfileInfo();
        }
    }

    [System.Diagnostics.Conditional("DEVELOPMENT_BUILD")]
    [System.Diagnostics.Conditional("PROFILER")]
    public static void ClearProfileInfo()
    {
        s_profileInfo.Clear();
        s_fpsInfo.Clear();
    }

    public static bool UploadProfilerInfo()
    {
        // The upload needs at least one profile sample. FPS data alone does not count.
        if (s_profileInfo == null || s_profileInfo.Count == 0)
        {
            Debug.LogWarning("No profiler info!");
            return false;
        }

        string server = GameConfigData.GetString("ProfilerUploadServer", string.Empty);
        if (string.IsNullOrEmpty(server))
        {
            Debug.LogWarning("Failed to upload profiler info: ProfilerUploadServer is not set!");
            return false;
        }

        try
        {
            using (MemoryStream ms = new MemoryStream())
            {
                // Both sections go into the same MemoryStream one after the other: first the
                // device header with the profile table, then the FPS table.
                WriteToStream(s_profileInfo.Values, ms);
                WriteToStream(s_fpsInfo, ms);

                string profilerVersion = GameConfigData.GetString("ProfilerVersion", "1");
                // The file name is the upper-case device model, then the account id when logged
                // in, then "_V", the profiler version, "_", the Unix seconds and ".csv".
                // EscapeFileName then removes path characters and non-ASCII characters.
                string deviceModel = SystemInfo.deviceModel.ToUpper();
                string nameWithoutRev = deviceModel;
                if (OAccount.IsLogin)
                {
                    nameWithoutRev += ("_" + OAccount.AccountId);
                }
                string filename = nameWithoutRev + string.Format("_V{0}_{1}.csv", profilerVersion, FtpUtil.GetUnixTimestamp());
                filename = FtpUtil.EscapeFileName(filename);

                // The URL scheme picks the transport: http/https posts a form, and anything else
                // goes to FtpUtil.
                var useHTTP = server.StartsWith("http://") ||
                        server.StartsWith("https://");
                if (useHTTP)
                {
                    string field = GameConfigData.GetString("ProfilerUploadField", "file");
                    WWWForm postData = new WWWForm();
                    postData.AddBinaryData(field, ms.ToArray(), filename);
                    // The WWW request starts in the background and is not awaited, so the true
                    // result only means it was sent.
                    WWW www = new WWW(server, postData);
                }
                else
                {
                    string username = GameConfigData.GetString("ProfilerUploadUsername", string.Empty);
                    string password = GameConfigData.GetString("ProfilerUploadPassword", string.Empty);
                    string initialPath = GameConfigData.GetString("ProfilerUploadPath", string.Empty);

                    // Writing left the position at the end, and FtpUtil copies from the current
                    // position, so the stream is rewound first.
                    ms.Seek(0, SeekOrigin.Begin);
                    FtpUtil.Upload(filename, ms, server, username, password, initialPath);
                }
            }
        }
        catch (Exception e)
        {
            // Any failure, including an FTP error that FtpUtil rethrows, is logged and reported as
            // false.
            Debug.LogException(e);
            return false;
        }

        Debug.Log("Profiler info uploaed.");
        return true;
    }

    private static int CompareProfileInfo(ProfileInfo x, ProfileInfo y)
    {
        return x.name.CompareTo(y.name);
    }

    /// <summary>
    /// Writes a plain-text header of app and device details, then a comma-separated profile table
    /// sorted by name.
    /// </summary>
    private static void WriteToStream(ICollection<ProfileInfo> infos, Stream outputStream)
    {
        // The writer is flushed but not disposed. Disposing a StreamWriter closes its stream,
        // which would block the FPS section and the upload.
        StreamWriter writer = new StreamWriter(outputStream, Encoding.ASCII);

        writer.WriteLine("BundleIdentifier: " + UnityEngine.Application.identifier);
        writer.WriteLine("AppVersion: " + UnityEngine.Application.version);
        if (OAccount.IsLogin)
            writer.WriteLine("AccountId: " + OAccount.AccountId);
        writer.WriteLine("DeviceModel: " + SystemInfo.deviceModel);
        writer.WriteLine("ProcessorType: " + SystemInfo.processorType);
        writer.WriteLine("ProcessorCount: " + SystemInfo.processorCount);
        writer.WriteLine("SystemMemorySize: " + SystemInfo.systemMemorySize);
        writer.WriteLine("GraphicsDeviceName: " + SystemInfo.graphicsDeviceName);
        writer.WriteLine("GraphicsDeviceVendor: " + SystemInfo.graphicsDeviceVendor);
        writer.WriteLine("GraphicsMemorySize: " + SystemInfo.graphicsMemorySize);
        writer.WriteLine("GraphicsShaderLevel: " + SystemInfo.graphicsShaderLevel);
        writer.WriteLine("GraphicsMultiThreaded: " + SystemInfo.graphicsMultiThreaded);
        writer.WriteLine("SupportsImageEffects: " + SystemInfo.supportsImageEffects);
        writer.WriteLine("SupportsRenderTextures: " + SystemInfo.supportsRenderTextures);
        writer.WriteLine("SupportsShadows: " + SystemInfo.supportsShadows);
        writer.WriteLine("NpotSupport: " + SystemInfo.npotSupport.ToString());
        writer.WriteLine("SupportsVibration: " + SystemInfo.supportsVibration);
        writer.WriteLine("");
        writer.WriteLine("DeviceProbePass: " + DeviceProbe.Probe(false));
        writer.WriteLine("");
        writer.WriteLine("Resolution: " + Screen.width + "x" + Screen.height);
        writer.WriteLine("");
        writer.WriteLine("///= Profiling =////////////////////");
        writer.WriteLine("Name,Count,Total,Average,Latest");

        // Sorts a copy, so the dictionary itself is untouched.
        List<ProfileInfo> list = new List<ProfileInfo>(infos);
        list.Sort(CompareProfileInfo);

        foreach (ProfileInfo info in list)
        {
            // The average column is total / count. Count is at least 1 because entries are only
            // created in AddSample, which increments it.
            writer.WriteLine("{0},{1},{2:f6},{3:f6},{4:f6}", info.name, info.count, info.totalTime, info.totalTime / info.count, info.latestTime);
        }

        writer.Flush();
    }

    private static int CompareFPSInfo(FPSInfo x, FPSInfo y)
    {
        return x.name.CompareTo(y.name);
    }

    private static void WriteToStream(List<FPSInfo> infos, Stream outputStream)
    {
        StreamWriter writer = new StreamWriter(outputStream, Encoding.ASCII);
        writer.WriteLine("");
        writer.WriteLine("///= FPS =////////////////////");
        writer.WriteLine("Name,Min,Max,Average");

        // Sorts the shared s_fpsInfo list in place.
        infos.Sort(CompareFPSInfo);

        foreach (FPSInfo info in infos)
        {
            writer.WriteLine("{0},{1:f1},{2:f1},{3:f1}", info.name, info.min, info.max, info.average);
        }

        writer.Flush();
    }

    [System.Diagnostics.Conditional("DEVELOPMENT_BUILD")]
    [System.Diagnostics.Conditional("PROFILER")]
    public static void MarkProfilerInfoForUpload()
    {
        s_profilerInfoReadyForUpload = true;
    }

    [System.Diagnostics.Conditional("DEVELOPMENT_BUILD")]
    [System.Diagnostics.Conditional("PROFILER")]
    public static void CheckForUploadProfilerInfo()
    {
        // Auto-upload needs three things: a prior MarkProfilerInfoForUpload, no earlier success,
        // and AutoUploadProfilerInfo true in config.
        if (s_profilerInfoReadyForUpload == false ||
            s_profilerInfoUpload == true ||
            GameConfigData.GetBool("AutoUploadProfilerInfo", false) == false)
        {
            return;
        }

        // A failed upload leaves the flag false, so a later call tries again.
        if (UploadProfilerInfo())
        {
            s_profilerInfoUpload = true;
        }
    }

    /// <summary>
    /// Restores every static field to its start value. The log level goes back to -1 without
    /// calling UpdateLogger, so the Unity logger keeps its current filter.
    /// </summary>
    public static void Reset()
    {
        s_lastTime = 0.0f;
        s_lastEvent = string.Empty;

        s_FpsName = string.Empty;
        s_FpsBeginTime = 0.0f;
        s_FpsTotalFrames = 0;
        s_FpsCurrentTime = 0.0f;
        s_FpsCurrentFrames = 0;
        s_FpsCurrent = 0.0f;
        s_FpsMin = 0.0f;
        s_FpsMax = 0.0f;
        s_FpsInterval = 0.0f;

        s_profilerInfoReadyForUpload = false;
        s_profilerInfoUpload = false;

        s_logLevel = -1;

        // Fresh instances replace the collections, which drops any open samples.
        s_sampleStack = new Stack();
        s_profileInfo = new Dictionary<string, ProfileInfo>();
        s_fpsInfo = new List<FPSInfo>();
    }
}
