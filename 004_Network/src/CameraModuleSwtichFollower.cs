/*
 * Moves the camera from a start point onto a follower object that may itself be moving, then
 * completes and passes the follower to the callback. Each frame the target is re-read from the
 * follower's position and clamped, and the camera covers a share of the remaining distance. User
 * scrolling, a touch drag or a mouse press off the GUI ends it early. The callback runs once on
 * completion either way.
 */
using UnityEngine;

public class CameraModuleSwtichFollower : CameraModule
{
    private readonly float k_lerpTime = 0.1f;
    private readonly float k_endCallbackPercent = 0.5f;
    private readonly float k_maxSpeed = 15.0f;

    #region Member Variables
    private GameObject m_follower;
    private Vector2 m_startPos;
    protected Vector2 m_endPos;
    private bool m_complete;
    System.Action<GameObject> m_endCallback;
    private Vector2 m_dampVel;
    private Vector2 m_dampPos;
    #endregion

    public CameraModuleSwtichFollower(Vector2 startPos, GameObject follower, System.Action<GameObject> endCallback)
    {
        m_follower = follower;
        m_endCallback = endCallback;
        m_startPos = startPos;
        // The follower must be non-null, since its position is read at once.
        m_endPos = (Vector2)follower.transform.position;
        m_complete = false;
        m_dampVel = Vector2.zero;
    }// end CameraModuleSwtichFollower

    public override void Start()
    {
        myCameraCtrl.SetDefaultOrthoSize();

        myCameraCtrl.ClampPosition(ref m_startPos);
        myCameraCtrl.ClampPosition(ref m_endPos);

        m_dampPos = m_startPos;
        myCameraCtrl.SetCameraPosition(m_startPos);
    }// end Start

    public override void End()
    {
        base.End();
    }// end End

    public override void Update(InputCtrl inputCtrl)
    {
        // if we are already done, nothing to update
        //
        if (m_complete)
            return;

        float deltaTime = Time.deltaTime;

        //! Lerp towards the end goal
        //
        m_endPos = (Vector2)m_follower.transform.position;

        myCameraCtrl.ClampPosition(ref m_endPos);
        // A Lerp factor of deltaTime * 2 makes the approach exponential. At 60 fps each frame
        // covers about 3.3% of the remaining gap, so the camera slows as it nears the target.
        Vector2 nextPosition = Vector2.Lerp(m_dampPos, m_endPos, deltaTime * 2.0f);
        myCameraCtrl.SetCameraPosition(nextPosition);
        m_dampPos = nextPosition;

        // Check for completion
        if (myCameraCtrl.CloseEnough(m_endPos, nextPosition))
        {
            m_complete = true;
            myCameraCtrl.SetCameraPosition(m_endPos);
        }
        else if (!inputCtrl.IsGUISelected && !inputCtrl.IsOverGUI)
        {
            if (Mathf.Abs(Input.mouseScrollDelta.y) > 0.1f)
            {
                m_complete = true; 
            }
            else if (Input.touchCount == 1)
            {
                Touch t0 = Input.GetTouch(0);

                if (t0.deltaPosition.sqrMagnitude > 0.5f)
                    m_complete = true;
            }
            else if (Input.touchCount == 2)
            {
                Touch t0 = Input.GetTouch(0);
                Touch t1 = Input.GetTouch(1);
                if (t0.deltaPosition.sqrMagnitude > 0.5f || t1.deltaPosition.sqrMagnitude > 0.5f)
                {
                    m_complete = true;
                }
            }
            else if (Input.GetMouseButton(0))
            {
                m_complete = true;
            }
        }

        // If there is a callback check for having gotten near enough and call
        if (   m_endCallback != null
            && m_complete)
        {
            m_endCallback(m_follower);
            m_endCallback = null;
        }
    }// end Update

    public override bool IsComplete()
    {
        return m_complete;
    }// end IsComplete

}// end CameraModuleSwtichFollower
