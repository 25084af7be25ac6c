// Stand-in for the Fabric Crashlytics plugin (Fabric.Crashlytics): keeps the user id and debug flag, and passes log lines on to the console.
using UnityEngine;

namespace Fabric.Crashlytics
{
    public class Crashlytics
    {
        static bool s_debugMode;
        static string s_userIdentifier;

        public static void SetDebugMode(bool debugMode)
        {
            s_debugMode = debugMode;
        }

        public static void SetUserIdentifier(string identifier)
        {
            s_userIdentifier = identifier;
        }

        public static void Log(string message)
        {
            Debug.Log("Crashlytics (stand-in) [" + s_userIdentifier + "] " + message);
        }
    }
}
