using UnityEngine;
using UnityEngine.UI;
using net.velmevel.proto;
using System.Collections.Generic;

public class UIClubView : UIShopSubViewBase {

	public ToggleGroup toggleGroup;
	public Toggle btnAll;
	public Toggle btnSale;
	public Toggle btnOwned;

	UIClubTabType m_tabType;

	void Awake()
	{
		if (btnAll != null) {
			btnAll.onValueChanged.AddListener (HandleBtnAllValueChange);
		}

		if (btnSale != null) {
			btnSale.onValueChanged.AddListener (HandleBtnSaleValueChange);
		}

		if (btnOwned != null) {
			btnOwned.onValueChanged.AddListener (HandleBtnOwnedValueChange);
		}
	}

	// show all the clubs available
	void HandleBtnAllValueChange(bool value)
	{
		if (value) {
			m_tabType = UIClubTabType.All;
			UpdateClubItemListView ();
		}
	}

	// show all the clubs available for purchase
	void HandleBtnSaleValueChange(bool value)
	{
		if (value) {
			m_tabType = UIClubTabType.Sale;
			UpdateClubItemListView ();
		}
	}

	// show clubs which are already purchased
	void HandleBtnOwnedValueChange(bool value)
	{
		if (value) {
			m_tabType = UIClubTabType.Owned;
			UpdateClubItemListView ();
		}
	}

	// When enabled, show clubs
	protected override void SetContentWhenEnalbe()
	{
		if (btnAll != null && btnAll.isOn) {
			m_tabType = UIClubTabType.All;
		} else if (btnOwned != null && btnOwned.isOn) {
			m_tabType = UIClubTabType.Owned;
		} else if (btnSale != null && btnSale.isOn) {
			m_tabType = UIClubTabType.Sale;
		}
		base.SetContentWhenEnalbe ();
	}

	// update the cards to show new information of clubs
	public void UpdateClubItemListView()
	{
		NotifyListUpdate ();
	}

	// method called when an item's (club) data is changed
	public override void NotifyItemUpdate(UIListItemOperationType op, object itemInfo)
	{
		UIShopClubItemInfo updatedInfo = itemInfo as UIShopClubItemInfo;
		if (updatedInfo == null) {
			Debug.Log ("UIClubView.NotifyItemUpdate() arg is not UIShopClubItemInfo.");
			return;
		}

		if (content == null) {
			return;
		}

		bool itemRemoved = false;

        // Update or remove the matching club in the list
		switch(op) {
		case UIListItemOperationType.Update:
		case UIListItemOperationType.Remove:
			UIShopClubItem[] children = content.GetComponentsInChildren<UIShopClubItem> ();
			if (children == null)
				break;

            // Checks though all of the clubs displayed
			foreach (var child in children) {
				if (child.storeId == updatedInfo.storeId) {
                    // Destroys the game object if the club needs to be removed
					if (op == UIListItemOperationType.Remove) {
						GameObject.Destroy(child.gameObject);
						itemRemoved = true;
					} else {
						child.SetContent(updatedInfo);
					}
					break;
				}
			}
			break;
		case UIListItemOperationType.Add:
			break;
		}

        // recalculates the club's placement
		if (itemRemoved) {
			Invoke("ResetPosition", 0);
		}
	}
}
