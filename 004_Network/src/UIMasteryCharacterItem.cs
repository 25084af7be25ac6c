using UnityEngine;
using UnityEngine.UI;


/// <summary>
/// Shows the first reward of a mastery entry as a character model; an entry with no rewards leaves
/// the item unchanged.
/// </summary>
public class UIMasteryCharacterItem : MonoBehaviour, IMasteryReward
{
    public UIBaseCharacterItem characterItem;

    public void SetInfo(ResMastery res)
    {
        if (res == null || res.rewards == null || res.rewards.Count == 0)
        {
            return;
        }

        if (characterItem != null)
        {
            characterItem.SetCharacter(res.rewards[0]);
        }
    }
}
