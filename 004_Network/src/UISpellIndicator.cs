using UnityEngine;
using UnityEngine.UI;

// Shows the spell a golfer has active and how much of its time is left.
public class UISpellIndicator : MonoBehaviour
{
    public Image spellIcon;
    public Image spellPercent;
    public Text spellName;

    public void Show(bool show)
    {
        gameObject.SetActive(show);
    }

    public void SetSpell(string icon, string name)
    {
        UIUtility.SetImage(spellIcon, icon);
        if (spellName != null)
        {
            spellName.text = name;
        }
    }

    public void SetSpellPercent(float percent)
    {
        if (spellPercent != null)
        {
            spellPercent.fillAmount = percent;
        }
    }
}
