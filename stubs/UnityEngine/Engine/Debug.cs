// Stand-in for the Unity engine (UnityEngine): Debug and its logger; messages go to the console and to Application.logMessageReceived.
using System;

namespace UnityEngine
{
    public enum LogType
    {
        Error = 0,
        Assert = 1,
        Warning = 2,
        Log = 3,
        Exception = 4
    }

    public interface ILogger
    {
        bool logEnabled { get; set; }

        // Messages less severe than this are dropped (Exception lets everything through).
        LogType filterLogType { get; set; }
    }

    internal sealed class Logger : ILogger
    {
        public bool logEnabled { get; set; } = true;

        public LogType filterLogType { get; set; } = LogType.Log;

        internal bool IsLogTypeAllowed(LogType type)
        {
            if (!logEnabled) return false;
            return type == LogType.Exception || filterLogType == LogType.Exception || type <= filterLogType;
        }
    }

    public static class Debug
    {
        private static readonly Logger s_Logger = new Logger();
        private static readonly object s_Lock = new object();

        public static ILogger logger { get { return s_Logger; } }

        /// <summary>
        /// Always true here; Unity reports false in a player built without the development option.
        /// </summary>
        public static bool isDebugBuild { get { return true; } }

        public static void Log(object message) { Write(LogType.Log, ToText(message), null); }

        public static void LogWarning(object message) { Write(LogType.Warning, ToText(message), null); }

        public static void LogError(object message) { Write(LogType.Error, ToText(message), null); }

        public static void LogFormat(string format, params object[] args) { Write(LogType.Log, string.Format(format, args), null); }

        public static void LogWarningFormat(string format, params object[] args) { Write(LogType.Warning, string.Format(format, args), null); }

        public static void LogErrorFormat(string format, params object[] args) { Write(LogType.Error, string.Format(format, args), null); }

        public static void LogException(Exception exception)
        {
            if (exception == null) return;
            Write(LogType.Exception, exception.GetType().FullName + ": " + exception.Message, exception.StackTrace ?? string.Empty);
        }

        private static string ToText(object message)
        {
            return message == null ? "Null" : message.ToString();
        }

        private static void Write(LogType type, string text, string stackTrace)
        {
            if (!s_Logger.IsLogTypeAllowed(type)) return;
            lock (s_Lock)
            {
                string line = type == LogType.Log ? text : type + ": " + text;
                if (type == LogType.Log) Console.Out.WriteLine(line);
                else Console.Error.WriteLine(stackTrace == null ? line : line + Environment.NewLine + stackTrace);
            }
            // Output goes to standard output or standard error, not Unity's log, and listeners get
            // an empty stack trace except from LogException, where Unity normally captures one for
            // each message.
            Application.RaiseLogMessage(text, stackTrace ?? string.Empty, type);
        }
    }
}
