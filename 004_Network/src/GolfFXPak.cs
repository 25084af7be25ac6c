/*
 * Spawns the hole-out and hole-in-one celebration prefabs at a given position. Instance points to
 * whichever pack ran Awake last, and an unassigned prefab spawns nothing.
 */
using UnityEngine;

public class GolfFxPak : FxPakBase
{
    public static GolfFxPak Instance{get;private set;}

    public GameObject m_holeOutCelebration;
    public GameObject m_holeInOneCelebration;

    protected override void Initialize()
    {
        Instance = this;
    }

    public void PlayerHoleOut(Vector3 position)
    {
        PlayFx(m_holeOutCelebration, position);
    }

    public void PlayerHoleInOne(Vector3 position)
    {
        PlayFx(m_holeInOneCelebration, position);
    }
}
