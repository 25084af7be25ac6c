/*
 * Routes text commands from the debug console to one of three back ends: local client handlers,
 * the session server, or an HTTP GM endpoint. ParseGMCommand splits a line into a command and a
 * parameter, and ExecuteGMCommand then picks the route. Session-server mode or an "ss/" or
 * "sessionserver/" prefix sends a packet. A name found in the client command table runs locally.
 * Anything else runs as a coroutine against GameEngine.HttpNetworkClient. Output returns to the
 * console through G2U.NotifyConsoleText, and the one instance is created on first use and kept
 * across scene loads.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using Shared;

public class DebugConsoleMgr : MonoBehaviour
{
    private static DebugConsoleMgr s_instance;
    /// <summary>
    /// Creates a host GameObject on first access. AddComponent runs Awake immediately, so the
    /// client command table is filled before the getter returns. s_instance is only assigned here.
    /// </summary>
    public static DebugConsoleMgr Instance
    {
        get
        {
            if (s_instance == null)
            {
                GameObject go = new GameObject("DebugConsoleMgr");
                s_instance = go.AddComponent<DebugConsoleMgr>();
            }
            return s_instance;
        }
    }

    private int m_sid;

    /// <summary>
    /// While true, ExecuteGMCommand sends every command to HandleCmdSessionSererGm, which still
    /// recognises "sessionserver" so the user can switch this mode off again.
    /// </summary>
    private bool m_bSessionServerCmd = false;

    /// <summary>
    /// Keys are lower-case. Lookups lower-case the typed name first, so "TimeScale" finds the
    /// "timescale" handler.
    /// </summary>
    private Dictionary<string, Action<string>> m_clientCmdDict;

    void Awake()
    {
        // Keeps the console and its session-server flag alive when scenes change.
        DontDestroyOnLoad(gameObject);

        InitClientCommands();
    }

    private static void AppendText(string text)
    {
        G2U.NotifyConsoleText(text);
    }

    private static void AppendText(int id, string text)
    {
    }

    /// <summary>
    /// Trims the line and splits it at the first space. For example, "additem 100 5" gives command
    /// "additem" and parameter "100 5", and a line with no space gives a null parameter. Both
    /// branches return true.
    /// </summary>
    public bool ParseGMCommand(string text, ref string gmCmd, ref string gmParam)
    {
        text = text.Trim();
        var firstSpace = text.IndexOf(' ');
        // After Trim the first character cannot be a space. This branch therefore covers a line
        // with no space (IndexOf returns -1) or an empty line.
        if (firstSpace <= 0)
        {
            gmCmd = text;
            gmParam = null;
            Debug.Log("Parse gm command: Cmd=\"" + gmCmd + "\" no param.");
            return true;
        }

        gmCmd = text.Substring(0, firstSpace);
        gmParam = text.Substring(firstSpace + 1);
        Debug.Log("Parse gm command: Cmd=\"" + gmCmd + "\" Param=\"" + gmParam + "\".");
        return true;
    }

    public void ExecuteGMCommand(string gmCmd, string gmParam, bool reqData)
    {
        // Handlers get a parameter without surrounding whitespace, so " on " compares equal to
        // "on" later.
        if (gmParam != null && gmParam.Length > 0)
            gmParam = gmParam.Trim();

        // The mode flag is checked before any prefix. Once the mode is on, "timescale 2" goes to
        // the session server rather than the local handler.
        if (m_bSessionServerCmd)
        {
            HandleCmdSessionSererGm(gmCmd, gmParam, reqData);
            return;
        }

        if (gmCmd.StartsWith("sessionserver/"))
        {
            gmCmd = gmCmd.Substring("sessionserver/".Length);
            HandleCmdSessionSererGm(gmCmd, gmParam, reqData);
        }
        else if (gmCmd.StartsWith("ss/"))
        {
            gmCmd = gmCmd.Substring("ss/".Length);
            HandleCmdSessionSererGm(gmCmd, gmParam, reqData);
        }
        else if (IsClientCommand(gmCmd))
        {
            ExecuteClientCommand(gmCmd, gmParam);
        }
        else
        {
            // The HTTP GM call has to wait for a reply, so it runs as a coroutine on this
            // MonoBehaviour.
            StartCoroutine(ExecuteGMCommandProcess(gmCmd, gmParam, reqData));
        }
    }

    System.Collections.IEnumerator ExecuteGMCommandProcess(string gmCmd, string gmParam, bool reqData)
    {
        // Prefixes the local user id. For user 42, parameter "gold=10" becomes "id=42/gold=10",
        // and a null parameter becomes "id=42/". A local player must exist here.
        gmParam = "id=" + GameEngine.PlayerMgr.LocalPlayer.UserId + "/" + gmParam;
        AppendText("Executing: <color=cyan>" + gmCmd + " " + gmParam + "</color>");

        yield return StartCoroutine(GameEngine.HttpNetworkClient.WaitForGm(gmCmd, gmParam));
        // Transport errors stop here. GMResult then holds the error text instead of a page.
        if (GameEngine.HttpNetworkClient.GMHasError)
        {
            AppendText("Error: <color=red>" + GameEngine.HttpNetworkClient.GMResult + "</color>");
            yield break;
        }

        bool success;
        var result = ParseGMResult(GameEngine.HttpNetworkClient.GMResult, out success);
        AppendText("Result:");

        // A multi-line result is echoed line by line, each wrapped in green or red by the success
        // flag.
        var results = result.Split('\n');
        foreach (var r in results)
        {
            AppendText((success ? "<color=green>" : "<color=red>") + r + "</color>");
        }

        // After a successful GM change, asks the main server for fresh game data so the client
        // sees the new state.
        if (success)
        {
            GameEngine.SendMainServer(new HttpPktGameDataNtyReq());
        }
    }

    /// <summary>
    /// Returns the text between &lt;body&gt; and &lt;/body&gt;, and success says whether it has no
    /// "invalid" or "error". For "&lt;html&gt;&lt;body&gt;OK&lt;/body&gt;&lt;/html&gt;" the index
    /// becomes 12, "&lt;/body&gt;" is at 14, the length is 2, and "OK" is returned with success
    /// true. Empty input or missing tags return the input unchanged with success false.
    /// </summary>
    private string ParseGMResult(string result, out bool success)
    {
        if (string.IsNullOrEmpty(result))
        {
            success = false;
            return result;
        }

        int index = result.IndexOf("<body>");
        if (index < 0)
        {
            success = false;
            return result;
        }
        // Skips the six characters of "<body>" so the substring starts at the body content.
        index += 6;

        // With no "</body>", IndexOf gives -1 and the length goes negative, which leads to the
        // failure branch below.
        int length = result.IndexOf("</body>") - index;
        if (index < 0 || length < 0)
        {
            success = false;
            return result;
        }

        string mainResult = result.Substring(index, length);

        string lowerMainResult = mainResult.ToLower();
        // Lower-casing makes the keyword test case-insensitive, so "Invalid item" or "ERROR" both
        // count as failure.
        if (lowerMainResult.Contains("invalid") || lowerMainResult.Contains("error"))
        {
            success = false;
        }
        else
        {
            success = true;
        }

        return mainResult;
    }

    //Cmd function
    private void InitClientCommands()
    {
        Dictionary<string, Action<string>> dict = new Dictionary<string, Action<string>>();
        dict.Add("sessionserver", HandleCmdSessionSerer);
        dict.Add("timescale", HandleCmdTimeScale);
        m_clientCmdDict = dict;
    }

    public bool IsClientCommand(string cmd)
    {
        Action<string> action;
        return m_clientCmdDict.TryGetValue(cmd.ToLower(), out action);        
    }

    public void ExecuteClientCommand(string cmd, string cmdParam)
    {
        Action<string> action;
        if (!m_clientCmdDict.TryGetValue(cmd.ToLower(), out action) || action == null)
            return;
        action(cmdParam);
    }

    private void HandleCmdTimeScale(string cmdParam)
    {
        // A bare "timescale" with no value reaches here with a null parameter.
        if (cmdParam == null)
        {
            AppendText("<color=red>please input the time scale value!</color>");
            return;
        }

        try
        {
            // float.Parse uses the current culture. Any parse failure lands in the catch, and
            // Time.timeScale keeps its old value.
            Time.timeScale = float.Parse(cmdParam);
            AppendText("<color=green>time scale now is " + Time.timeScale + "</color>");
        }
        catch(Exception)
        {
            AppendText("unknow time scale cmd param.");
        }
    }

    private void HandleCmdSessionSerer(string cmdParam)
    {
        // Accepts only the exact lower-case words "on" and "off". "ON" is rejected with the usage
        // message.
        if (cmdParam == null || (!cmdParam.Equals("on") && !cmdParam.Equals("off")))
        {
            AppendText("<color=red>please input the session server cmd param!(on/off)</color>");
            return;
        }
        m_bSessionServerCmd = cmdParam.Equals("on");
        // Mirrors the mode into the debug console UI so its display matches the routing used here.
        MainUI.DebugMenu.m_debugConsole.SessionCmd = m_bSessionServerCmd;
        string color = m_bSessionServerCmd ? "<color=green>" : "<color=red>";
        AppendText("<color=teal>session server cmd is </color>" + color + cmdParam + "</color>");
    }

    private void HandleCmdSessionSererGm(string gmCmd, string gmParam, bool reqData)
    {
        // Handled before the connection check, so the mode can be turned off while the session
        // server is disconnected.
        if ("sessionserver".Equals(gmCmd))
        {
            HandleCmdSessionSerer(gmParam);
            return;
        }
        if (!GameEngine.SessionMgr.SessionConnected)
        {
            AppendText("<color=red>Session server is not connected!</color>");
            return;
        }

        // An input such as "ss/" leaves an empty command, and nothing is sent.
        if (gmCmd == null || gmCmd.Length < 1)
            return;
        Shared.NetPacketGM p = new Shared.NetPacketGM();
        p.Command = gmCmd;
        p.Params = gmParam;
        Debug.Log("send packet: " + gmCmd + "=" + gmParam);
        GameEngine.SessionMgr.SendPacket(p);
    }
}
