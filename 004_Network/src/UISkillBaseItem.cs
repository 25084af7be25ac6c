/*
 * Fills a skill's icon, name and description from its info; a null info changes nothing, and any
 * missing reference is skipped.
 */
using UnityEngine;
using UnityEngine.UI;
public class UISkillBaseItem : MonoBehaviour
{
    public Image skillIcon;
    public Text labelName;
    public Text labelDesc;
    public string skillId;

    public virtual void SetContent(UISkillItemBaseInfo itemInfo)
    {
        if (itemInfo == null)
            return;
        skillId = itemInfo.skillId;
        if (skillIcon != null)
        {
            UIUtility.SetImage(skillIcon, itemInfo.skillIcon);
            // Skills at level 0 get a grey icon.
            skillIcon.color = itemInfo.skillLevel == 0 ? Color.gray : Color.white;
        }
        if(labelName != null)
        {
            labelName.text = UIUtility.GetLocal(itemInfo.skillNameTag);
        }
        if(labelDesc != null)
        {
            labelDesc.text = UIUtility.GetLocal(itemInfo.skillDescTag);
        }
    }
}
