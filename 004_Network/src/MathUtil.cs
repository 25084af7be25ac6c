using UnityEngine;

public class MathUtil
{
    public MathUtil()
    {
    }

    //compute yaw  : CW.
    public static float VectorToAngleCW(Vector2 vv)
    {
        float fYaw = Mathf.Atan2(vv.x, vv.y) * Mathf.Rad2Deg + 360.0f;
        return fYaw % 360.0f;
    }

    //rotation
    /*
     *  rotation = - radians
     */
    public static float VectorToRotation(Vector2 vv)
    {
        //CW :   atan2(-y,x) = -atan2(y,x)
        float fYaw = 360.0f - Mathf.Atan2(vv.x, vv.y) * Mathf.Rad2Deg;
        return fYaw % 360.0f;
    }

    //degree to unit vector 
    // +y is zero degree && clock-wise (CW)
    public static Vector2 AngleCWToVector(float degree)
    {
        return new Vector2(Mathf.Sin(degree * Mathf.Deg2Rad), Mathf.Cos(degree * Mathf.Deg2Rad));
    }
}
