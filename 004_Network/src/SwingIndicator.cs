/*
 * Loads the swing-direction indicator prefabs from resources, always starting hidden. It shows or
 * hides them through the object's active state, places them at the golfer's 2D position, and
 * rotates them to a launch angle.
 */
using UnityEngine;

public class SwingIndicator : MonoBehaviour {

    public static SwingIndicator CreateIndicator() {
        // Returns whatever the resource load gives, which may be null; a loaded indicator is
        // hidden before it is returned.
        SwingIndicator swingIndicator = ResourceUtil.LoadResource<SwingIndicator>("SwingDirectionIndicator");
        if (swingIndicator != null) {
            swingIndicator.Show(false);
        }
        return swingIndicator;
    }

    public static SwingIndicator CreateTutorialIndicator() {
        SwingIndicator swingIndicator = ResourceUtil.LoadResource<SwingIndicator>("SwingDirectionIndicatorTutorial");
        if (swingIndicator != null) {
            swingIndicator.Show(false);
        }
        return swingIndicator;
    }

    void Start() {
    }

    void Update() {
    }

    public void Show(bool inShow) {
        gameObject.SetActive(inShow);
    }

    public void SetPosition(Vector2 position) {
        Vector3 vec = position;
        // z is forced to -39, so callers pass only the 2D position.
        vec.z = -39;
        gameObject.transform.position = vec;
    }

    public void SetAngle(float angle) {
        // The launch angle is measured from +x, and the sprite is rotated by the angle minus 90,
        // so 90 means no rotation and 45 means -45.
        float rotAngle = angle - 90;
        transform.rotation = Quaternion.Euler(0, 0, rotAngle);
    }

    public bool IsShown {
        get {
            // Uses the object's own active flag, as set by Show, not whether its parents are
            // active.
            return gameObject.activeSelf;
        }
    }
}
