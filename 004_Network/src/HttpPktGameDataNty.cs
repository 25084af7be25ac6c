/*
 * Reads a game data update notification into properties. Each property changes only when the
 * message marks its field as specified, so unset fields keep their constructor defaults.
 * LoadMessage fails only when the body or gameDataUpdateNty is null. Currency is rebuilt through
 * Currency.UpdateCurrency, and the general inventory through HttpPktPlayerConvert.
 */
using UnityEngine;
using net.velmevel.proto;

public class HttpPktGameDataNty : IHttpPktRsp
{
	public HttpPktGameDataNty()
	{
		VipPoints = 0;
		NewMail = false;
		// -1 marks skill point, social level and social point as not sent, so they can be told
		// apart from a real 0.
		SkillPoint = -1;
		SocialLevel = -1;
		SocialPoint = -1;
		NeedUpdateIneventory = false;
		GeneralInventory = null;
	}

	public int Level { get; private set;}
	
	public Currency Currency { get; private set; }

	public int VipPoints { get; private set; }

	public bool NewMail { get; private set; }

	public int FollowingQuantity { get; private set; }

	public long FollowMeQuantity { get; private set; }

	public int SkillPoint { get; private set; }

	public int SocialPoint { get; private set; }

	public int SocialLevel { get; private set; }

	public int FriendQuantity { get; private set; }

	public int FriendRequestQuantity { get; private set; }

	public bool NeedUpdateIneventory { get; private set; }
	public GeneralInventoryInfo GeneralInventory { get; private set; }

	public bool LoadMessage(MessageBody body)
	{
		if (body == null) { return false; }
		
		MsgGameDataUpdateNty msgGameDataUpdateNty = body.gameDataUpdateNty;
		if (msgGameDataUpdateNty == null) { return false; }

		// Currency is replaced only when the list is non-empty; otherwise it keeps its previous
		// value, which is null on a fresh object.
		if (msgGameDataUpdateNty.data.currencies != null && msgGameDataUpdateNty.data.currencies.Count > 0) {
			this.Currency = new Currency();
			for (int i = 0; i < msgGameDataUpdateNty.data.currencies.Count; ++i) {
				// The list position becomes the currency type: element 0 updates (CurrencyType)0,
				// and element 1 updates (CurrencyType)1.
				this.Currency.UpdateCurrency((CurrencyType)i, msgGameDataUpdateNty.data.currencies[i]);
			}
		}

		if (msgGameDataUpdateNty.data.levelSpecified) { this.Level = msgGameDataUpdateNty.data.level; }
		if (msgGameDataUpdateNty.data.vipPointsSpecified) { this.VipPoints = msgGameDataUpdateNty.data.vipPoints; }
		if (msgGameDataUpdateNty.data.newMailSpecified) { this.NewMail = msgGameDataUpdateNty.data.newMail; }
		if (msgGameDataUpdateNty.data.skillPointSpecified) { this.SkillPoint = msgGameDataUpdateNty.data.skillPoint; }
		if (msgGameDataUpdateNty.data.socialPointSpecified) { this.SocialPoint = msgGameDataUpdateNty.data.socialPoint; }
		if (msgGameDataUpdateNty.data.socialLevelSpecified) { this.SocialLevel = msgGameDataUpdateNty.data.socialLevel; }
		if (msgGameDataUpdateNty.data.needUpdateIneventorySpecified) { 
			this.NeedUpdateIneventory = msgGameDataUpdateNty.data.needUpdateIneventory; 
			// The inventory is converted only when the update flag is true; a false flag leaves
			// GeneralInventory as it was.
			if (this.NeedUpdateIneventory) { this.GeneralInventory = HttpPktPlayerConvert.GetGeneralInventoryInfo(msgGameDataUpdateNty.data.generalIneventory);} 
		}
		return true;
	}
}
