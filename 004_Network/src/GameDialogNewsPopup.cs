/*
 * Popup showing a news item. SetContent takes a UIDialogNewsPopupInfo, localizes its title and two
 * descriptions into labels, and sets up to two background images. The close button closes the
 * dialog and drops the stored info.
 */
using UnityEngine;
using UnityEngine.UI;

public class UIDialogNewsPopupInfo
{
    public string title;
    public string desc;
    public string desc2;
    public string bgImage;
    public string bgImage2;
}

public class GameDialogNewsPopup : GameDialogBase
{
    public Button btnClose;
    public Text labelTitle;
    public Text labelDesc;
    public Image bg;
    public Text labelDesc2;
    public Image bg2;

    UIDialogNewsPopupInfo m_info;

    // Use this for initialization
    protected override void InitWhenAwake()
    {
        base.InitWhenAwake();
        if (btnClose != null)
        {
            btnClose.onClick.AddListener(OnBtnCloseClick);
        }
    }

    void OnBtnCloseClick()
    {
        CloseDialog();
        m_info = null;
    }
    
    public override void SetContent(object passby)
    {
        base.SetContent(passby);
        this.m_info = passby as UIDialogNewsPopupInfo;
        // Any other passby type returns before touching the labels, so they keep their previous
        // content.
        if (this.m_info == null)
        {
            return;
        }
        if (labelTitle != null) labelTitle.text = UIUtility.GetLocal(m_info.title, false);
        if (labelDesc != null) labelDesc.text = UIUtility.GetLocal(m_info.desc, false);
        if (labelDesc2 != null) labelDesc2.text = UIUtility.GetLocal(m_info.desc2, false);
        // An image is set only when a name is given. An empty or null name leaves the previous
        // sprite in place.
        if (bg != null && !string.IsNullOrEmpty(m_info.bgImage)) UIUtility.SetImage(bg, m_info.bgImage);
        if (bg2 != null && !string.IsNullOrEmpty(m_info.bgImage2)) UIUtility.SetImage(bg2, m_info.bgImage2);
    }
}
