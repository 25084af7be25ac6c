using UnityEngine;
using UnityEngine.UI;

public class GameDialogTurnToShopConfirm : GameDialogBase {

    public Button btnStore;
    public Button btnClose;

    public Text labelTitle;
    public Text labelDesc;

    UIDialogConfirmInfo m_info;

    override protected void InitWhenAwake()
    {
        base.InitWhenAwake();

        // delegate btnStore to OnBtnStoreClick()
        if (btnStore != null) {
            btnStore.onClick.AddListener (OnBtnStoreClick);
        }

        // delegate btnClose to OnBtnCloseClick()
        if (btnClose != null) {
        btnClose.onClick.AddListener (OnBtnCloseClick);
        }
    }

    // close the dialog box and go to the shop when the store button is clicked
    void OnBtnStoreClick()
    {
        CloseDialog ();

        if (m_info != null) {
            m_info.callBack (true);
        } else {
            UIShopOpenInfo info = new UIShopOpenInfo();
            info.openType = UIShopSubViewType.Currency;
            MainUI.Shop.OpenDialog(info,"DialogTurnToShop");
        }
        m_info = null;
    }

    // close the dialog box when the close button is clicked
    void OnBtnCloseClick()
    {
        CloseDialog ();

        if (m_info != null) {
            m_info.callBack (false);
        }
        m_info = null;
    }

    public override void SetContent(object passby)
    {
        base.SetContent (passby);

        m_info = passby as UIDialogConfirmInfo;
        if (m_info == null)
            return;

        if (labelTitle != null) {
            labelTitle.text = m_info.title;
        }

        if (labelDesc != null) {
            labelDesc.text = m_info.desc;
        }
    }
}
