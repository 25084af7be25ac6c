/*
 * Log of the shared code. Messages go to the registered logger, or to the console while none is.
 */
using System;

namespace Shared
{
    public static class OLog
    {
        private static ILogger s_logger;

        public static void RegisterLog(ILogger logger)
        {
            s_logger = logger;
        }

        public static void Log(string message)
        {
            if (s_logger != null)
                s_logger.Log(message);
            else
                Console.WriteLine(message);
        }

        public static void LogWarning(string message)
        {
            if (s_logger != null)
                s_logger.LogWarning(message);
            else
                Console.WriteLine("Warning: " + message);
        }

        public static void LogError(string message)
        {
            if (s_logger != null)
                s_logger.LogError(message);
            else
                Console.Error.WriteLine("Error: " + message);
        }
    }
}
