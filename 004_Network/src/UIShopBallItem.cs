/*
 * Shop card that adds a remove button and forwards equip and remove clicks to U2G.HandleShopEquip,
 * with the remove call passing an extra true.
 */
using UnityEngine;
using UnityEngine.UI;
using net.velmevel.proto;

public class UIShopBallItem : UIShopItemBase {

	public Button btnRemove;
	public override void InitWhenAwake()
	{
		base.InitWhenAwake();

		if (btnRemove != null) {
			btnRemove.onClick.AddListener (HandleBtnRemoveClick);
		}
	}

	protected virtual void HandleBtnRemoveClick()
	{
		Debug.Log ("remove click " + storeId);
		AudioEventSoundPlayer.PlayEventSound ("ButtonStoreClubEquip");
		U2G.HandleShopEquip (thingType, goodId, true);
	}

	protected override void HandleBtnEquipClick()
	{
		base.HandleBtnEquipClick ();
		U2G.HandleShopEquip (thingType, goodId);
	}

	public override void SetClubStatusInfo(UIShopItemBaseInfo shopItemInfo)
	{
		base.SetClubStatusInfo (shopItemInfo);
		// This runs after the base has hidden the buy button for any status other than OnSale, so
		// the buy button ends up shown for every status.
		if (btnBuy != null) {
			btnBuy.gameObject.SetActive (true);
		}
	}
}
