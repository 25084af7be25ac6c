using UnityEngine;
using UnityEngine.UI;

// Shows the wind: its speed as a number and its direction as an arrow turned on the screen's plane.
public class UIWindIndicator : MonoBehaviour
{
    public Text labelSpeed;
    public Transform arrow;

    public void SetWind(float speed, Vector2 dir)
    {
        if (labelSpeed != null)
        {
            labelSpeed.text = Mathf.RoundToInt(speed).ToString();
        }
        if (arrow != null)
        {
            arrow.localEulerAngles = new Vector3(0, 0, Mathf.Atan2(dir.y, dir.x) * Mathf.Rad2Deg);
        }
    }

    public void Show(bool show)
    {
        gameObject.SetActive(show);
    }
}
