/*
 * Plain data holder with one field, the skill tree type.
 */
using UnityEngine;

public class UISkillTreeOpenInfo {
	public UISkillTreeType treeType;
}
