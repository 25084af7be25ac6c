/*
 * Read-only client switches: server address override, logging toggle and pause disconnect time.
 */
using UnityEngine;

public static class ClientGlobals
{
    public static readonly bool ForceMainServerAddress = false;

    public static readonly string MainServerAddress = "192.168.1.149";

    public static readonly bool EnableLog = false;
    public static readonly int DisconnectOnPauseTime = 10000;
}
