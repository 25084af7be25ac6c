/*
 * Shows one reward: the proto info is converted to UI data, then the icon is set and the name is
 * printed with its count, as in "Name x3".
 */
using UnityEngine;
using UnityEngine.UI;

public class UIMasterySampleReward : MonoBehaviour {
	public Image itemIcon;
	public Text itemName;

	void SetInfo(string icon, string iName, int count)
	{
		if (itemIcon != null) {
			UIUtility.SetImage (itemIcon, icon);
		}

		if (itemName != null) {
			itemName.text = string.Format ("{0} x{1}", iName, count);
		}
	}

	public void SetInfo(ProtoGameThingInfo info)
	{
		UIRewardThingInfo ri = G2U.Convert2UIRewardThingInfo (info);
		SetInfo (ri.icon, ri.name, ri.count);
	}
}
