/// <summary>
/// Fills one mastery row: base info from the level, then one child view chosen by the rewards. More
/// than one reward uses the item list, a single club reward the club view, and a single hero reward
/// the character view; SwitchItem then activates only that view. Zero rewards, or a single reward
/// of any other kind, leave the child views as they were.
/// </summary>
public class UIMasteryItem : UIMasteryBaseItem {
	enum MasteryItemType {
		Club,
		Character,
		ItemList
	}

	public UIMasteryClubItem clubItem;

	public UIMasteryCharacterItem characterItem;

	public UIMasteryItemList itemList;

	public void SetInfo(ResMastery res)
	{
		if (res == null || res.rewards == null) {
			return;
		}
		
		// base
		SetBaseInfo(res.level, "MASTERY/UNLOCK");
		if (res.rewards.Count == 0) {
			return;
		}
		if (res.rewards.Count > 1) {	// item list
			if (itemList != null) {
				itemList.SetInfo(res);
				SwitchItem (MasteryItemType.ItemList);
			}
		} else if (res.rewards[0].GameThing == net.velmevel.proto.GameThing.GameThingClub) {
			if (clubItem != null) {
				clubItem.SetInfo (res);
				SwitchItem (MasteryItemType.Club);
			}
		} else if (res.rewards[0].GameThing == net.velmevel.proto.GameThing.GameThingHero) {	// character
			if (characterItem != null) {
				characterItem.SetInfo (res);
				SwitchItem (MasteryItemType.Character);
			}
		}
	}

	void SwitchItem(MasteryItemType type)
	{
		if (clubItem != null) {
			clubItem.gameObject.SetActive ((type == MasteryItemType.Club));
		}
		if (characterItem != null) {
			characterItem.gameObject.SetActive ((type == MasteryItemType.Character));
		}
		if (itemList != null) {
			itemList.gameObject.SetActive (type == MasteryItemType.ItemList);
		}
	}
}
