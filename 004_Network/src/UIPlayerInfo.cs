/*
 * Holds the profile and statistics fields that screens show for a player. UIReportPlayerInfo adds
 * the before-and-after values for a finished match, and compares old and new levels to report
 * level changes.
 */
using UnityEngine;

public class UIPlayerInfo
{
    /// <summary>
    /// A plain data holder that does no checking. Every property has its type's default value until
    /// a caller sets it.
    /// </summary>
    public string UserId { get; set; }
    public string UserName { get; set; }
    public string UserMessage { get; set; }
    public string AvatarName { get; set; }
    public string GolferModel { get; set; }
    public string GolferClub { get; set; }
    public int ClubWon { get; set; }
    public int ClubLost { get; set; }
    public int Level { get; set; }
    public int Xp { get; set; }
    public float XpProgress { get; set; }
    public int Score { get; set; }
    public int VIP { get; set; }
    public int LiveGames { get; set; }
    public int XpMax { get; set; }
    public int SocialPoint { get; set; }
    public float SocialXpProgress { get; set; }
    public int SocialLevel { get; set; }
    public int Rank { get; set; }
    public int FollowingQuantity { get; set; }
    public long FollowMeQuantity { get; set; }

    public int Hearts { get; set; }
    public int MatchesWon { get; set; }
    public int MatchesAll { get; set; }
    public int WorldRanking { get; set; }

    /// <summary>
    /// Achievements related properties
    /// </summary>
    public int TourmanmentsWon { get; set; }
    public int LongestWinStreak { get; set; }
    public int TotalMatchesUnderPar { get; set; }
    public int TotalHoleInOnes { get; set; }
    public int AnotherOne { get; set; }
}


public class UIReportPlayerInfo : UIPlayerInfo
{
    public int Par { get; set; }
    public int AddXp { get; set; }
    public int AddSocialPoint { get; set; }
    public int NewSocialLevel { get; set; }
    public int NewLevel { get; set; }
    public int NewRank { get; set; }
    public float NewXpProgress { get; set; }
    public float NewSocialXpProgress { get; set; }

    /// <summary>
    /// True for any difference, including a drop, and also when NewLevel was never set and Level is
    /// not zero.
    /// </summary>
    public bool IsLevelUp { get { return NewLevel != Level; } }
    /// <summary>
    /// Follows the same rule for the social level.
    /// </summary>
    public bool IsSocialLevelUp { get { return NewSocialLevel != SocialLevel; } }
}
