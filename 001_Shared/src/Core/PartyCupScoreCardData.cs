/*
 * A player's party-cup score: shots taken and points won.
 */
namespace Shared
{
    public class PartyCupScoreCardData
    {
        public PartyCupScoreCardData()
        {
        }

        public PartyCupScoreCardData(PartyCupScoreCardData other)
        {
            ShotCount = other.ShotCount;
            Points = other.Points;
        }

        public int ShotCount { get; set; }

        public int Points { get; set; }
    }
}
