/*
 * Holds sand, water, sticky and wind effect prefabs, exposes the last pack to run Awake as
 * Instance, and spawns a new wind effect on each request.
 */
using UnityEngine;

public class SceneFxPak : FxPakBase
{
    public static SceneFxPak Instance { get; private set; }

    public GameObject m_sand;
    public GameObject m_water;
    public GameObject m_sticky;
    public GameObject m_wind;

    protected override void Initialize()
    {
        Instance = this;
    }

    public GameObject GetWindFx()
    {
        return Instantiate(m_wind) as GameObject;
    }
}
