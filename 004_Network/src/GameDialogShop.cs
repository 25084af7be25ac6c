/*
 * Tabs are matched to sub view types by their index in tabs, and subViews is indexed the same way,
 * so both arrays follow UIShopSubViewType's order. SetContent asks for the requested tab, or Sale
 * when none is given. The server's answer fills the matching sub view through SetShopSell.
 * ShowSubView then activates only that view and refreshes its list. m_curView remembers the shown
 * tab for NotifySubViewListUpdate.
 */
using UnityEngine;
using UnityEngine.UI;
using net.velmevel.proto;

// The dialog "Shop": one sub view a tab (clubs, characters, currency, ...). Opening the shop or a tab asks the
// server for that tab's goods (U2G.OpenShopSubView); the reply comes back through SetShopSell and ShowSubView.
public class GameDialogShop : GameDialogBase
{
    // The sub views by UIShopSubViewType: subViews[(int)type]; a tab with no view is null.
    public UIShopSubViewBase[] subViews;
    public Toggle[] tabs;
    public Text labelTitle;
    public Button btnClose;

    UIShopSubViewType m_curView = UIShopSubViewType.None;

    protected override void InitWhenAwake()
    {
        base.InitWhenAwake();
        if (btnClose != null)
        {
            btnClose.onClick.AddListener(OnBtnCloseClick);
        }
        if (tabs != null)
        {
            for (int i = 0; i < tabs.Length; ++i)
            {
                // A copy made in each pass is what the lambda captures, so tab 2 asks for
                // (UIShopSubViewType)2 rather than the loop's final index.
                UIShopSubViewType type = (UIShopSubViewType)i;
                if (tabs[i] != null)
                {
                    // Only a toggle being switched on sends a request; switching one off sends
                    // nothing.
                    tabs[i].onValueChanged.AddListener(on => { if (on) U2G.OpenShopSubView(type); });
                }
            }
        }
    }

    public override void SetContent(object passby)
    {
        base.SetContent(passby);

        UIShopOpenInfo info = passby as UIShopOpenInfo;
        U2G.OpenShopSubView(info != null && info.openType != UIShopSubViewType.None ? info.openType : UIShopSubViewType.Sale);
    }

    public void SetShopSell(UIShopSubViewType type, StoreSells sells, bool refresh)
    {
        // A type with no sub view drops the sells.
        UIShopSubViewBase view = GetSubView(type);
        if (view != null)
        {
            view.SetSells(sells);
        }
    }

    public void ShowSubView(UIShopSubViewType type)
    {
        // The type is recorded even when there are no sub views, so NotifySubViewListUpdate still
        // looks it up safely.
        m_curView = type;
        if (subViews == null)
        {
            return;
        }
        for (int i = 0; i < subViews.Length; ++i)
        {
            if (subViews[i] != null)
            {
                subViews[i].gameObject.SetActive(i == (int)type);
            }
        }
        UIShopSubViewBase view = GetSubView(type);
        if (view != null)
        {
            view.NotifyListUpdate();
        }
    }

    public void NotifySubViewListUpdate()
    {
        UIShopSubViewBase view = GetSubView(m_curView);
        // Only a view that is active in the hierarchy is refreshed; a hidden view is refreshed by
        // ShowSubView instead.
        if (view != null && view.gameObject.activeInHierarchy)
        {
            view.NotifyListUpdate();
        }
    }

    public void SetMainTitle(string title)
    {
        if (labelTitle != null)
        {
            labelTitle.text = title;
        }
    }

    UIShopSubViewBase GetSubView(UIShopSubViewType type)
    {
        int index = (int)type;
        // A type outside the array's range gives null instead of an index error.
        if (subViews == null || index < 0 || index >= subViews.Length)
        {
            return null;
        }
        return subViews[index];
    }

    void OnBtnCloseClick()
    {
        CloseDialog();
    }
}
