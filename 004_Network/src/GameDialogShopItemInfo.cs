/*
 * SetContent fills the name, description and icon from a UIDialogShopItemInfo. A passby of any
 * other type leaves the previous contents in place. Either label may be unassigned, and the close
 * button only closes the dialog.
 */
using UnityEngine;
using UnityEngine.UI;

// The dialog "ShopItemInfo": a shop item's name, icon and description.
public class GameDialogShopItemInfo : GameDialogBase
{
    public Text labelName;
    public Text labelDesc;
    public Image imageIcon;
    public Button btnClose;

    protected override void InitWhenAwake()
    {
        base.InitWhenAwake();
        if (btnClose != null)
        {
            btnClose.onClick.AddListener(OnBtnCloseClick);
        }
    }

    public override void SetContent(object passby)
    {
        base.SetContent(passby);

        UIDialogShopItemInfo info = passby as UIDialogShopItemInfo;
        if (info == null)
        {
            return;
        }

        if (labelName != null)
        {
            labelName.text = info.itemName;
        }
        if (labelDesc != null)
        {
            labelDesc.text = info.itemDesc;
        }
        UIUtility.SetImage(imageIcon, info.itemIcon);
    }

    void OnBtnCloseClick()
    {
        CloseDialog();
    }
}
