/*
 * Runs the client's own simulation of a golf shot and feeds the resulting ball path into a
 * PathMerger. InitSim supplies the merger and club stats; each shot method (FairwayShot, Putt,
 * Spin) applies its input to the BallSim, runs a first slice and hands that path to the merger
 * with SetLocalPath. While the ball is still moving, Update runs further slices and appends them
 * with AddLocalPath. When the sim stops, the last path point decides which dynamic obstacle, if
 * any, the ball follows, and the sim is finished.
 */
using UnityEngine;
using Shared.Golf;
using Shared.Phy2D;

// this class receives data from the server (through the GolfMgr) and generates a local
// output with the results of a golf shot
public class LocalBallSim : MonoBehaviour
{

    /// <summary>
    /// Set from BallSim.FairwayShot's result; Putt and InitSim clear it, and Spin leaves it
    /// unchanged.
    /// </summary>
    public bool IsPowerShot { get; private set; }

    private BallSim m_ballSim;

    private PathMerger m_pathMerger;

    private bool m_active = false;
    private float m_simTimer = 0;
    /// <summary>
    /// Each slice asks BallSim for k_simDuration (0.1) of simulation, but ResetTimer schedules the
    /// next slice k_simDuration - k_reSimTime = 0.05 s of frame time later.
    /// </summary>
    private readonly float k_simDuration = 0.1f;
    private readonly float k_reSimTime = 0.05f;

    private void Awake()
    {
        m_ballSim = new BallSim(false);
    }

    void Update()
    {
        if (m_active)
        {
            m_simTimer -= Time.deltaTime;
            if (m_simTimer <= 0)
            {
                float simEndTime = m_pathMerger.SimEndTime;
                // BallPath is cleared before each slice, so it holds only the newest segment,
                // which UpdateHoleSim appends to the merger; slices run up to the merger's current
                // SimEndTime.
                m_ballSim.BallPath.Clear();
                // keep sim'ing as long as it returns false for isSimStopped
                m_active = !m_ballSim.RunSim(k_simDuration, simEndTime) && !m_ballSim.MyBall.IsSimStopped();

                if (!m_active && m_ballSim.BallPath.Count > 0)
                {
                    Debug.LogWarning("Local Sim --- stopped at Y: " + m_ballSim.BallPath[m_ballSim.BallPath.Count - 1].Position.Y);
                }


                // The timer is only reset here; shot methods leave it as is, so the first slice
                // after a shot runs once the leftover timer drops to zero.
                ResetTimer();
                UpdateHoleSim(simEndTime);
            }
        }
    }

    /// <summary>
    /// Must be called before any shot or Update slice, since both use m_pathMerger.
    /// </summary>
    public void InitSim(PathMerger pathMerger, GolfClubStats clubStats)
    {
        IsPowerShot = false;
        m_pathMerger = pathMerger;

        // make adjustments for the clubstats required
        m_ballSim.SetClubStats(clubStats);
    }

    public void StartHole(Microsoft.Xna.Framework.Vector2 ballPosition)
    {
        m_ballSim.StartHole(ballPosition);
    }

    public void SetShotLocation(Vector2 location)
    {
        m_ballSim.SetShotLocation(DataConverter.Convert(location));
    }

    public void FairwayShot(float simTime, Vector2 ballPosition, Vector2 ballDirection, float ballPower)
    {
        if (GameEngine.DynamicObstacleMgr.IsActive)
        {
            // Dynamic obstacles are positioned for simTime before the shot is simulated, so the
            // local path meets them where they are at that time.
            PhySim.Instance.SetDynamicObstacles(GameEngine.DynamicObstacleMgr.GetSimsAt(simTime));
        }

        Debug.Log("Local Sim: Fairway Shot ..........................");

        // make sure the sim starts with the AIR ball physics
        // run the sim AFTER we've applied the shot
        IsPowerShot = m_ballSim.FairwayShot(DataConverter.Convert(ballPosition), DataConverter.Convert(ballDirection), ballPower);
        // Update keeps simulating only while RunSim returns false and the ball has not stopped;
        // otherwise LoadHoleSim finishes the sim straight away.
        m_active = !m_ballSim.RunSim(k_simDuration, simTime) && !m_ballSim.MyBall.IsSimStopped();
        LoadHoleSim(simTime);
    }

    public void Putt(float simTime, Vector2 ballPosition, Vector2 ballDirection, float ballPower)
    {
        if (GameEngine.DynamicObstacleMgr.IsActive)
        {
            PhySim.Instance.SetDynamicObstacles(GameEngine.DynamicObstacleMgr.GetSimsAt(simTime));
        }

        IsPowerShot = false;
        m_ballSim.Putt(DataConverter.Convert(ballPosition), DataConverter.Convert(ballDirection), ballPower);
        m_active = !m_ballSim.RunSim(k_simDuration, simTime) && !m_ballSim.MyBall.IsSimStopped();

        LoadHoleSim(simTime);
    }

    public void Spin(float simTime, float spinAmplitude)
    {
        Debug.Log("Local Sim: Spin ................................");
        Shared.NetPacketBallFlight.BallInfo prev = m_pathMerger.GetBallInfo(simTime);
        // Spin needs the merger's ball state at simTime; without it nothing is simulated and
        // m_active is left as it was.
        if (prev == null)
        {
            Debug.LogError("Local Sim: Spin, no path");
            return;
        }

        if (GameEngine.DynamicObstacleMgr.IsActive)
        {
            PhySim.Instance.SetDynamicObstacles(GameEngine.DynamicObstacleMgr.GetSimsAt(simTime));
        }

        m_ballSim.RestoreBoost(simTime);
        m_ballSim.Spin(spinAmplitude, prev);
        m_active = !m_ballSim.RunSim(k_simDuration, simTime) && !m_ballSim.MyBall.IsSimStopped();
        LoadHoleSim(simTime);
    }

    public void StopSim()
    {
        m_active = false;
        m_ballSim.FinishSim();
    }

    public void ShotComplete()
    {
        m_ballSim.OnShotComplete();
    }

    public void SetWind(bool enableWind, float windSpeed, Vector2 windDirection)
    {
        m_ballSim.SetWind(enableWind, windSpeed, DataConverter.Convert(windDirection));
    }

    private void ResetTimer()
    {
        m_simTimer = k_simDuration - k_reSimTime;
    }

    /// <summary>
    /// First segment of a shot: SetLocalPath starts the local path at simTime. An empty path or an
    /// already finished sim ends the simulation here.
    /// </summary>
    private void LoadHoleSim(float simTime)
    {
        if (m_ballSim.BallPath.Count > 0)
        {
            m_pathMerger.SetLocalPath(simTime, m_ballSim.BallPath);
            if (!m_active)
            {
                UpdateFollower(simTime); //Not sure why, but double update causes anchored dynamic obstacles' stutter
                StopSim();
            }
        }
        else
        {
            StopSim();
        }
    }

    /// <summary>
    /// Later segments are appended; when the sim has just ended, the follower is checked at the
    /// merger's SimEndTime.
    /// </summary>
    private void UpdateHoleSim(float simTime)
    {
        if (m_ballSim.BallPath.Count > 0)
        {
            m_pathMerger.AddLocalPath(m_ballSim.BallPath);
            if (!m_active)
            {
                UpdateFollower(m_pathMerger.SimEndTime);
                StopSim();
            }
        }
        else
        {
            StopSim();
        }
    }

    private void UpdateFollower(float simEndTime)
    {
        if (m_ballSim.BallPath != null && m_ballSim.BallPath.Count > 0)
        {
            int pathLast = m_ballSim.BallPath.Count - 1;
            Shared.Golf.ObstacleType lastBallObstacleType = m_ballSim.BallPath[pathLast].ObstacleType;
            // A ball whose last point is on any of the four conveyor types gets no follower
            // update, leaving the merger's follower as it was.
            if (lastBallObstacleType != ObstacleType.OstConveyorBottom &&
                lastBallObstacleType != ObstacleType.OstConveyorLeft &&
                lastBallObstacleType != ObstacleType.OstConveyorRight &&
                lastBallObstacleType != ObstacleType.OstConveyorTop)
            {
                // If the last obstacle is being followed at simEndTime, the merger gets its name,
                // offset and start angle; otherwise the follower is cleared.
                Shared.Golf.DynamicObstacleFollower dyn = GameEngine.DynamicObstacleMgr.CheckFollowing(
                    m_ballSim.BallPath[pathLast].ObstacleId, simEndTime, m_ballSim.BallPath[pathLast].Position);
                if (dyn != null)
                {
                    m_pathMerger.SetFollowerLocal(new DynamicObstacleFollowInfo(dyn.DynamicObstacleFollowedName, dyn.PositionOffset, dyn.StartAngle, simEndTime));
                }
                else
                {
                    m_pathMerger.SetFollowerLocal(null);
                }
            }
        }
    }

    public void SetBoost(BallBoost boost)
    {
        m_ballSim.SetBoost(boost);
    }
}
