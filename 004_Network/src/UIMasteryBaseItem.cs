/*
 * Shows a mastery level as plain digits and a title localized from a key; either label may be left
 * unassigned.
 */
using UnityEngine;
using UnityEngine.UI;

public class UIMasteryBaseItem : MonoBehaviour {

    public Text labelLevel;
    public Text labelTitle;

	public void SetBaseInfo(int level, string labelTitleKey)
	{
        if (labelLevel != null)
        {
            labelLevel.text = level.ToString();
        }

        if (labelTitle != null)
        {
            labelTitle.text = UIUtility.GetLocal(labelTitleKey);
        }
	}
}
