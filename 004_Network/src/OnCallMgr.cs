/*
 * Keeps the list of players waiting for an on-call session. The list is requested from the main
 * server with SendOnCallListWaitingReq and replaced by SetOnCallWaitingList when the response
 * arrives, and GetWaitingPlayer returns null for an out-of-range index.
 */
using UnityEngine;
using System.Collections.Generic;
using net.velmevel.proto;

public class OnCallMgr : IManager
{
    List<MemOnCallServicePlayerInfo> m_waitingList;

    public OnCallMgr()
    {
    }

    public override void Initialize()
    {
        m_waitingList = new List<MemOnCallServicePlayerInfo>();
    }

    public override void StartManager()
    {
    }

    public override void Shutdown()
    {
        m_waitingList.Clear();
    }

    public List<MemOnCallServicePlayerInfo> GetWaitingList()
    {
        return m_waitingList;
    }

    public MemOnCallServicePlayerInfo GetWaitingPlayer(int index)
    {
        return (index < 0 || index >= m_waitingList.Count) ? null : m_waitingList[index];
    }

    /// <summary>
    /// Empties the current list first, so a null or empty response leaves an empty list. Otherwise
    /// the response's own list object becomes the stored list, and later clears act on that object.
    /// </summary>
    public void SetOnCallWaitingList(HttpOnCallListWaitingRsp rsp)
    {
        ClearWaitingList();

        if (rsp.Players == null ||
            rsp.Players.Count == 0)
        {
            Debug.LogFormat("OnCallListWaiting: no one");
            return;
        }

        foreach (var p in rsp.Players)
        {
            Debug.LogFormat("OnCallListWaiting: {0} waiting on {1}(IsLive={2}) for {3} seconds.", p.playerId, p.courseId, p.isLive, p.waitSecondsSpecified ? p.waitSeconds : 0.0f);
        }

        m_waitingList = rsp.Players;
    }

    public void ClearWaitingList()
    {
        m_waitingList.Clear();
    }

    public void SendOnCallListWaitingReq(int count)
    {
        var req = new HttpOnCallListWaitingReq(count);
        GameEngine.SendMainServer(req);
    }
}
