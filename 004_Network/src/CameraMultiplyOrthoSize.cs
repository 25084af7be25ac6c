/*
 * Each LateUpdate sets this camera's field of view to parentCamera's orthographic size times
 * zoomMultiplier. It disables itself at Awake if either camera is missing.
 */
using UnityEngine;

public class CameraMultiplyOrthoSize : MonoBehaviour
{
    public Camera parentCamera;
    public float zoomMultiplier = 1.0f;

    private Camera myCamera;

    void Awake()
    {
        myCamera = gameObject.GetComponent<Camera>();

        if (myCamera == null || parentCamera == null)
            enabled = false;
    }// end Awake

    void LateUpdate()
    {
		myCamera.fieldOfView = parentCamera.orthographicSize * zoomMultiplier;
    }
}
