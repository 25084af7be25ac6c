/*
 * Tracks the registered WeatherObjects and the current wind. SetWind stores the wind, pushes its
 * direction to every registered object, and replaces the wind effect attached to the camera with
 * one rotated to the wind direction. Objects that register later get the current direction
 * straight away in AddWeatherObject. DisableWind removes the effect but leaves objects facing as
 * they were.
 */
using System;
using System.Collections.Generic;
using Shared;
using UnityEngine;

public class WeatherMgr : IManager {

    private GameObject m_windFx = null;

    public WeatherMgr() {
        
    }

    void Awake() {
        WindEnabled = false;
        WindDirection = new Vector2(0, 0);
        WindSpeed = 0;
    }

    #region IManager
    public override void Initialize() {
    }

    public override void StartManager() {
        // do nothing
    }

    public override void Shutdown() {
    }
    #endregion IManager

    #region Acccessors
    public bool WindEnabled { get; private set; }
    public Vector2 WindDirection { get; private set; }
    public float WindSpeed { get; private set; }
    #endregion Acccessors

    #region Actions
    List<WeatherObject> m_weatherObjects = new List<WeatherObject>();

    public void Clear() {
        // Registrations are dropped by replacing the list, and the wind is switched off.
        m_weatherObjects = new List<WeatherObject>();
        WindEnabled = false;
        if (m_windFx != null) {
            FxUtil.DestroyFx(m_windFx);
        }
        m_windFx = null;
    }

    public void AddWeatherObject(WeatherObject wo) {
        // A duplicate registration is ignored, but the current wind is still applied below.
        if (!m_weatherObjects.Contains(wo)) {
            m_weatherObjects.Add(wo);
        }
        if (WindEnabled) {
            wo.SetWindDirection(WindDirection);
        }
    }

    public void RemoveWeatherObject(WeatherObject wo) {
        if (m_weatherObjects.Contains(wo)) {
            m_weatherObjects.Remove(wo);
        }
    }

    public void SetWind(Vector2 direction, float speed) {
        WindEnabled = true;
        WindDirection = direction;
        WindSpeed = speed;
        

        foreach (var wo in m_weatherObjects) {
            // Null entries are skipped; destroyed Unity objects compare equal to null.
            if (wo != null)
                wo.SetWindDirection(direction);
        }

        if (m_windFx != null) {
            // The previous effect is destroyed first, so at most one wind effect exists.
            FxUtil.DestroyFx(m_windFx);
            m_windFx = null;
        }

        m_windFx = SceneFxPak.Instance.GetWindFx();
        if (m_windFx != null) {
            // Parented to the camera with a reset local transform, so the effect moves with the
            // view.
            m_windFx.transform.parent = CameraControl.Instance.gameObject.transform;
            m_windFx.transform.localPosition = Vector3.zero;
            m_windFx.transform.eulerAngles = Vector2.zero;
            m_windFx.transform.localScale = Vector3.one;


            Vector3 v = m_windFx.transform.eulerAngles;
            // The z rotation is computed from the wind direction by MathUtil.VectorToRotation.
            float angle = MathUtil.VectorToRotation(WindDirection);
            v.z = angle;
            m_windFx.transform.eulerAngles = v;
        }
    }

    public void DisableWind() {
        // Registered objects keep their last facing; nothing resets them here.
        WindEnabled = false;
        if (m_windFx != null) {
            FxUtil.DestroyFx(m_windFx);
            m_windFx = null;
        }
    }
    #endregion Actions
}
