/*
 * Base shop card and its data record. UIShopItemBaseInfo holds one item's identity, text, price
 * and status, and also serves as an IComparer that orders infos by priority. UIShopItemBase copies
 * an info onto its labels and buttons in SetContent, first text and ids, then status-driven
 * visibility. It keeps the ids, currency and buy flag that its buy, equip and info handlers use
 * later. The shown subclasses override these virtual methods and call base first.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using net.velmevel.proto;

public class UIShopItemBaseInfo : System.Collections.Generic.IComparer<UIShopItemBaseInfo> {
	public string storeId;
	public string goodId;
	
	public string itemName;
	public string itemDesc;
	public string itemIcon;
	public int costOff;

	public UIClubStatusType clubStatus;
	
	public string reqStr;
	public bool enableBuy;
	
	public int price;
	public string priceIcon;
	public string currencyCode;
	public string priceFormatted;
	public int goodCount;
	public int ownCount;

    public int priority;

	public GameThing currencyType;
	public GameThing thingType;

    /// <summary>
    /// Sorts ascending by priority, so 1 comes before 5. Equal priorities compare as 0, and
    /// List.Sort is not stable, so their relative order can change.
    /// </summary>
    public int Compare(UIShopItemBaseInfo info1, UIShopItemBaseInfo info2)
    {
        if (info1.priority == info2.priority)
        {
            return 0;
        }
        if (info1.priority > info2.priority)
        {
            return 1;
        }
        return -1;
    }
}

public class UIShopItemBase : MonoBehaviour {

	public Text labelName;
	public Image labelIcon;
	public Text labelDesc;

	public string storeId;
	public string goodId;

	public Button btnBuy;
	public Button btnEquip;

	public RectTransform equippedRoot;

	public Image priceIcon;

	public Text labelPrice;
	public Text labelConditionReq;
	public Text labelOffCount;
	public RectTransform offRoot;
	public Text labelOwnCount;
	public Text labelGoodCount;

	public Text labelPriceNoIcon;
	public Text labelNameEquipped;

	public GameThing		currencyType;
	public GameThing		thingType;

	/// <summary>
	/// Copied from enableBuy in SetItemBaseInfo. It stays false until then, so a buy click before
	/// content is set only shows the unable-to-buy message.
	/// </summary>
	protected bool m_buyEnable;

	public Button btnInfo;
	UIDialogShopItemInfo	m_shopItemInfo;

	void Awake()
	{
		// Subclasses hook their listener setup by overriding InitWhenAwake and calling base.
		InitWhenAwake ();
	}

	public virtual void InitWhenAwake()
	{
		if (btnBuy != null) {
			btnBuy.onClick.AddListener (HandleBtnBuyClick);
		}
		if (btnEquip != null) {
			btnEquip.onClick.AddListener (HandleBtnEquipClick);
		}

		if (btnInfo != null) {
			btnInfo.onClick.AddListener(HandleBtnInfoClick);
		}
	}
	
	// button callbacks
	protected virtual void HandleBtnBuyClick()
	{
		if (!m_buyEnable) {
			MainUI.MessageBox.AddText(UIUtility.GetLocal("SHOP/UNABLE_TO_BUY"),UIUtility.GetLocal("OKAY"));
			return;
		}

		// Cash items go through the premium shop manager when Unity IAP is enabled. Everything
		// else goes through U2G.HandleShopBuy, and a false return ends the click without logging
		// success or playing a sound.
		if (currencyType == GameThing.GoGolf_Cash && OIap.EnableUnityIAP())
		{
			GameEngine.PremiumShopMgr.BuyItem(storeId);
		} else if (!U2G.HandleShopBuy (storeId, goodId, thingType)) {
			Debug.Log ("buy click failed, StoreID :" + storeId);
			return;
		}

		Debug.Log ("buy click " + storeId);

		string buySoundKey = null;

		// Any other currency type leaves the key null when it is passed to PlayEventSound.
		switch (currencyType) {
		case GameThing.GoGolf_Gems:
			buySoundKey = "ButtonStoreBuyWithGems";
			break;
		case GameThing.GoGolf_Coins:
			buySoundKey = "ButtonStoreBuyWithCoins";
			break;
		case GameThing.GoGolf_Cash:
			buySoundKey = "ButtonStoreBuyWithCash";
			break;
		}

		AudioEventSoundPlayer.PlayEventSound (buySoundKey);
	}

	protected virtual void HandleBtnEquipClick()
	{
		Debug.Log ("equip click " + storeId);
		AudioEventSoundPlayer.PlayEventSound ("ButtonStoreClubEquip");
	}
	
	protected virtual void HandleBtnInfoClick()
	{
		// Shows the name, icon and description captured by the last SetItemBaseInfo; before any
		// content is set, m_shopItemInfo is null.
		MainUI.ShopItemInfo.OpenDialog(m_shopItemInfo);
	}
	
	// shows the item's basic information on the card
	public virtual void SetItemBaseInfo(UIShopItemBaseInfo shopItemInfo)
	{
		// A null info changes nothing, leaving the previous ids and labels in place.
		if (shopItemInfo == null) {
			return;
		}
		m_buyEnable = shopItemInfo.enableBuy;

		storeId = shopItemInfo.storeId;
		goodId = shopItemInfo.goodId;
		currencyType = shopItemInfo.currencyType;
		thingType = shopItemInfo.thingType;

		if (labelGoodCount != null) {
			labelGoodCount.text = UIUtility.NumFormat(shopItemInfo.goodCount);
		}
		
		if (labelName != null) {
			labelName.text = shopItemInfo.itemName;
		}
		
		if (labelNameEquipped != null) {
			labelNameEquipped.text = shopItemInfo.itemName;
		}

		if (labelIcon != null) {
			UIUtility.SetImage(labelIcon,shopItemInfo.itemIcon);
		}

		if (labelDesc != null) {
			labelDesc.text = shopItemInfo.itemDesc;
		}
		
		if (labelOwnCount != null) {
			labelOwnCount.text = string.Format(UIUtility.GetLocal("SHOP/OWNED_COLON"),UIUtility.NumFormat(shopItemInfo.ownCount));
		}

		// The dialog info is rebuilt on each fill, so the info button reflects the latest non-null
		// content.
		m_shopItemInfo = new UIDialogShopItemInfo (shopItemInfo.itemName, shopItemInfo.itemIcon, shopItemInfo.itemDesc);
	}

	public virtual void SetClubStatusInfo(UIShopItemBaseInfo shopItemInfo)
	{
		if (shopItemInfo == null) {
			return;
		}

        // displays buy and equip button based on status of club
		if (btnBuy != null) {
			// Status decides the buttons: OnSale shows buy, Owned shows equip, and Equipped shows
			// the equipped marker and swaps to the equipped name label.
			btnBuy.gameObject.SetActive(shopItemInfo.clubStatus == UIClubStatusType.OnSale);
		}
		
		if (labelPrice != null) {
			labelPrice.text = UIUtility.StatsFormat(shopItemInfo.price);
		}
		
		if (priceIcon != null) {
			priceIcon.gameObject.SetActive(!string.IsNullOrEmpty(shopItemInfo.priceIcon));
			UIUtility.SetImage(priceIcon,shopItemInfo.priceIcon);
		}

		if (labelConditionReq != null) {
			// The requirement text is shown only while buying is disabled.
			labelConditionReq.text = shopItemInfo.enableBuy ? string.Empty : shopItemInfo.reqStr;
		}
		
		if (offRoot != null) {
			// The discount badge appears only for a positive costOff, although its label text is
			// written for any value.
			offRoot.gameObject.SetActive(shopItemInfo.costOff > 0);
		}
		
		if (labelOffCount != null) {
			labelOffCount.text = string.Format("{0}% OFF",shopItemInfo.costOff);
		}
		
		if (btnEquip != null) {
			btnEquip.gameObject.SetActive(shopItemInfo.clubStatus == UIClubStatusType.Owned);
		}
		
		if (equippedRoot != null) {
			equippedRoot.gameObject.SetActive(shopItemInfo.clubStatus == UIClubStatusType.Equipped);
		}

		if (labelNameEquipped != null && labelName != null) {
			labelName.gameObject.SetActive(!(shopItemInfo.clubStatus == UIClubStatusType.Equipped));
			labelNameEquipped.gameObject.SetActive(shopItemInfo.clubStatus == UIClubStatusType.Equipped);
		}

		if (labelPriceNoIcon != null) {
			// The plain price label is shown only when there is no price icon. It prefers
			// priceFormatted, and otherwise prefixes currencyCode to the formatted price.
			labelPriceNoIcon.gameObject.SetActive(string.IsNullOrEmpty(shopItemInfo.priceIcon));
			if (string.IsNullOrEmpty(shopItemInfo.priceFormatted)) {
				labelPriceNoIcon.text = shopItemInfo.currencyCode + UIUtility.StatsFormat(shopItemInfo.price);
			} else {
				labelPriceNoIcon.text = shopItemInfo.priceFormatted;
			}
		}
	}

	// updates the card's view with new information
	public virtual void SetContent(UIShopItemBaseInfo itemInfo)
	{
		// Text and ids are set before status visibility, and both steps return early on a null
		// info.
		SetItemBaseInfo (itemInfo);
		SetClubStatusInfo (itemInfo);
	}
}
