/*
 * Describes one skill node read from a skill tree spreadsheet row. It covers the node's id, icon,
 * localisation tags, grid position in the UI, max level, upgrade cost and unlock requirements.
 * Load fills every field from the row and records the tree type the caller passes in. Before Load
 * runs, the strings are null and the numbers are 0. RequirePlayerLevelBySkillLevel works out the
 * player level needed for a given skill level from the base requirement and a per-level step.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Shared;

using net.velmevel.proto;

public class ResSkillTreeInfo
{
		private string m_skillId = null;

		public string SkillId {
				get {
						return m_skillId;
				}
		}

		private string m_skillIcon = null;

		public string SkillIcon {
				get {
						return m_skillIcon;
				}
		}
		
		/// <summary>
		/// Stays null unless the "Front Skill List" cell is non-empty, so FrontSkillList can return
		/// null.
		/// </summary>
		private List<string> m_frontSkillIds = null;
		private int m_uiColumn = 0;
		private int m_uiRow = 0;
		private int m_levelMax = 0;
		private int m_upgradeCost = 0;
		private int m_requirePlayerLevel = 0;
		private int m_requireVIPLevel = 0;
		private string m_locTagName = null;

		public string LocTagName {
				get {
						return m_locTagName;
				}
		}

		private string m_locTagDesc = null;

		public string LocTagDesc {
				get {
						return m_locTagDesc;
				}
		}

		private string m_treeType = null;

		public string TreeType {
				get {
						return m_treeType;
				}
		}

		public int LevelMax {
				get {
						return m_levelMax;
				}
		}

		public int UIColumn {
				get {
						return m_uiColumn;
				}
		}

		public int UIRow {
				get {
						return m_uiRow;
				}
		}

		public int UpgradeCost {
				get {
						return m_upgradeCost;
				}
		}

		public int RequirePlayerLevel {
				get {
						return m_requirePlayerLevel;
				}
		}

		public int RequireVIPLevel {
				get {
						return m_requireVIPLevel;
				}
		}

		private int m_requirePlayerLevelGrowStep = 0;

		public int RequirePlayerLevelGrowStep {
				get {
						return m_requirePlayerLevelGrowStep;
				}
		}

		private int m_requireFrontSkillLevel = 0;

		public int RequireFrontSkillLevel {
				get {
						return m_requireFrontSkillLevel;
				}
		}

		private int m_requireMetascore = 0;

		public int RequireMetascore {
				get {
						return m_requireMetascore;
				}
		}

		private int m_requireTotalWinnings = 0;

		public int RequireTotalWinnings {
				get {
						return m_requireTotalWinnings;
				}
		}

		private string m_requireCourseMasteryID = null;

		public string RequireCourseMasteryID {
				get {
						return m_requireCourseMasteryID;
				}
		}

		private int m_requireCourseMasteryLevel = 0;

		public int RequireCourseMasteryLevel {
				get {
						return m_requireCourseMasteryLevel;
				}
		}

		public List<string> FrontSkillList {
				get {
						return m_frontSkillIds;
				}
		}

		/// <summary>
		/// Level 1 needs the base requirement, and each level after it adds one grow step. For
		/// example, base 10 and step 2 at skill level 3 give (3-1)*2+10 = 14. A skill level of 0
		/// gives base minus one step.
		/// </summary>
		public int RequirePlayerLevelBySkillLevel (int skillLevel)
		{
				return (skillLevel - 1) * m_requirePlayerLevelGrowStep + m_requirePlayerLevel;
		}

		public void Load (SpreadsheetReader sr, int row, string treeType)
		{
				m_skillId = sr.GetString ("Skill Id", row, string.Empty);
				m_skillIcon = sr.GetString ("Icon", row, string.Empty);
				m_locTagName = sr.GetString ("Name LocTag", row, string.Empty);
				m_locTagDesc = sr.GetString ("Desc LocTag", row, string.Empty);
				m_levelMax = sr.GetInt ("Level Max", row, 0);
				m_uiColumn = sr.GetInt ("UI Column", row, 0);
				m_uiRow = sr.GetInt ("UI Row", row, 0);
				m_upgradeCost = sr.GetInt ("Upgrade Cost", row, 0);
				m_requirePlayerLevel = sr.GetInt ("Require Player Level", row, 0);
				m_requireVIPLevel = sr.GetInt ("Require VIP Level", row, 0);
				// Unlike the other numbers, which default to 0, the grow step and the required
				// front skill level default to 1 when their cells are missing.
				m_requirePlayerLevelGrowStep = sr.GetInt ("Require Player Level Grow Step", row, 1);
				m_treeType = treeType;
				m_requireFrontSkillLevel = sr.GetInt ("Require Front Skill Level", row, 1);
		m_requireMetascore = sr.GetInt ("Require Metascore", row, 0);
		m_requireTotalWinnings = sr.GetInt ("Require Total Winnings", row, 0);
		m_requireCourseMasteryID = sr.GetString ("Require Course Mastery ID", row, string.Empty);
		m_requireCourseMasteryLevel = sr.GetInt ("Require Course Mastery Level", row, 0);

				// Split keeps empty entries, so "a;;b" yields three ids, and a trailing ';' adds
				// an empty last id.
				string frontList = sr.GetString ("Front Skill List", row, string.Empty);
				if (!string.IsNullOrEmpty (frontList)) {
						m_frontSkillIds = new List<string> (frontList.Split (';'));
				}
		}
}
