/*
 * What a club does to a shot, from its row of the GolfClubs sheet: PowerFactor adds to the launch
 * speed (speed times 1 + PowerFactor), SpinFrictionFactor to the grip of spin on landing,
 * TimePerShot to the shot clock (clock times 1 + TimePerShot), HandleFactor is shown only. The
 * server adds the player's skill bonuses to the first three (ModifyStats) and sets the rarity of
 * the player's copy.
 */
using net.velmevel.proto;

namespace Shared.Golf
{
    public class GolfClubStats
    {
        public GolfClubStats()
        {
            Rarity = Rarity.COMMON;
        }

        public GolfClubStats(GolfClubStats other)
        {
            PowerFactor = other.PowerFactor;
            SpinFrictionFactor = other.SpinFrictionFactor;
            TimePerShot = other.TimePerShot;
            HandleFactor = other.HandleFactor;
            Rarity = other.Rarity;
        }

        public float PowerFactor { get; private set; }
        public float SpinFrictionFactor { get; private set; }
        public float TimePerShot { get; private set; }
        public float HandleFactor { get; private set; }
        public Rarity Rarity { get; private set; }

        public void LoadFrom(SpreadsheetReader reader, int row)
        {
            PowerFactor = reader.GetFloat("Power Factor", row);
            SpinFrictionFactor = reader.GetFloat("Spin Friction Factor", row);
            TimePerShot = reader.GetFloat("Time Per Shot", row);
            HandleFactor = reader.GetFloat("Handle Factor", row);
        }

        public void SetRarity(Rarity rarity)
        {
            Rarity = rarity;
        }

        public void ModifyStats(float power, float timePerShot, float spinFriction)
        {
            PowerFactor += power;
            TimePerShot += timePerShot;
            SpinFrictionFactor += spinFriction;
        }
    }
}
