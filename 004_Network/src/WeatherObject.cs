/*
 * Flips a scene object horizontally to face the wind. It registers with the weather manager on the
 * first Update after the engine is ready and unregisters on destroy unless the engine is shutting
 * down. The scale is captured once in Awake, so every flip starts from that original scale.
 */
using UnityEngine;

public class WeatherObject : MonoBehaviour {

    private Vector3 myScale;
    bool m_registered = false;
	// Use this for initialization
	void Awake () {
        // myObj falls back to this object when the inspector field is empty.
        if (myObj == null) {
            myObj = this.gameObject;
        }
        myScale = myObj.transform.localScale;
	}

    public GameObject myObj;

    public void Update() {
        // register with weather mgr
        if (m_registered == false && GameEngine.Instance.IsReady) {
            m_registered = true;
            GameEngine.WeatherMgr.AddWeatherObject(this);
        }
    }

    public void OnDestroy() {
        // Skipped during engine shutdown, so no call reaches the weather manager then.
        if (!GameEngine.IsShuttingDown) {
            GameEngine.WeatherMgr.RemoveWeatherObject(this);
        }
    }

    public void SetWindDirection(Vector2 direction) {
        // Only the sign of x is used, and zero counts as right. For example, a direction of (-0.3,
        // 0.9) sets the x scale to minus the original x scale.
        float x = direction.x >= 0 ? 1f : -1f;
        myObj.transform.localScale = new Vector3(myScale.x * x, myScale.y, myScale.z);
    }
}
