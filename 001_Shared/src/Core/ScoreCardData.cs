/*
 * A player's score on the course: ShotCount shots on the hole in play, TotalShots on the whole course
 * so far (this hole included). NormalizeScores closes the hole: its shots join the earlier holes' and
 * ShotCount starts again from zero, so calling it twice changes nothing.
 */
namespace Shared
{
    public class ScoreCardData
    {
        private int m_previousShots;

        public ScoreCardData()
        {
        }

        public ScoreCardData(ScoreCardData other)
        {
            ShotCount = other.ShotCount;
            m_previousShots = other.m_previousShots;
        }

        public int ShotCount { get; set; }

        public int TotalShots
        {
            get { return m_previousShots + ShotCount; }
            set { m_previousShots = value - ShotCount; }
        }

        public void NormalizeScores()
        {
            m_previousShots += ShotCount;
            ShotCount = 0;
        }
    }
}
