using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Shows the first reward of a mastery entry as a club card; an entry with no rewards is ignored.
/// </summary>
public class UIMasteryClubItem : MonoBehaviour, IMasteryReward
{
    public UIBaseClubItem item;

	public void SetInfo(ResMastery res)
	{
        if(res == null || res.rewards == null || res.rewards.Count == 0)
        {
            return;
        }

        item.SetClub(res.rewards[0]);
    }
}
