/*
 * Keeps one ball-flight path, a list of samples spaced Globals.phySampleTime apart starting at
 * SimStartTime, and answers position and sample queries by sim time. Local simulation fills it
 * through SetLocalPath and AddLocalPath until a server path arrives through SetServerPath or
 * MergeServerPath. From then on m_isServerPath makes local writes be ignored until SimStarted or
 * Reset clears it. GetIndex turns a sim time into a sample index and is shared by every query. A
 * current and a pending follower obstacle are tracked beside the path: UpdateFollower promotes the
 * pending one, and IsComplete waits for it through NeedsFinalUpdate.
 */
using System;
using System.Collections.Generic;
using Shared;
using Shared.Golf;
using UnityEngine;

public class PathMerger {
    #region Path Data Members
    private List<NetPacketBallFlight.BallInfo> m_path = null;
    /// <summary>
    /// Set by SimStarted and cleared when any path arrives; while set, IsComplete always reports
    /// false. Reset leaves it untouched.
    /// </summary>
    private bool m_waitingPath = false;
    /// <summary>
    /// True once a server path is accepted; while true, SetLocalPath and AddLocalPath return
    /// without changing anything.
    /// </summary>
    private bool m_isServerPath = false;
    #endregion Path Data Members

    public PathMerger() {
        // Reset runs first so the path and times start cleared before both sources are enabled.
        Reset();
        DisableServer = false;
        DisableLocal = false;
    }

    public float SimStartTime {
        get;
        private set;
    }

    public float SimEndTime {
        get;
        private set;
    }

    public bool DisableServer { get; set; }

    public bool DisableLocal { get; set; }

    public void Reset() {
        m_path = null;
        m_isServerPath = false;
        SimStartTime = 0;
        SimEndTime = 0;
    }

    #region Path API
    public void SimStarted() {
        m_waitingPath = true;
        m_isServerPath = false;
    }


    public void SetLocalPath(float simTime, List<NetPacketBallFlight.BallInfo> localPath) {
        if (DisableLocal || m_isServerPath) {
            return;
        }

        SimStartTime = simTime;
        // Each sample covers one physics step, so with a step of 0.02 s, 50 samples starting at
        // 2.0 end at 3.0.
        SimEndTime = simTime + (localPath.Count * Globals.phySampleTime);

        // The samples are copied into a new list, so the caller can keep reusing its own list.
        m_path = new List<NetPacketBallFlight.BallInfo>(localPath);
        m_waitingPath = false;
    }

    public void AddLocalPath(List<NetPacketBallFlight.BallInfo> localPath) {
        if (DisableLocal || m_isServerPath) {
            return;
        }

        // Samples only extend a path that SetLocalPath started; before that they are dropped.
        if (m_path != null) {
            m_path.AddRange(localPath);
            SimEndTime += (localPath.Count * Globals.phySampleTime);
        }
    }

    public bool SetServerPath(float startSimTime, List<NetPacketBallFlight.BallInfo> serverPath) {
        if (DisableServer) {
            return false;
        }

        // The wait ends even when the path is rejected below, so IsComplete is not held back by a
        // rejected packet.
        m_waitingPath = false;

        // this is currently a debug check since this may be a valid path anyway
        if (startSimTime < SimStartTime && (SimStartTime - startSimTime) > 0.001f) {
            // A start more than 1 ms before the current path start is rejected: with a current
            // start of 5.0, 4.998 is discarded but 4.9995 is accepted.
            Debug.Log("Server path time was less than current path, discarding");
            return false;
        }

        m_isServerPath = true;

        SimStartTime = startSimTime;
        SimEndTime = startSimTime + (serverPath.Count * Globals.phySampleTime);

        // The server path replaces the whole path, including any local samples.
        m_path = new List<NetPacketBallFlight.BallInfo>(serverPath);

        return true;
    }

    public bool MergeServerPath(float startSimTime, List<NetPacketBallFlight.BallInfo> serverPath) {

        if (DisableServer) {
            return false;
        }

        m_waitingPath = false;

        // this is currently a debug check since this may be a valid path anyway
        if (startSimTime < SimStartTime && (SimStartTime - startSimTime) > 0.001f) {
            Debug.Log("Server path time was less than current path, discarding");
            return false;
        }

        m_isServerPath = true;

        // Local samples before startSimTime are kept and the rest are replaced. With SimStartTime
        // 1.0, a 0.02 s step and a start of 1.1, the index is 5, so samples 5 onward are removed
        // and server sample 0 lands at index 5. GetIndex clamps to the last sample, so a start
        // past the local path still replaces that last sample.
        int startIndex = GetIndex(startSimTime);
        // GetIndex gives -1 when startSimTime is at or before SimStartTime, and then the whole
        // path is replaced.
        if (startIndex == -1) {
            // start at the current time (which should be less the start time)
            startIndex = 0;
        }

        if (m_path == null) {
            m_path = new List<NetPacketBallFlight.BallInfo>();
            SimStartTime = startSimTime;
        }

        // remove values after before adding the current list (if any)
        m_path.RemoveRange(startIndex, m_path.Count - startIndex);
        m_path.AddRange(serverPath);


        // SimStartTime is kept so the local samples still in front keep their times; only the end
        // moves to the server data.
        SimEndTime = startSimTime + (serverPath.Count * Globals.phySampleTime);

        return true;
    }

    /// <summary>
    /// Logs a warning for each of the first samples whose squared distance apart exceeds 0.1.
    /// </summary>
    void ComparePaths(List<NetPacketBallFlight.BallInfo> p1, List<NetPacketBallFlight.BallInfo> p2) {
        if (p1 == null) {
            // this can happen when the client path is started much later
            return;
        }
        if (p2 == null) {
            Debug.LogError("ComparePaths - P2 is null");
            return;
        }

        int maxPath = Mathf.Min(p1.Count, p2.Count);

        for (int i = 0; i < maxPath; ++i) {
            var d = DataConverter.Convert(p1[i].Position - p2[i].Position);
            if (d.sqrMagnitude > 0.1f) {
                Debug.LogWarning("Path divergence at (" + i + ") P1: " + p1[i].Position + " P2: " + p2[i].Position);
            }
            // The loop stops after index 10, so at most 11 samples are compared.
            if (i >= 10) {
                break;
            }
        }
    }
    #endregion

    /// <summary>
    /// Interpolates between the sample before the current index and the current sample, using how
    /// far the time is into that step. With start 0, a 0.02 s step and time 0.05, the index is 2
    /// and the fraction is 0.5, so the result is halfway between samples 1 and 2. The caller's
    /// previousPosition is only returned when there is no index.
    /// </summary>
    public Vector2 GetBallPosition(Vector2 previousPosition, float currentSimTime) {
        int index = GetIndex(currentSimTime);
        if (index >= 0) {
            // get the previous point on the path
            int prevIndex = Mathf.Max(index - 1, 0);
            previousPosition = DataConverter.Convert(m_path[prevIndex].Position);

            // get where the ball should be
            Vector2 curPosition = DataConverter.Convert(m_path[index].Position);

            // the times for our current path position
            float curTimeStart = SimStartTime + (index * Globals.phySampleTime);
            float curTimeEnd = curTimeStart + Globals.phySampleTime;
            
            float pct = (currentSimTime - curTimeStart) / Globals.phySampleTime;
            // Times past the last sample clamp to that sample's index, and the fraction clamps to
            // 1, so the ball rests on the final point.
            pct = Mathf.Clamp01(pct);
            Vector2 interp = Vector2.Lerp(previousPosition, curPosition, pct);
            return interp;
        } else {
            // return the last position
            return previousPosition;
        }
    }

    public NetPacketBallFlight.BallInfo GetBallInfo(float currentSimTime) {
        int index = GetIndex(currentSimTime);
        // Returns null when there is no path or the time is not after SimStartTime. Later times
        // give the last sample because of the clamp in GetIndex.
        if (index >= 0 && index < m_path.Count) {
            return m_path[index];
        }
        return null;
    }

    /// <summary>
    /// Gives the whole number of steps elapsed since SimStartTime, clamped into the path. It
    /// returns -1 when there is no path, when the time equals or precedes the start, and also when
    /// the path is empty, because the clamp's upper bound is then -1.
    /// </summary>
    private int GetIndex(float currentSimTime) {
        if (m_path != null) {
            float timeDiff = currentSimTime - SimStartTime;
            if (timeDiff > 0) {
                int index = (int)(timeDiff / Globals.phySampleTime);
                int final = Mathf.Clamp(index, 0, m_path.Count - 1);
                return final;
            }
        }
        return -1;
    }

    public bool HasMovement(float currentSimTime) {
        // Both ends are inclusive, so the exact end time still counts as moving.
        return m_path != null &&currentSimTime >= SimStartTime && currentSimTime <= SimEndTime;
    }

    /// <summary>
    /// Complete only when no path is awaited, the time is past the movement window, no follower
    /// update is pending, and a server path has arrived, unless server paths are disabled.
    /// </summary>
    public bool IsComplete(float currentSimTime) {
        if (m_waitingPath) {
            return false;
        }

        if (currentSimTime < SimStartTime) {
            return false;
        }

        if (HasMovement(currentSimTime)) {
            return false;
        }

        if (NeedsFinalUpdate(currentSimTime)) {
            return false;
        }

        if (m_isServerPath == false && DisableServer == false) {
            return false;
        }

        return true;
    }

    /// <summary>
    /// Returns the start time of the sample after the current one. It returns 0 when there is no
    /// path, the time is at or before the start, or the next index reaches the last sample.
    /// </summary>
    public float GetNextSimTime(float currentSimTime) {

        if (m_path != null) {
            int index = GetIndex(currentSimTime);
            if (index >= 0) {
                index += 1;
                if (index < m_path.Count - 1) {
                    return SimStartTime + (index * Globals.phySampleTime);
                }
            }
        }
        // don't know what to return, 0 should prove an error
        return 0;
    }

    /// <summary>
    /// Makes a deep copy from fromSimTime to toSimTime that is returned in a collision package
    /// </summary>
    public List<NetPacketBallFlight.BallInfo> GetCollisionInfos(float fromSimTime, float toSimTime) {
        // Returns the samples after fromSimTime's sample, up to and including toSimTime's sample.
        // For example, from index 3 to index 6 gives samples 4, 5 and 6. When both times fall in
        // the same sample, count is -1 and null is returned.
        int startIndex = GetIndex(fromSimTime);
        int endIndex = GetIndex(toSimTime);
        if (endIndex < 0) {
            return null;
        }

        if (startIndex < 0) {
            // from time has been cleared out of the path, use the full path
            startIndex = 0;
        } else {
            // start processing at the point after the last
            startIndex += 1;
        }
        float count = endIndex - startIndex;

        if (count < 0) {
            // the end is before the beginning (DoPhysics probably returned immediately)
            return null;
        }

        List<NetPacketBallFlight.BallInfo> collisionPath = new List<NetPacketBallFlight.BallInfo>();
        for (int i = startIndex; i <= endIndex; ++i) {
            collisionPath.Add(m_path[i]);
        }

        return collisionPath;
    }

    #region Follower Path

    public DynamicObstacleFollowInfo CurrentFollower { get; private set;}
    /// <summary>
    /// Pending follower written by SetFollowerLocal or SetFollowerServer; the last call wins.
    /// UpdateFollower moves it into CurrentFollower.
    /// </summary>
    DynamicObstacleFollowInfo m_nextFollower;

    public void SetFollowerLocal(DynamicObstacleFollowInfo follower) {
        if (DisableLocal == false) {
            m_nextFollower = follower;
        }
    }

    /// <summary>
    /// Sets the current follower directly and drops any pending one, whatever the Disable flags
    /// say.
    /// </summary>
    public void ResetFollower(DynamicObstacleFollowInfo follower) {
        CurrentFollower = follower;
        m_nextFollower = null;
    }

    public void SetFollowerServer(DynamicObstacleFollowInfo follower) {
        if (DisableServer == false) {
            m_nextFollower = follower;
        }
    }

    public bool NeedsFinalUpdate(float currentSimTime) {
        // True only once the flight has ended while a follower is still pending, which holds
        // IsComplete at false until UpdateFollower runs.
        if (currentSimTime > SimEndTime && m_nextFollower != null) {
            return true;
        }
        return false;
    }

    public void UpdateFollower() {
        CurrentFollower = m_nextFollower;
        m_nextFollower = null;
    }

    /// <summary>
    /// While following an obstacle, the strike point is that obstacle's physics position at
    /// simTime; otherwise the given default is used.
    /// </summary>
    public Vector2 GetStrikePosition(float simTime, Vector2 defaultPosition) {
        if (CurrentFollower == null) {
            return defaultPosition;
        } else {
            var pos = GameEngine.DynamicObstacleMgr.GetPhysicsPosition(CurrentFollower, simTime);
            return DataConverter.Convert(pos);
        }
    }
    #endregion Follower Path
}
