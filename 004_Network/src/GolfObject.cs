/*
 * Marks a scene object with a type, obstacle name and id, and registers it once with ObstacleMgr
 * on the first frame where the game is playing and the engine reports ready.
 */
using UnityEngine;

public class GolfObject : MonoBehaviour
{
    public enum SceneDataTypeOld
    {
        Unknown = 0, //Do not use
        Unused1,
        Green,
        Cup,
        Terrain,
        TrapSand,
        TrapWater,
        TrapSticky,
        Unused2,
        CupLip,
        TrapBottomlessPit,
        Obsolete
    }

    [HideInInspector]
    public SceneDataTypeOld m_type;

    private bool m_registered = false;
    
    public string m_obstacleName = string.Empty;
    public string m_golfObjId = string.Empty;

    void Update()
    {
        if (Application.isPlaying && GameEngine.IsValidInstance && GameEngine.Instance.IsReady)
        {
            if (!m_registered)
            {
                // The flag is set so later frames skip registration.
                m_registered = true;
                GameEngine.ObstacleMgr.RegisterGolfObject(this);
            }
        }
    }

}
