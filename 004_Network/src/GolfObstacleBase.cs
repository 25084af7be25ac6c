/*
 * Base obstacle: Awake calls the overridable AwakeInit, and ball collision does nothing by
 * default.
 */
using UnityEngine;

public class GolfObstacleBase : MonoBehaviour 
{
    void Awake () 
    {
        AwakeInit();
    }

    protected virtual void AwakeInit()
    {
    }

    public virtual void OnBallCollision(Vector2 ballPosition)
    {
    }
}
