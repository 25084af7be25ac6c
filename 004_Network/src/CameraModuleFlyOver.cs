/*
 * Flies the camera from one point to another. It waits a fixed delay, then eases toward the end
 * with SmoothDamp until close enough, and at that point it snaps there and completes. After the
 * delay, scrolling, dragging a touch, or holding the mouse while not over the GUI ends the flight
 * early. An optional callback fires once, either at completion or as the camera passes near the
 * midpoint of the path.
 */
using UnityEngine;
using System;

public class CameraModuleFlyOver : CameraModule
{
    /// <summary>
    /// Smooth time and speed cap for SmoothDamp: roughly a one-second ease, never faster than 15
    /// units per second.
    /// </summary>
    private readonly float k_lerpTime = 1.0f;
    private readonly float k_lerpDelayTime = 1.0f;
    private readonly float k_endCallbackPercent = 0.5f;
    private readonly float k_maxSpeed = 15.0f;

    #region Member Variables
    private Vector2 m_startPos;
    private Vector2 m_endPos;
    private float m_lerpDelay;
    private bool m_complete;
    private Vector2 m_nearEnd;
    private Action m_flyoverEndCallback;
    private Vector2 m_dampVel;
    private Vector2 m_dampPos;
    #endregion

    public CameraModuleFlyOver(Vector2 startPos, Vector2 endPos, Action endCallback)
    {
        m_flyoverEndCallback = endCallback;
        m_startPos = startPos;
        m_endPos = endPos;
        m_lerpDelay = k_lerpDelayTime;
        m_complete = false;
        m_dampVel = Vector2.zero;
    }// end CameraModuleFlyOver

    public override void Start()
    {
        myCameraCtrl.SetDefaultOrthoSize();

        // Both ends are clamped first, so the flight and the midpoint use positions the camera can
        // reach.
        myCameraCtrl.ClampPosition(ref m_startPos);
        myCameraCtrl.ClampPosition(ref m_endPos);

        // With k_endCallbackPercent at 0.5 this is the midpoint. For example, start (0,0) and end
        // (10,4) give (5,2).
        m_nearEnd = m_startPos + (m_endPos - m_startPos) * k_endCallbackPercent;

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

        //! Handle initial delay 
        //
        if (m_lerpDelay > 0.0f)
        {   
            // Input is not checked during the delay, so the flight cannot be cancelled in its
            // first second.
            m_lerpDelay -= deltaTime;
            return;
        }

        //! Lerp towards the end goal
        //
        Vector2 nextPosition = Vector2.SmoothDamp(m_dampPos, m_endPos, ref m_dampVel, k_lerpTime, k_maxSpeed, deltaTime);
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
        if (m_flyoverEndCallback != null)
        {
            // IsNear accepts a sqrMagnitude up to 2, which is about 1.41 units from the midpoint.
            // An early cancel also fires the callback.
            if (m_complete || myCameraCtrl.IsNear(m_nearEnd, nextPosition))
            {
                m_flyoverEndCallback();
                m_flyoverEndCallback = null;
            }
        }
    }// end Update

    public override bool IsComplete()
    {
        return m_complete;
    }// end IsComplete

}// end CameraModuleFlyOver
