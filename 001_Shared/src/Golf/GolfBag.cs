/*
 * What a golfer plays a match with: one club, the ball boosts and the spells, in the order they
 * were added (a spell's index is its bit in the server's spell map). Lookups by id give null for
 * an id the bag doesn't hold.
 */
using System.Collections.Generic;

namespace Shared.Golf
{
    public class GolfBag
    {
        private readonly List<BallBoost> m_boosts = new List<BallBoost>();

        public GolfBag()
        {
            Spells = new List<SpellBase>();
        }

        public GolfClub Club { get; private set; }

        public IEnumerable<BallBoost> Boosts
        {
            get { return m_boosts; }
        }

        public List<SpellBase> Spells { get; private set; }

        public void SetGolfClub(GolfClub club)
        {
            Club = club;
        }

        public void AddBoost(BallBoost boost)
        {
            m_boosts.Add(boost);
        }

        public void AddSpell(SpellBase spell)
        {
            Spells.Add(spell);
        }

        public BallBoost GetBoost(string boostId)
        {
            return m_boosts.Find(boost => boost.BoostId == boostId);
        }

        public SpellBase GetSpell(string spellId)
        {
            return Spells.Find(spell => spell.SpellId == spellId);
        }
    }
}
