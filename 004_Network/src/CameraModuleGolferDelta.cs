/*
 * Handles pan and zoom the same way as CameraModuleGolfer, but following eases in instead of
 * snapping. The camera is placed at the follow object plus an offset, m_followDelta, which
 * SmoothDamp shrinks toward zero each frame with a 0.1 s smooth time and no speed cap. SetFollow
 * seeds that offset from the camera's current distance to the object, so starting a follow does
 * not jump. SetPosition, ClearFollow and Start reset the offset. If the object leaves the visible
 * area, the offset is dropped and the camera snaps onto it. The module never completes.
 */
using UnityEngine;
using System;

public class CameraModuleGolferDelta : CameraModule
{
    private readonly float k_zoomScale = 0.5f;
    private readonly float k_touchZoomScale = 0.05f;
    private readonly float k_panScale = 0.005f;
    private readonly float k_touchPanScale = 0.0055f;
    /// <summary>
    /// Velocity state for the SmoothDamp in UpdateFollow. It is zeroed whenever a follow starts or
    /// the offset is reset.
    /// </summary>
    private Vector2 m_followVelocity = Vector2.zero;
    private float k_followMax = float.MaxValue;
    private float k_followSmoothTime = .1f;
    /// <summary>
    /// Camera position minus follow object position, which decays to zero while following.
    /// </summary>
    private Vector2 m_followDelta = Vector2.zero;
    
    #region Member Functions
    private bool m_mouseDown = false;

    private Vector2 m_prevPosition;

    private GameObject m_followObject;

    private bool m_wasUI = false;

    private float m_orthoLimitMax;
    private float m_orthoLimitMin = 5f;
    #endregion //! Member Functions

    #region Base Functions
    public CameraModuleGolferDelta()
    {
        m_mouseDown = false;
        m_wasUI = false;

        m_orthoLimitMin = GameConfigData.GetFloat( "CameraOrthoLimitMin" );
        m_orthoLimitMax = GameConfigData.GetFloat( "CameraOrthoLimitMax" );
    }// end CameraModuleGolferDelta

    public override void Start()
    {
        // Clears any offset left from an earlier run of this module.
        m_followDelta = Vector3.zero;
        myCameraCtrl.SetDefaultOrthoSize();
    }// end Start

    public override void End()
    {
        base.End();
    }// end End

    public override void Update(InputCtrl inputCtrl)
    {
        if (inputCtrl.IsGUISelected || (m_wasUI && inputCtrl.IsOverGUI))
        {
            // Following still runs while input is blocked, so the offset keeps decaying.
            UpdateFollow();
            m_wasUI = true;
            m_mouseDown = false;
            return;
        }

        m_wasUI = false;
        bool useInput = false;

        //! Check for single tap (pan)
        if (Input.touchSupported)
        {
            if (Input.touchCount == 1)
            {
                Touch t0 = Input.GetTouch(0);
                UpdatePosition(-t0.deltaPosition, k_touchPanScale);
                m_followObject = null;
                useInput = true;
            }
            else if (Input.touchCount == 2)
            {
                Touch t0 = Input.GetTouch(0);
                Touch t1 = Input.GetTouch(1);
                Vector2 pt0_last = t0.position - t0.deltaPosition;
                Vector2 pt1_last = t1.position - t1.deltaPosition;
                float d0 = (pt0_last - pt1_last).magnitude;
                float d1 = (t0.position - t1.position).magnitude;
                float d = d0 - d1;

                UpdateZoom(d * k_touchZoomScale);
                useInput = true;
            }
        }

        if (Input.GetMouseButton(0) && !useInput)
        {
            Vector2 pt = Input.mousePosition;
            if (!m_mouseDown)
            {
                m_mouseDown = true;
                m_prevPosition = pt;
            }
            else
            {
                Vector2 delta = m_prevPosition - pt;
                m_prevPosition = pt;
                UpdatePosition(delta, k_panScale);
                m_followObject = null;
            }
        }
        else
        {
            m_mouseDown = false;
        }

        if (!useInput)
        {
            float dy = -Input.mouseScrollDelta.y * k_zoomScale;
            if (Mathf.Abs(dy) > Mathf.Epsilon)
                UpdateZoom(dy);
        }

        // This function must be the last thing called, this allows the player/mouse to override following
        //
        UpdateFollow();

    }// end Update

    public override bool IsComplete()
    {
        return false;
    }// end IsComplete
    #endregion //! Base Functions

    #region Properties
    public GameObject FollowObject { get { Debug.Log("Set Follow: " + (m_followObject == null ? "Clear" : "Set")); return m_followObject; } }
    #endregion

    #region Member Functions

    public void SetPosition(Vector2 position)
    {
        m_followObject = null;
        m_followVelocity = Vector2.zero;
        m_followDelta = Vector2.zero;
        myCameraCtrl.SetCameraPosition(position);
    }// end SetPosition

    public void SetFollow(GameObject go)
    {
        m_followObject = go;
        m_followVelocity = Vector2.zero;
        // The offset is only seeded when both the object and the controller exist. Otherwise it
        // keeps its earlier value.
        if (go != null && myCameraCtrl != null)
        {
            m_followDelta = myCameraCtrl.Position - (Vector2)go.transform.position;
        }
    }// end SetFollow

    public void ClearFollow()
    {
        m_followObject = null;
        m_followDelta = Vector2.zero;
        m_followVelocity = Vector2.zero;
    }// end ClearFollow

    private void UpdateZoom(float delta)
    {
        float current = myCameraCtrl.Camera.orthographicSize;
        float value = Mathf.Max(current + delta, m_orthoLimitMin);
        if(m_orthoLimitMax > m_orthoLimitMin)
            value = Mathf.Min(value, m_orthoLimitMax);
        myCameraCtrl.SetOrthoSize(value);
    }

    private void UpdatePosition(Vector2 deltaPosition, float panScale)
    {
        // The scale needs the ortho value to pan (so far zoomed out we pan a lot)
        Vector2 nextPosition = myCameraCtrl.Position + deltaPosition * (myCameraCtrl.Camera.orthographicSize * panScale);

        nextPosition = myCameraCtrl.Bounds.ClosestPoint(nextPosition);
        myCameraCtrl.SetCameraPosition(nextPosition);
    }

    private void UpdateFollow()
    {
        if (m_followObject != null)
        {

            float height = myCameraCtrl.Camera.orthographicSize;
            // Half-height and half-width of the view in world units. With size 5 on a 16:9 screen
            // the half-width is about 8.89.
            float width = height * Screen.width / Screen.height;
            Vector2 ballPos = m_followObject.transform.position;
            Vector3 pos = myCameraCtrl.Camera.transform.position;

            // For example, with the camera at (10,0) and the object at (0,0), the view's left edge
            // is at 1.11, so the object is outside and the camera snaps onto it. With the camera
            // at (3,0) the object is inside, and the 3-unit offset eases away.
            if (!new Rect (pos.x - width, pos.y - height, width * 2, height * 2).Contains (ballPos)) {
                m_followDelta = Vector2.zero;
            }

            Vector2 nextPosition = (Vector2)m_followObject.transform.position + m_followDelta;
            myCameraCtrl.SetCameraPosition(nextPosition);

            // SetCameraPosition may clamp, so the offset actually achieved is measured.
            Vector2 delta = myCameraCtrl.Position - (Vector2)m_followObject.transform.position;
            // Per axis, a larger achieved offset replaces the stored one. When bounds hold the
            // camera farther from the object than intended, the stored offset grows to match where
            // the camera really is.
            if (Mathf.Abs(delta.x) > Mathf.Abs(m_followDelta.x))
            {
                m_followDelta.x = delta.x;
            }
            if (Mathf.Abs(delta.y) > Mathf.Abs(m_followDelta.y))
            {
                m_followDelta.y = delta.y;
            }

            // A maximum speed of float.MaxValue means the decay has no speed cap.
            m_followDelta = Vector2.SmoothDamp( m_followDelta, Vector2.zero, ref m_followVelocity, k_followSmoothTime,
                                                k_followMax, Time.deltaTime );
        }
    }
    #endregion

}// end CameraModuleGolferDelta
