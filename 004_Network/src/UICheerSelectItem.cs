/*
 * Shows one selectable cheer in the options list with its icon and cost. SetContent stores the
 * item id, and the button click later hands that id to MainUI.CheerOptions.
 */
using UnityEngine;
using UnityEngine.UI;

public class UICheerItemInfo
{
    public string cheerItemId;
    public string cheerIcon;
    public int cheerCost;
}

public class UICheerSelectItem : MonoBehaviour
{
    public Image cheerIcon;
    public Text cheerCost;
    public Button cheerButton;
    private string m_itemId;

    void Awake()
    {
        // cheerButton must be assigned; it is used without a check.
        cheerButton.onClick.AddListener(OnBtnCheerItemSelected);
    }

    public void SetContent(UICheerItemInfo uiCheerItemInfo)
    {
        if (uiCheerItemInfo == null)
        {
            return;
        }

        m_itemId = uiCheerItemInfo.cheerItemId;
        UIUtility.SetImage(cheerIcon, uiCheerItemInfo.cheerIcon);
        cheerCost.text = UIUtility.NumFormat(uiCheerItemInfo.cheerCost, false);
    }

    private void OnBtnCheerItemSelected()
    {
        MainUI.CheerOptions.HandleCheerSelectItemClick(m_itemId);
    }

    public void SetColor(UIRoleColorType uIRoleColorType)
    {
        // Role_Blue gives blue; every other value gives red.
        cheerIcon.color = uIRoleColorType == UIRoleColorType.Role_Blue ? Color.blue : Color.red;
        cheerCost.color = uIRoleColorType == UIRoleColorType.Role_Blue ? Color.blue : Color.red;
    }
}
