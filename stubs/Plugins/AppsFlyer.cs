// Stand-in for the AppsFlyer attribution plugin (global AppsFlyer): keeps its settings and logs each tracked event.
using System.Collections.Generic;
using System.Text;
using UnityEngine;

public class AppsFlyer
{
    static string s_devKey;
    static string s_appId;
    static string s_customerUserId;
    static bool s_isDebug;

    public static void setAppsFlyerKey(string key)
    {
        s_devKey = key;
    }

    public static void setIsDebug(bool shouldEnable)
    {
        s_isDebug = shouldEnable;
    }

    public static void setAppID(string appleAppId)
    {
        s_appId = appleAppId;
    }

    public static void init(string key, string callbackObject)
    {
        s_devKey = key;
        Debug.Log("AppsFlyer (stand-in): init app=" + s_appId);
    }

    public static void setCustomerUserID(string id)
    {
        s_customerUserId = id;
    }

    /// <summary>
    /// This stub only writes the event and its values to the Unity console, whereas the AppsFlyer
    /// plugin reports each event to AppsFlyer's servers.
    /// </summary>
    public static void trackRichEvent(string eventName, Dictionary<string, string> eventValues)
    {
        StringBuilder line = new StringBuilder("AppsFlyer (stand-in) event ").Append(eventName).Append(" {");
        if (eventValues != null)
        {
            bool first = true;
            foreach (KeyValuePair<string, string> value in eventValues)
            {
                line.Append(first ? "" : ", ").Append(value.Key).Append('=').Append(value.Value);
                first = false;
            }
        }
        line.Append("} user=").Append(s_customerUserId);
        Debug.Log(line.ToString());
    }
}
