/*
 * Writes the point count into the label and shows the badge only for counts above zero.
 */
using UnityEngine;
using UnityEngine.UI;

public class UIBadgePoints : MonoBehaviour
{
	public Text labelPoints;
	public void Show (int points)
	{
		bool show = points > 0 ? true : false;
		labelPoints.text = string.Empty + points;
		gameObject.SetActive(show);
	}
}
