/*
 * Positions this object at a target point shifted on y by one of two offsets, one for the golfer
 * and one for the ball, and animates the switch between them. SetGolfer picks the target state and
 * starts a timed transition unless its duration is at or below Epsilon. SetPosition stores the
 * point and marks it dirty. Update moves the object every frame during a transition, but in a
 * steady state only when the point is dirty. The state starts as OnGolfer, the enum's first value.
 */
using UnityEngine;

public class BallTracker : MonoBehaviour
{
    public float m_golferOffset;
    public float m_ballOffset;
    public float m_transitionTimeGolfer = 1f;
    public float m_transitionTimeBall = 0.5f;

    private TrackerState m_trackerState;
    private float m_transitionTimer;
    private Vector3 m_targetPosition;
    private bool m_dirty;

    public void Show(bool inShow)
    {
        gameObject.SetActive(inShow);
    }

    public void Reset()
    {
    }

    public void SetGolfer(bool onGolfer)
    {
        if (onGolfer)
        {
            // A request for the state it is already in or heading to is ignored, so calling this
            // every frame does not restart the timer. Switching direction mid-transition restarts
            // the timer at the full duration.
            if ((m_trackerState != TrackerState.OnGolfer) &&
                (m_trackerState != TrackerState.TransitionGolfer))
            {
                float transitionTime = m_transitionTimeGolfer;
                if (transitionTime > Mathf.Epsilon)
                {
                    m_trackerState = TrackerState.TransitionGolfer;
                    m_transitionTimer = transitionTime;
                }
                else
                {
                    // With no transition time it jumps straight to the steady state, and m_dirty
                    // makes the next Update apply the new offset.
                    m_trackerState = TrackerState.OnGolfer;
                    m_dirty = true;
                }
            }
        }
        else
        {
            if ((m_trackerState != TrackerState.OnBall) &&
                (m_trackerState != TrackerState.TransitionBall))
            {
                float transitionTime = m_transitionTimeBall;
                if (transitionTime > Mathf.Epsilon)
                {
                    m_trackerState = TrackerState.TransitionBall;
                    m_transitionTimer = transitionTime;
                }
                else
                {
                    m_trackerState = TrackerState.OnBall;
                    m_dirty = true;
                }
            }
        }
    }

    public void SetPosition(Vector3 position)
    {
        m_dirty = true;
        m_targetPosition = position;
    }

    void Update()
    {
        float deltaTime = Time.deltaTime;
        switch (m_trackerState)
        {
            case TrackerState.TransitionBall:
            {
                m_transitionTimer -= deltaTime;
                // The timer counts down, so percent falls from 1 to 0 and the offset moves from
                // the golfer offset to the ball offset. For example, with 0.5 s, after 0.25 s
                // percent is 0.5 and the offset is halfway.
                float percent = Mathf.Clamp01(m_transitionTimer / m_transitionTimeBall);
                float offset = Mathf.Lerp(m_ballOffset, m_golferOffset, percent);
                UpdatePosition(offset);
                // The final frame has already placed it at the ball offset, since percent is
                // clamped to 0, before the state settles.
                if (m_transitionTimer <= 0)
                    m_trackerState = TrackerState.OnBall;
            }
            break;
            case TrackerState.TransitionGolfer:
            {
                m_transitionTimer -= deltaTime;
                float percent = Mathf.Clamp01(m_transitionTimer / m_transitionTimeGolfer);
                float offset = Mathf.Lerp(m_golferOffset, m_ballOffset, percent);
                UpdatePosition(offset);
                if (m_transitionTimer <= 0)
                    m_trackerState = TrackerState.OnGolfer;
            }
            break;
            case TrackerState.OnBall:
            {
                if (m_dirty)
                    UpdatePosition(m_ballOffset);
            }
                break;
            case TrackerState.OnGolfer:
            default:
            {
                if (m_dirty)
                    UpdatePosition(m_golferOffset);
            }
            break;
        }
    }

    private void UpdatePosition(float offset)
    {
        // Clearing the flag here is what stops a steady state from re-placing the object every
        // frame.
        m_dirty = false;
        Vector3 position = m_targetPosition;
        position.y += offset;
        gameObject.transform.position = position;
    }

    private enum TrackerState
    {
        OnGolfer,
        OnBall,
        TransitionGolfer,
        TransitionBall
    }
}
