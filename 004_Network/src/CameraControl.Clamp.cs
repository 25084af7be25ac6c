/*
 * Keeps a camera centre inside Bounds: the view (orthographicSize above and below the centre, that
 * times the screen's aspect to either side) must not look past the bounds; where the view is
 * wider or taller than the bounds, the centre goes to the bounds' centre on that axis.
 */
using UnityEngine;

public partial class CameraControl
{
    /// <summary>
    /// Moves position into the allowed range; true if it had to move.
    /// </summary>
    public bool ClampPosition(ref Vector2 position)
    {
        float halfHeight = Camera.orthographicSize;
        float halfWidth = halfHeight * Screen.width / Screen.height;

        float x = ClampAxis(position.x, halfWidth, Bounds.center.x, Bounds.size.x / 2.0f);
        float y = ClampAxis(position.y, halfHeight, Bounds.center.y, Bounds.size.y / 2.0f);
        if (x == position.x && y == position.y)
            return false;

        position = new Vector2(x, y);
        return true;
    }

    private static float ClampAxis(float value, float halfView, float center, float halfBounds)
    {
        if (halfView >= halfBounds)
            return center;
        return Mathf.Clamp(value, center - halfBounds + halfView, center + halfBounds - halfView);
    }
}
