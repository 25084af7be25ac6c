/*
 * Shows a scrollable list of mastery entries in a dialog. SetContent takes a UIMasteryInfo, titles
 * the dialog with the localized name tag of its first entry, and sets the list's child count. The
 * list then calls OnItemRender for each row, and that handler gives the matching entry to the
 * row's UIMasteryItem. The render handler is hooked only while this component is enabled, so a
 * disabled dialog gets no row callbacks.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Message = ResMastery;

public class UIMasteryInfo
{
    public string masteryId;
    /// <summary>
    /// Entries in display order; the first one also supplies the name shown in the title.
    /// </summary>
    public List<Message> res;
}

public class GameDialogMastery : GameDialogBase
{
	public Button btnClose;
    public Text labelTitle;
    public UIScrollList scrollList;
    UIMasteryInfo m_info;

    void OnEnable()
    {
        if (scrollList != null)
        {
            scrollList.onItemRender += OnItemRender;
        }
    }

    void OnDisable()
    {
        if (scrollList != null)
        {
            scrollList.onItemRender -= OnItemRender;
        }
    }

    void OnItemRender(int index, Transform child)
    {
        // Rows whose index is past the end of res are left with whatever they last showed.
        if (m_info.res == null || index >= m_info.res.Count)
        {
            return;
        }

        UIMasteryItem basic = child.GetComponent<UIMasteryItem>();
        basic.SetInfo(m_info.res[index]);
    }

    protected override void InitWhenAwake()
	{
		base.InitWhenAwake();
		if (btnClose != null)
		{
			btnClose.onClick.AddListener(OnBtnCloseClick);
		}
	}

	private void OnBtnCloseClick()
	{
		CloseDialog();
        // Cleared after closing, so a later render callback finds no data until SetContent runs
        // again.
        m_info = null;
	}

	public override void SetContent(object passby)
	{
		base.SetContent(passby);

        m_info = passby as UIMasteryInfo;
        if(m_info == null)
        {
            return;
        }

        // With an empty list the title keeps its previous text, but the child count is still set
        // to zero.
        if (labelTitle != null && m_info.res.Count > 0)
        {
            labelTitle.text = string.Format(UIUtility.GetLocal("MASTERY/TITLE"), UIUtility.GetLocal(m_info.res[0].GetNameTagFromType()));
        }
        scrollList.ChildCount = m_info.res.Count;
	}
}
