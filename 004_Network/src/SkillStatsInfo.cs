/*
 * Defines skill stat effects and the per-level stat rows that hold them, plus SkillTreeMgr.
 * SkillTreeMgr loads the skill tree and skill stats spreadsheets in Initialize and indexes them by
 * skill id and tree type. It answers lookups, sums skill point costs, checks unlock conditions and
 * sends skill requests to the main server. It also caches UI item lists by type. Every lookup
 * returns null until Initialize has run.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Shared;
using Common;

using net.velmevel.proto;

public class SkillStatsInfo
{
		public SkillStatsInfo (SkillStatsType statsType, string targetId, StatsValueType valueType, float value)
		{
				StatsType = statsType;
				TargetId = targetId;
				ValueType = valueType;
				Value = value;
		}

		public SkillStatsType StatsType { get; private set; }
		public string TargetId { get; private set; }

		public StatsValueType ValueType { get; private set; }

		public float Value { get; private set; }



		public string GetSelfValueString ()
		{
				return GetValueString (Value, ValueType);
		}

	/// <summary>
	/// A positive value gets a '+'. A negative value keeps the '-' from ToString, and zero gets no
	/// sign. For example, 5 as a percent gives "+5%" and -2 as a plain value gives "-2". Any other
	/// value type gives an empty string.
	/// </summary>
	public static string GetValueString(float value, StatsValueType valueType)
	{
		string sign = value > 0.0f ? "+" : string.Empty;
		switch (valueType) {
		case StatsValueType.ValueTypePercent:
			{
				return sign + value.ToString () + "%";
			}
			
		case StatsValueType.ValueTypeValue:
			{
				return sign + value.ToString ();
			}
		default:
			break;
		}
		
		return string.Empty;
	}

	/// <summary>
	/// Only these four stat types count as unlocks. Every other type is a numeric modifier.
	/// </summary>
	public bool IsUnlock()
	{
		if (StatsType == SkillStatsType.UnlockItemPowerMeter ||
			StatsType == SkillStatsType.UnlockItemSpinCut ||
			StatsType == SkillStatsType.UnlockItemSpinRaw ||
			StatsType == SkillStatsType.UnlockItemSpinBacksp) 
		{
			return true;
		}

		return false;
	}
}

/// <summary>
/// One row per skill and level. Each row has two optional stat slots, and a slot is skipped when
/// its type cell is missing or the default, so skillStatsList holds 0, 1 or 2 entries after Load.
/// </summary>
public class ResSkillStatsInfo
{
		public List<SkillStatsInfo> skillStatsList = null;

		public string SkillId { get; private set; }
		public int Level { get; private set; }
		public string StatsDescLocTag { get; private set; }

		public void Load (SpreadsheetReader sr, int row)
		{
				SkillId = sr.GetString ("Skill Id", row, string.Empty);
				Level = sr.GetInt ("Level", row, 1);
				StatsDescLocTag = sr.GetString ("Stats Desc Loc Tag", row, string.Empty);

				skillStatsList = new List<SkillStatsInfo> ();
				SkillStatsType skillStatsType1 = sr.GetEnum<SkillStatsType> ("Stats Type 1", row, SkillStatsType.SkillStatsType_DEFAULT);
				if (skillStatsType1 != SkillStatsType.SkillStatsType_DEFAULT) {
						string targetId1 = sr.GetString ("Target Id 1", row, string.Empty);
						StatsValueType valueType1 = sr.GetEnum<StatsValueType> ("Value Type 1", row, StatsValueType.ValueType_DEFAULT);
						float value1 = sr.GetFloat ("Value 1", row, 0.0f);
						SkillStatsInfo skillStats1 = new SkillStatsInfo (skillStatsType1, targetId1, valueType1, value1);
						skillStatsList.Add (skillStats1);
				}

				SkillStatsType skillStatsType2 = sr.GetEnum<SkillStatsType> ("Stats Type 2", row, SkillStatsType.SkillStatsType_DEFAULT);
				if (skillStatsType2 != SkillStatsType.SkillStatsType_DEFAULT) {
						string targetId2 = sr.GetString ("Target Id 2", row, string.Empty);
						StatsValueType valueType2 = sr.GetEnum<StatsValueType> ("Value Type 2", row, StatsValueType.ValueType_DEFAULT);
						float value2 = sr.GetFloat ("Value 2", row, 0.0f);
						SkillStatsInfo skillStats2 = new SkillStatsInfo (skillStatsType2, targetId2, valueType2, value2);
						skillStatsList.Add (skillStats2);
				}
		}
}

public class SkillTreeMgr : IManager
{
	#region Cache From SkillResMgr
	private Dictionary<string, ResSkillTreeInfo> m_skillList = null;
	private Dictionary<string, List<ResSkillTreeInfo>> m_skillTreeByType = null;
	private Dictionary<string, List<ResSkillStatsInfo>> m_skillStatsList = null;
	
	private readonly string k_skillTreeFileName = "SkillTreeInfo";
	private readonly string k_skillStatsFileName = "SkillStatsInfo";

	private Dictionary<string, List<UISkillItemBaseInfo>> m_uiSkillItem = new Dictionary<string, List<UISkillItemBaseInfo>>();	

	/// <summary>
	/// Rows from every sheet are grouped by SkillId in file order. A row with no id is grouped
	/// under the empty string.
	/// </summary>
	private void LoadSkillStats ()
	{
		m_skillStatsList = new Dictionary<string, List<ResSkillStatsInfo>> ();
		
		string data = SpreadsheetLoader.LoadData (k_skillStatsFileName);
		SpreadsheetReader sr = new SpreadsheetReader (k_skillStatsFileName, data);
		
		foreach (string sheetName in sr.Sheets) {
			sr.Sheet = sheetName;
			for (int i = 0; i < sr.GetNumRows(sheetName); i++) {
				ResSkillStatsInfo skillStats = new ResSkillStatsInfo ();
				skillStats.Load (sr, i);
				
				if (m_skillStatsList.ContainsKey (skillStats.SkillId)) {
					m_skillStatsList [skillStats.SkillId].Add (skillStats);
				} else {
					List<ResSkillStatsInfo> stateList = new List<ResSkillStatsInfo> ();
					stateList.Add (skillStats);
					m_skillStatsList.Add (skillStats.SkillId, stateList);
				}
			}
		}
	}
	
	/// <summary>
	/// Each sheet name becomes a tree type. m_skillList.Add throws on a duplicate skill id, even
	/// across sheets, which aborts Initialize.
	/// </summary>
	private void LoadSkillTree ()
	{
		m_skillList = new Dictionary<string, ResSkillTreeInfo> ();
		m_skillTreeByType = new Dictionary<string, List<ResSkillTreeInfo>> ();
		
		string data = SpreadsheetLoader.LoadData (k_skillTreeFileName);
		SpreadsheetReader sr = new SpreadsheetReader (k_skillTreeFileName, data);
		
		foreach (string sheetName in sr.Sheets) {
			sr.Sheet = sheetName;
			List<ResSkillTreeInfo> skillList = null;
			if (m_skillTreeByType.ContainsKey (sheetName)) {
				skillList = m_skillTreeByType [sheetName];
			} else {
				skillList = new List<ResSkillTreeInfo> ();
				m_skillTreeByType.Add (sheetName, skillList);
			}
			
			for (int i = 0; i < sr.GetNumRows(sheetName); i++) {
				ResSkillTreeInfo skillRes = new ResSkillTreeInfo ();
				skillRes.Load (sr, i, sheetName);
				
				m_skillList.Add (skillRes.SkillId, skillRes);
				skillList.Add (skillRes);
			}
		}
	}
	
	/// <summary>
	/// Returns null before loading or for an unknown id. A null skillId makes ContainsKey throw.
	/// </summary>
	public ResSkillTreeInfo GetResSkill (string skillId)
	{
		if (m_skillList != null && m_skillList.ContainsKey (skillId)) {
			return m_skillList [skillId];
		}
		
		return null;
	}
	
	public List<ResSkillTreeInfo> GetResSkillTree (string treeType)
	{
		if (m_skillTreeByType != null && m_skillTreeByType.ContainsKey (treeType)) {
			return m_skillTreeByType [treeType];
		}
		
		return null;
	}

	/// <summary>
	/// Returns the first row for the skill whose Level equals level, or null when there is none.
	/// </summary>
	public ResSkillStatsInfo GetReSkillStatsInfo(string skillId, int level)
	{
		if (m_skillStatsList != null && m_skillStatsList.ContainsKey (skillId)) 
		{
			List<ResSkillStatsInfo> statsList = m_skillStatsList[skillId];

			for (int i=0; i<statsList.Count; i++) 
			{
				if(statsList[i].Level == level)
				{
					return statsList[i];
				}
			}
		}

		return null;
	}

	#endregion

	#region IManager Implementation

	/// <summary>
	/// Loads the tree first and then the stats. The two loads don't depend on each other.
	/// </summary>
	public override void Initialize ()
	{
		LoadSkillTree ();
		LoadSkillStats ();

	}

	public override void StartManager ()
	{
	}

	public override void Shutdown ()
	{
	}

	#endregion

	#region Request and Response

	public void SendSkillReset (bool useItem = false)
	{
		HttpSkillResetReq req = new HttpSkillResetReq (useItem);
		GameEngine.SendMainServer (req);
	}

	public void SendSkillUpgrade (string skillId)
	{
		HttpSkillUpgradeReq req = new HttpSkillUpgradeReq (skillId);
		GameEngine.SendMainServerPreCalcRequest (req);
	}

	public void SendSkillUpdate ()
	{
		HttpSkillUpdateReq req = new HttpSkillUpdateReq ();
		GameEngine.SendMainServer (req);
	}

	#endregion

	#region Helper Function

	/// <summary>
	/// Sums UpgradeCost × current level over the local player's skills and skips ids that aren't in
	/// the tree. For example, cost 2 at level 3 plus cost 1 at level 4 gives 10. With no local
	/// player the result is 0.
	/// </summary>
	public int GetSkillPointCost ()
	{
		Player targetP = GameEngine.PlayerMgr.LocalPlayer;
		if (targetP == null) 
		{
			return 0;
		}

		int cost = 0;

		for (int i = 0; i < targetP.SkillInventory.Count; i++) 
		{
			SkillInfo skillInfo = targetP.SkillInventory[i];
			ResSkillTreeInfo resInfo = GetResSkill(skillInfo.SkillId);

			if (resInfo == null) 
			{
				continue;
			}

			cost += resInfo.UpgradeCost * skillInfo.Level;
		}

		return cost;
	}

	/// <summary>
	/// The multiplier comes from config and defaults to 0, so the reset cost is 0 when the key is
	/// absent.
	/// </summary>
	public int GetResetSkillCost()
	{
		int reqMulit = GameConfigData.GetInt ("CostOfSkillResetBySum", 0);

		return GetSkillPointCost () * reqMulit;
	}

		/// <summary>
		/// A requirement counts as met when it has no mastery id or a required level of 0.
		/// Otherwise the player's mastery for that id must reach the required level. A missing
		/// mastery fails.
		/// </summary>
		public bool CheckMasteryUnlock (ResSkillTreeInfo resInfo, Player player)
		{
				if (string.IsNullOrEmpty (resInfo.RequireCourseMasteryID)) {
						return true;
				}

				if (resInfo.RequireCourseMasteryLevel == 0) 
				{
						return true;
				}

				MasteryInfo masteryInfo = player.GetMastery(resInfo.RequireCourseMasteryID);
				if (masteryInfo != null) 
				{
						if (masteryInfo.Level >= resInfo.RequireCourseMasteryLevel)
						return true;
				}

				return false;
		}

		/// <summary>
		/// Returns true for every input. RequireMetascore isn't read here.
		/// </summary>
		public bool CheckMetaScore (ResSkillTreeInfo resInfo, Player player)
		{
				return true;
		}

		/// <summary>
		/// The requirement is compared with the player's GamesWon, and a requirement of 0 or less
		/// always passes. For example, a requirement of 5 with 4 games won fails.
		/// </summary>
		public bool CheckTotalWinnings (ResSkillTreeInfo resInfo, Player player)
		{
				if (resInfo.RequireTotalWinnings > 0 && resInfo.RequireTotalWinnings > player.Stats.GamesWon) {
						return false;
				}

				return true;
		}


		/// <summary>
		/// Collects the stat entries of every owned skill at its current level. It returns an empty
		/// list for a null player or inventory, and skips skills with no matching stats row.
		/// </summary>
		public List<SkillStatsInfo> GetPlayerSkillStats (Player targetPlayer)
		{
				List<SkillStatsInfo> targetList = new List<SkillStatsInfo> ();

				if (targetPlayer != null && targetPlayer.SkillInventory != null) {
						for (int i = 0; i < targetPlayer.SkillInventory.Count; i++) {
								SkillInfo skillInfo = targetPlayer.SkillInventory [i];
								ResSkillStatsInfo info = GetReSkillStatsInfo (skillInfo.SkillId, skillInfo.Level);
								if (info != null && info.skillStatsList.Count > 0) {
										targetList.AddRange (info.skillStatsList);
								}
						}
				}
				return targetList;
		}

	/// <summary>
	/// Stores the caller's list reference and replaces any list already cached for that type.
	/// </summary>
	public void UpdateUISkillItem(string type, List<UISkillItemBaseInfo> listItem)
	{
		if (!m_uiSkillItem.ContainsKey (type))
		{
			m_uiSkillItem.Add(type, listItem);
		} else 
		{
			m_uiSkillItem[type] = listItem;
		}

	}

	public List<UISkillItemBaseInfo> GetUIItemList(string type)
	{
		if (m_uiSkillItem.ContainsKey (type)) 
		{
			return m_uiSkillItem [type];
		}

		return null;
	}

	public void ResetUIItemList ()
	{
		m_uiSkillItem.Clear ();
	}


	#endregion

}
