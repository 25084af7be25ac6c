/*
 * Club shop card. The info types carry stat ratios, rank progress and a list of per-rank stat
 * lines. SetContent first runs the base fill, during which the overridden SetItemBaseInfo draws
 * the stat bars and the club stage. SetClubRankInfo then fills the rank icon, the progress bar and
 * the stat rows.
 */
using UnityEngine;
using UnityEngine.UI;
using net.velmevel.proto;
using System.Collections.Generic;

public class UIShopClubItemInfo: UIShopItemBaseInfo {
	public float power;
	public float spin;
	public float time;
	public float durability;

	public int rankProgressValue;
	public int rankProgressMax;
	public string rankIconStr;
	public List<UIShopClubRankStatsInfo> rankStatsList;
}

public class UIShopClubRankStatsInfo {
	public string statsIcon;
	public string statsStr;
}

public class UIShopClubItem : UIShopItemBase {

	public Image power;
	public Image spin;
	public Image time;
	public Slider durability;
	public UIClubModelStage clubStage;
	public Image rankIcon;
	public Slider rankProgress;
	public Text labelRankProgress;
	public Text[] rankStatsList;

	public string clubItemId;
	
	// Button callbacks
	protected override void HandleBtnEquipClick()
	{
		base.HandleBtnEquipClick ();
		U2G.HandleShopEquip (GameThing.GoGolf_Club, clubItemId);
	}

	// Sets information on the cards for the club
	public override void SetItemBaseInfo(UIShopItemBaseInfo itemInfo)
	{
		base.SetItemBaseInfo (itemInfo);
		UIShopClubItemInfo clubInfo = itemInfo as UIShopClubItemInfo;
		if (clubInfo == null) {
			return;
		}

		// Equip clicks use clubItemId, which is this copy of goodId.
		clubItemId = clubInfo.goodId;
		if (power != null) {
			// Stat values are fill ratios, and the check reads the fill after Image clamps it to
			// 0..1. For example, 0.75 turns the bar green, 0.5 yellow and 0.2 red.
			power.fillAmount = clubInfo.power;
			if (power.fillAmount >= 0.7f) {
				power.color = Color.green;
			} else if (power.fillAmount >= 0.4f) {
				power.color = Color.yellow;
			} else {
				power.color = Color.red;
			}
		}
		
		if (spin != null) {
			spin.fillAmount = clubInfo.spin;
			if (spin.fillAmount >= 0.7f) {
				spin.color = Color.green;
			} else if (spin.fillAmount >= 0.4f) {
				spin.color = Color.yellow;
			} else {
				spin.color = Color.red;
			}
		}

		if (time != null) {
			time.fillAmount = clubInfo.time;
			if (time.fillAmount >= 0.7f) {
				time.color = Color.green;
			} else if (time.fillAmount >= 0.4f) {
				time.color = Color.yellow;
			} else {
				time.color = Color.red;
			}
		}

		if (durability != null) {
			durability.value = clubInfo.durability;
		}
	
		if (clubStage != null) {
			clubStage.SetClub(clubInfo.goodId);
			clubStage.AutoRotation = true;
		}
	}

	// Updates the club's rank
	public void SetClubRankInfo(UIShopClubItemInfo clubItemInfo)
	{
		if (clubItemInfo == null) {
			return;
		}
		
		if (rankIcon != null) {
			UIUtility.SetImage(rankIcon,clubItemInfo.rankIconStr);
		}

		if (rankProgress != null) {
            // Determines the progress to rank up the club
			rankProgress.value = clubItemInfo.rankProgressMax > 0 ? clubItemInfo.rankProgressValue * 1.0f / clubItemInfo.rankProgressMax : 1;
		}

		if (labelRankProgress != null) {
			// Uses the same max check: 3 of 12 prints "3/12", and a non-positive max shows the
			// localized max text.
			labelRankProgress.text = clubItemInfo.rankProgressMax > 0 ? string.Format("{0}/{1}",clubItemInfo.rankProgressValue,clubItemInfo.rankProgressMax) : UIUtility.GetLocal("SHOP/MAX");
		}

		if (rankStatsList != null) {

            // Determines what stat boosts the next rank will bring
			for (int i = 0; i < rankStatsList.Length; i++) {
				// Slot i is filled from the i-th stat entry when one exists. Extra slots, or all
				// slots when the list is null, are hidden, so rows from earlier content don't stay
				// visible.
				if (clubItemInfo.rankStatsList != null && clubItemInfo.rankStatsList.Count > i) {
					rankStatsList[i].gameObject.SetActive(true);
					UIShopClubRankStatsInfo statsInfo = clubItemInfo.rankStatsList[i];

					rankStatsList[i].text = statsInfo.statsStr;
					// The icon is the first Image found on or under the label's own object.
					Image image = rankStatsList[i].gameObject.GetComponentInChildren<Image>();
					if (image != null) {
						UIUtility.SetImage(image,statsInfo.statsIcon);
					}
				} else {
					rankStatsList[i].gameObject.SetActive(false);
				}
			}
		}
	}

	// Update the item view with club information
	public override void SetContent (UIShopItemBaseInfo itemInfo)
	{
		base.SetContent (itemInfo);

		UIShopClubItemInfo clubInfo = itemInfo as UIShopClubItemInfo;
		if (clubInfo == null) {
			return;
		}

		// Rank info is applied only for club info; the base fill has already run for any info
		// type.
		SetClubRankInfo (clubInfo);
	}
}
