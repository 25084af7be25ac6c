/*
 * On Awake, calls Init on every UITutorialItem beneath it, inactive ones included.
 */
using UnityEngine;

public class UITutorialItemGroup : MonoBehaviour {

	void Awake()
	{
		UITutorialItem[] items = GetComponentsInChildren<UITutorialItem>(true);
		foreach (var item in items)
			item.Init();
	}
}
