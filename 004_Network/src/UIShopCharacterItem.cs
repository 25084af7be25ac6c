/*
 * Character shop card. The info type adds a character id, a model string and mastery fields.
 * SetContent fills the base card, stores the id, loads the model on the stage with the local
 * player's current club, and writes the mastery labels. The mastery button opens the mastery
 * dialog for the stored id, or a message box when the mastery manager returns nothing.
 */
using UnityEngine;
using UnityEngine.UI;
using net.velmevel.proto;

public class UIShopCharacterItemInfo : UIShopItemBaseInfo {
	
	public string characterId;
	public string modelStr;
	public int masteryPoint;
	public int masteryNeedPoints;
	public int masteryLevel;
	public bool masteryMax;
}

public class UIShopCharacterItem : UIShopItemBase {

	public UIGolferModelStage modelStage;
	public string characterId;

	public Button btnMastery;
	public Text labelMasteryLevel;
	public Text labelMasteryPoint;

	// Callback called when mastery is clicked
	void OnBtnMasteryClick()
	{
		// Opens up the mastery view
		UIMasteryInfo info = new UIMasteryInfo ();
		// Uses the id stored by the last SetContent call that had character info.
		info.masteryId = characterId;

		info.res = GameEngine.MasteryMgr.GetMasteries (info.masteryId);
		if (info.res == null) {
			MainUI.MessageBox.AddText(UIUtility.GetLocal("MASTERY/NO_INFO"),UIUtility.GetLocal("OK"),false,null);
			return;
		}
		
		MainUI.Mastery.OpenDialog(info);
	}

	public override void InitWhenAwake()
	{
		base.InitWhenAwake ();
		btnMastery.onClick.AddListener (OnBtnMasteryClick);
	}

	protected override void HandleBtnEquipClick()
	{
		base.HandleBtnEquipClick ();
		// Equips by goodId with the character thing type fixed, instead of the thingType copied
		// from the info.
		U2G.HandleShopEquip (GameThing.GoGolf_Character, goodId);
	}

	// Changes the character to show on the card
	public override void SetContent(UIShopItemBaseInfo itemInfo)
	{
		base.SetContent (itemInfo);
		UIShopCharacterItemInfo characterInfo = itemInfo as UIShopCharacterItemInfo;
		if (characterInfo != null) {
			characterId = characterInfo.characterId;
			SetModelStage(itemInfo);

			// Updates the card's mastery information
			if (labelMasteryLevel != null && labelMasteryPoint != null) {
				// At max mastery the point label is cleared; otherwise both labels are filled
				// through localized formats, with masteryPoint and masteryNeedPoints as the two
				// point arguments.
				if (characterInfo.masteryMax) {
					labelMasteryLevel.text = UIUtility.GetLocal("MASTERY/MAX");
					labelMasteryPoint.text = string.Empty;
				} else {
					labelMasteryLevel.text = string.Format(UIUtility.GetLocal("LEVEL_INFO"),characterInfo.masteryLevel);
					labelMasteryPoint.text = string.Format(UIUtility.GetLocal("MASTERY/POINT_COIN"),characterInfo.masteryPoint,characterInfo.masteryNeedPoints);
				}
			}
		
		}
	}

	public void SetModelStage(UIShopItemBaseInfo itemInfo)
	{
		UIShopCharacterItemInfo characterInfo = itemInfo as UIShopCharacterItemInfo;
		if (modelStage != null && characterInfo != null) {
			modelStage.SetModel (characterInfo.modelStr);
			// The club is set only when the local player has a bag holding a club; otherwise only
			// the model changes.
			if (GameEngine.PlayerMgr.LocalPlayer.GolfBag != null && GameEngine.PlayerMgr.LocalPlayer.GolfBag.Club != null) {
				modelStage.SetClub (GameEngine.PlayerMgr.LocalPlayer.GolfBag.Club.ClubId);
			}
		}
	}
}
