/*
 * Drives the ball's displayed position each frame from a PathMerger sampled at the simulation
 * time, and records the ball's travel direction and peak speed. Init must supply the merger, ball
 * helper and time source before Update runs. While the path has movement, the ball is moved and
 * NeedsFinalUpdate is raised. On the first frame without movement, one follower update and final
 * move are made. After that, if a follower is still set, the ball is kept on that follower's
 * visual position from DynamicObstacleMgr.
 */
using UnityEngine;

public class BallCtrl : MonoBehaviour
{
    private Vector2 m_startBallPosition;

    private GolfBallHelper m_ballHelper;
    private PathMerger m_pathMerger;
    private ISimTimeMerger m_simTime;

    void Update()
    {
        float currentTim = m_simTime.GetCurrentTimeS();
        if (m_pathMerger .HasMovement(currentTim))
        {
            Vector2 currentPosition = m_ballHelper.Position;
            Vector2 nextPosition = m_pathMerger.GetBallPosition(currentPosition, currentTim);

            MoveBall(nextPosition);

            TravelDirection = nextPosition - currentPosition;

            float dt = Time.deltaTime;
            // Speed is this frame's displacement divided by frame time, kept as a running maximum.
            // For example, 0.5 units in 0.02 s gives 25, which replaces any lower peak.
            PeakVelocity = Mathf.Max(TravelDirection.magnitude / dt, PeakVelocity);

            NeedsFinalUpdate = true;
        }
        else if (NeedsFinalUpdate || m_pathMerger .NeedsFinalUpdate(currentTim))
        {
            // Reached once after movement stops, or whenever the merger asks for it, so the
            // follower is updated before the last position is sampled.
            m_pathMerger .UpdateFollower();
            NeedsFinalUpdate = false;
            Vector2 currentPosition = m_ballHelper.Position;
            Vector2 nextPosition = m_pathMerger.GetBallPosition(currentPosition, currentTim);
            MoveBall(nextPosition);

        }
        else if (m_pathMerger.CurrentFollower != null)
        {
            // If the follower has just moved to a visual position, make sure it stays matched
            var followerInfo = GameEngine.DynamicObstacleMgr.GetVisualPosition(m_pathMerger.CurrentFollower);
            MoveBall( DataConverter.Convert(followerInfo));
            NeedsFinalUpdate = false;
        }
    }// end Update

    public bool NeedsFinalUpdate { get; private set; }

    public float PeakVelocity { get; private set; }

    public Vector2 TravelDirection { get; private set; }

    public void Init(PathMerger pathMerger, GolfBallHelper ballHelper, ISimTimeMerger simTime)
    {
        m_ballHelper = ballHelper;
        m_pathMerger = pathMerger;
        m_simTime = simTime;
    }

    public void MoveBall(Vector2 ballPosition)
    {
        m_ballHelper.MovePosition(ballPosition);
    } // end MoveBall

    public void SetBallPosition(Vector2 ballPosition)
    {
        // Uses ResetPosition rather than the MovePosition used by MoveBall, and also records the
        // start position.
        m_ballHelper.ResetPosition(ballPosition);
        m_startBallPosition = ballPosition;
    } // end SetBallPosition

    public void ResetStats()
    {
        TravelDirection = Vector2.zero;
        PeakVelocity = 0;
    }
}
