/*
 * Spawns effect prefabs and tears them down. PlayFx places a clone at a world position, or puts it
 * at the origin of a parent. DestroyFx stops the particles and destroys the object after a delay.
 * A null prefab or object is ignored, and PlayFx then returns null.
 */
using UnityEngine;

public class FxUtil
{
    /// <summary>
    /// 在指定位置播放一个特效
    /// </summary>
    /// <returns>特效对象</returns>
    public static GameObject PlayFx(GameObject fxPrefab, Vector3 position)
    {
        GameObject go = null;
        if (fxPrefab != null)
        {
            go = (GameObject)GameObject.Instantiate(fxPrefab);
            if (go != null)
            {
                go.transform.position = position;
            }
        }
        return go;
    }

    /// <summary>
    /// 在指定位置播放一个特效
    /// </summary>
    /// <returns>特效对象</returns>
    public static GameObject PlayFx(GameObject fxPrefab, Transform parent)
    {
        GameObject go = null;
        if (fxPrefab != null)
        {
            go = (GameObject)GameObject.Instantiate(fxPrefab);
            if (go != null)
            {
                go.transform.parent = parent;
                go.transform.localPosition = Vector3.zero;
                // Vector2.zero converts to a zero Vector3, so the clone gets world rotation zero.
                // Its position and scale are relative to the parent.
                go.transform.eulerAngles = Vector2.zero;
                go.transform.localScale = Vector3.one;
            }
        }
        return go;
    }

    public static void DestroyFx(GameObject go)
    {
        if (go != null)
        {
            var pss = go.GetComponentsInChildren<ParticleSystem>();
            for (int i = 0; i < pss.Length; i++)
            {
                // Stop(true) also stops child particle systems, so nothing new is emitted while
                // existing particles play out.
                pss[i].Stop(true);
            }
            // The 5-second delay leaves time for emitted particles to finish before the object is
            // removed.
            GameObject.Destroy(go, 5.0f);
        }
    }
}
