/*
 * Each LateUpdate copies parentCamera's orthographic size to this camera. It disables itself at
 * Awake if either camera is missing.
 */
using UnityEngine;

public class CameraLockOrthoSize : MonoBehaviour
{
    public Camera parentCamera;

    private Camera myCamera;

    void Awake()
    {
        myCamera = gameObject.GetComponent<Camera>();

        if (myCamera == null || parentCamera == null)
            enabled = false;
    }// end Awake

    void LateUpdate()
    {
        myCamera.orthographicSize = parentCamera.orthographicSize;
    }
}
