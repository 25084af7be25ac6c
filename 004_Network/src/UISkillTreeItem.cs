/*
 * One cell of the skill tree: it adds new, locked and level badges to the base display, and a
 * button click passes its skillId to the dialog's HandleSkillTreeItemClick, which selects it and
 * loads its details.
 */
using UnityEngine;
using UnityEngine.UI;

public class UISkillTreeItem : UISkillBaseItem
{
    public GameObject unlock;
    public GameObject locked;
    public GameObject noticeNew;

    public Button btnTarget;

    public Text labelLevel;

    public GameObject lvBg;

    private void Awake()
    {
        if(btnTarget != null)
        {
            btnTarget.onClick.AddListener(HandleTargetItemClick);
        }
    }

    private void HandleTargetItemClick()
    {
        MainUI.DialogSkillTree.HandleSkillTreeItemClick(skillId);
    }

    public void SetSelected(bool value)
    {

    }

    public override void SetContent(UISkillItemBaseInfo itemInfo)
    {
        base.SetContent(itemInfo);
        // The base method also returns on null, but this override needs its own check before it
        // reads itemInfo.
        if (itemInfo == null)
            return;
        noticeNew.SetActive(itemInfo.isNew);

        locked.SetActive(itemInfo.locked);
        if (labelLevel != null)
        {
            // The level number shows only from level 1 and turns yellow at max level.
            labelLevel.gameObject.SetActive(itemInfo.skillLevel > 0);
        }
        if (labelLevel != null)
        {
            labelLevel.color = itemInfo.showMax ? Color.yellow : Color.white;
            labelLevel.text = itemInfo.skillLevel.ToString();
        }

        if(lvBg != null)
        {
            lvBg.gameObject.SetActive(itemInfo.skillLevel >= 1);
        } 
    }

    public void Clear()
    {
        SetSelected(false);
        skillId = null;
    }
}
