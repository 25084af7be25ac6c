using UnityEngine;
using UnityEngine.UI;
using net.velmevel.proto;
using System.Collections.Generic;

public class UIShopSubViewBase : MonoBehaviour {

	public string titleStr = "Clubs";
	protected StoreSells	sells;
	public ScrollRect scrollRect;
	public GameObject itemPrefab;
	public GridLayoutGroup content;
	public UIScrollList scrollList;

	bool m_needRefresh = false;
	List<UIShopItemBaseInfo> showList;

	// updates the card to show information of a club item
	void OnItemRender(int index,Transform child)
	{
		if (sells == null) {
			return;
		}

		if (m_needRefresh || showList == null) {
			showList = sells.ToItemSells ();
            showList.Sort(new UIShopItemBaseInfo());
			m_needRefresh = false;
		}

		UIShopItemBase itemBase = child.GetComponent<UIShopItemBase> ();
		itemBase.SetContent (showList [index]);
	}

	// When the club view is enabled, an event occurs on purchase and currency
	void OnEnable()
	{
		GameEngine.StoreMgr.OnStoreBuyRsp += HandleOnStoreBuyRsp;
		GameEngine.StoreMgr.OnCurrencyUpdated += HandleOnCurrencyUpdated;
		SetContentWhenEnalbe ();
		if (scrollList != null) {
			scrollList.onItemRender += OnItemRender;
		}
	}
	
	// When the club view is disabled, unsubscribe from the events
	protected void OnDisable()
	{
		GameEngine.StoreMgr.OnStoreBuyRsp -= HandleOnStoreBuyRsp;
		GameEngine.StoreMgr.OnCurrencyUpdated -= HandleOnCurrencyUpdated;
		if (scrollList != null) {
			scrollList.onItemRender -= OnItemRender;
		}
		showList = null;
	}

	protected virtual void SetContentWhenEnalbe()
	{
		MainUI.Shop.SetMainTitle (titleStr);
	}

	// Reads the list of clubs
	public virtual void NotifyListUpdate()
	{
		if (this.sells == null) {
			return;
		}

		showList = sells.ToItemSells ();
        showList.Sort(new UIShopItemBaseInfo());
		if (showList != null && showList.Count > 0) {
			ShowItemList(showList);
		}
	}

	// Updates the card when a club is purchased
	public virtual void NotifyItemUpdate(UIListItemOperationType op, object itemInfo)
	{
	}
	
	// Set the list of available clubs
	public virtual void SetSells(StoreSells sells)
	{
		this.sells = sells;
		if (this.gameObject.activeInHierarchy) {
			NotifyListUpdate();
		}
	}

	// Method called when a club is purchased
	void HandleOnStoreBuyRsp(string id)
	{
		if (this.sells == null) {
			return;
		}

        // Checks to see if the purchased object is a club
		if (this.sells.OnStoreBuy (id)) {
			m_needRefresh = true;
            // Update the cards representing the clubs
			if (GameEngine.StoreMgr.GetViewFromCategory(this.sells.Category) == UIShopSubViewType.Character ||
			    GameEngine.StoreMgr.GetViewFromCategory(this.sells.Category) == UIShopSubViewType.None) {
				// character need reload each time
				Invoke("NotifyListUpdate",0.1f);
			} else {
				scrollList.RefreshViewItem();
			}
		}
	}
	
    // Method called when currency is updated (payment for items)
	void HandleOnCurrencyUpdated()
	{
		if (this.sells == null) {
			return;
		}

		if (GameEngine.StoreMgr.GetViewFromCategory(this.sells.Category) == UIShopSubViewType.Character ||
		    GameEngine.StoreMgr.GetViewFromCategory(this.sells.Category) == UIShopSubViewType.None) {
			if (IsInvoking("NotifyListUpdate")) {
				CancelInvoke("NotifyListUpdate");
			}
			NotifyListUpdate();
		} else {
			m_needRefresh = true;
			scrollList.RefreshViewItem();
		}
	}

    // Present the items on the cards
	protected virtual void ShowItemList(List<UIShopItemBaseInfo> itemList)
	{
		scrollList.ChildCount = itemList.Count;
	}
}
