using UnityEngine;

/// <summary>
/// a 3d gameobject for target attached with party cup point
/// </summary>
public class UIPartyCupScore3D : MonoBehaviour {
    public SpriteRenderer uiBg;
    public TextMesh uiPoints;

    #region Event
    public void SetPoints(int points) {
        if (uiPoints!=null) {
            uiPoints.text = UIUtility.StatsFormat(points);
        }
    }

    #endregion Event
}
