/*
 * Fills the fixed reward slots in order with the mastery rewards and hides leftover slots: with 3
 * slots and 2 rewards, the third slot is hidden. Rewards beyond the slot count are not shown.
 */
using UnityEngine;

public class UIMasteryItemList : MonoBehaviour, IMasteryReward {

	public UIMasterySampleReward[] rewards;

	public void SetInfo(ResMastery res)
	{
		if (res == null)
			return;

		for (int i = 0; i < rewards.Length; i++) {
			if (i < res.rewards.Count) {
				rewards [i].gameObject.SetActive (true);
				rewards [i].SetInfo (res.rewards[i]);
			} else {
				rewards [i].gameObject.SetActive (false);
			}
		}
	}


}
