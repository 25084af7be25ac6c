/*
 * Base for camera behaviours run by CameraControl: SetCameraCtrl, then Start, then Update each
 * LateUpdate until IsComplete, then End, which drops the controller.
 */
using UnityEngine;

public abstract class CameraModule
{
    protected CameraControl myCameraCtrl;

    public abstract void Start();
    public abstract void Update(InputCtrl inputCtrl);
    public abstract bool IsComplete();
    
    #region Properites
    public void SetCameraCtrl(CameraControl inCtrl) { myCameraCtrl = inCtrl; }
    #endregion

    #region Base Functions
    public virtual void End() { myCameraCtrl = null; }
    #endregion
}
