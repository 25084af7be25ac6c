/*
 * Places a tutorial mask frame and its pointing arrow. SetPosition moves the root, SetSize spreads
 * the four edge pieces around it, and SetArrow shows only the arrow matching the requested
 * direction.
 */
using UnityEngine;


public class UIOperationMaskPanel : MonoBehaviour {

	public RectTransform root;
	public RectTransform top;
	public RectTransform left;
	public RectTransform bottom;
	public RectTransform right;

	public GameObject arrowUp;
	public GameObject arrowDown;
	public GameObject arrowLeft;
	public GameObject arrowRight;

	public void SetArrow(UITutorialPanel.ArrowType arrow, Vector3 targetPos, float offset)
	{

        if(arrowUp != null)
        {
            arrowUp.SetActive(arrow == UITutorialPanel.ArrowType.Up);
            // Up and down arrows are shifted vertically by offset, and left and right arrows
            // horizontally; the sign of offset, not the arrow type, picks the side.
            arrowUp.transform.position = new Vector3(targetPos.x, targetPos.y + offset, targetPos.z);
		}
		if(arrowDown != null)
		{
			arrowDown.SetActive(arrow == UITutorialPanel.ArrowType.Down);
			arrowDown.transform.position = new Vector3(targetPos.x, targetPos.y + offset, targetPos.z);
		}
		if(arrowLeft != null)
		{
			arrowLeft.SetActive(arrow == UITutorialPanel.ArrowType.Left);
			arrowLeft.transform.position = new Vector3(targetPos.x + offset, targetPos.y, targetPos.z);
        }
		if(arrowRight != null)
		{
			arrowRight.SetActive(arrow == UITutorialPanel.ArrowType.Right);
			arrowRight.transform.position = new Vector3(targetPos.x + offset, targetPos.y, targetPos.z);
        }

	}

	public void SetSize(Vector2 size)
	{
		// Edges sit half the size away from the root's center. For example, size 200x100 puts top
		// at (0,50), bottom at (0,-50), left at (-100,0) and right at (100,0).
		var halfX = size.x / 2;
		var halfY = size.y / 2;
		if(top != null)
		{
			top.anchoredPosition = new Vector2(0, halfY);
		}
		if(left != null)
		{
			left.anchoredPosition = new Vector2(-halfX, 0);
		}
		if(bottom != null)
		{
			bottom.anchoredPosition = new Vector2(0, -halfY);
		}
		if(right != null)
		{
			right.anchoredPosition = new Vector2(halfX, 0);
		}
	}

	public void SetPosition(Vector2 pos)
	{
		if(root != null)
		{
			root.anchoredPosition = new Vector2(pos.x, pos.y);
		}

	}

    
}
