/*
 * Between the engine's vectors (UnityEngine.Vector2/3, what the scene shows) and the simulation's
 * (Microsoft.Xna.Framework.Vector2, what Shared computes and the packets carry). A Vector3 loses
 * its depth.
 */
public static class DataConverter
{
    public static UnityEngine.Vector2 Convert(Microsoft.Xna.Framework.Vector2 v)
    {
        return new UnityEngine.Vector2(v.X, v.Y);
    }

    public static Microsoft.Xna.Framework.Vector2 Convert(UnityEngine.Vector2 v)
    {
        return new Microsoft.Xna.Framework.Vector2(v.x, v.y);
    }

    public static Microsoft.Xna.Framework.Vector2 Convert(UnityEngine.Vector3 v)
    {
        return new Microsoft.Xna.Framework.Vector2(v.x, v.y);
    }
}
