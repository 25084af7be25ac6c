/// <summary>
/// Holds a player's game result counters, each starting at zero and freely settable through its
/// property.
/// </summary>
public class PlayerStats
{
    public PlayerStats()
    {
        this.GamesWon = 0;
        this.GamesLost = 0;
        this.TournamentsWon = 0;
        this.LongestWinStreak = 0;
        this.GamesUnderPar = 0;
        this.HolesInOne = 0;
    }

    public int GamesWon { get; set; }

    public int GamesLost { get; set; }

    public int TournamentsWon { get; set; }

    public int LongestWinStreak { get; set; }

    public int GamesUnderPar { get; set; }

    public int HolesInOne { get; set; }
}
