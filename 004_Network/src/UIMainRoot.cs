/*
 * Plain data holders: one for an open bet (both players, course, audience, time left, and the
 * player's current side, share and amount) and one for a player profile.
 */
using UnityEngine.UI;
using UnityEngine;

public class UIBetOpenInfo {
  public string betId;
  public long leftTime;
  public UIRoleInfo red;
  public UIRoleInfo blue;
  public UICourseItemBaseInfo courseInfo;
  public int liveNum;
  public UIBetType enterType;
  public float selectPercent;
  public int enterBetCount;
}

public class UIRoleInfo
{
  public string playerId;
  public string roleModel;
  public string roleClub;
  public string iconStr;
  public string name;
  public int rank;
  public int level;
  public int followers;
  public int power;
  public int winMatches;
  public int matches;
}
