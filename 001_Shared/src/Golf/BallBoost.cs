/*
 * A ball boost: one row of the BallBoosts sheet (Boost Id, Display Name, Display Icon, Boost Type,
 * Ball Prefab, Club Fx Pak, Install/Flight/Impact Sound, Unlock Skill Id/Level) and, on a
 * golfer's copy, how many the golfer holds. A negative Quantity means no limit.
 */
namespace Shared.Golf
{
    /// <summary>
    /// Holds one boost's data, which LoadFrom fills from a spreadsheet row. The copy constructor
    /// duplicates every property, Quantity included, so each golfer can keep a separate count.
    /// SetQuantity sets the count, and SubtractQuantity lowers it when shots spend the boost.
    /// </summary>
    public class BallBoost
    {
        /// <summary>
        /// Text properties start empty rather than null, so callers can use them without null
        /// checks. BoostType, Quantity and UnlockSkillLevel keep their default values.
        /// </summary>
        public BallBoost()
        {
            BoostId = string.Empty;
            DisplayName = string.Empty;
            DisplayIcon = string.Empty;
            BallPrefab = string.Empty;
            ClubFxPak = string.Empty;
            InstallSound = string.Empty;
            FlightSound = string.Empty;
            ImpactSound = string.Empty;
            UnlockSkillId = string.Empty;
        }

        /// <summary>
        /// Copies all twelve properties one by one, so other must not be null.
        /// </summary>
        public BallBoost(BallBoost other)
        {
            BoostId = other.BoostId;
            DisplayName = other.DisplayName;
            DisplayIcon = other.DisplayIcon;
            BoostType = other.BoostType;
            Quantity = other.Quantity;
            BallPrefab = other.BallPrefab;
            ClubFxPak = other.ClubFxPak;
            InstallSound = other.InstallSound;
            FlightSound = other.FlightSound;
            ImpactSound = other.ImpactSound;
            UnlockSkillId = other.UnlockSkillId;
            UnlockSkillLevel = other.UnlockSkillLevel;
        }

        public string BoostId { get; private set; }
        public string DisplayName { get; private set; }
        public string DisplayIcon { get; private set; }
        public BallBoostType BoostType { get; private set; }
        public int Quantity { get; private set; }
        public string BallPrefab { get; private set; }
        public string ClubFxPak { get; private set; }
        public string InstallSound { get; private set; }
        public string FlightSound { get; private set; }
        public string ImpactSound { get; private set; }
        public string UnlockSkillId { get; private set; }
        public int UnlockSkillLevel { get; private set; }

        public void LoadFrom(SpreadsheetReader reader, string sheet, int row)
        {
            // GetString returns an empty string for a missing cell, so Trim cannot see null here.
            // Only the two ids are trimmed, which lets them match without stray spaces; display
            // text and asset names stay as written.
            BoostId = reader.GetString("Boost Id", row).Trim();
            DisplayName = reader.GetString("Display Name", row);
            DisplayIcon = reader.GetString("Display Icon", row);
            // An empty cell or a name that is not a BallBoostType member gives NONE.
            BoostType = reader.GetEnum("Boost Type", row, BallBoostType.NONE);
            BallPrefab = reader.GetString("Ball Prefab", row);
            ClubFxPak = reader.GetString("Club Fx Pak", row);
            InstallSound = reader.GetString("Install Sound", row);
            FlightSound = reader.GetString("Flight Sound", row);
            ImpactSound = reader.GetString("Impact Sound", row);
            UnlockSkillId = reader.GetString("Unlock Skill Id", row).Trim();
            // LoadFrom never sets Quantity, so reloading a row keeps the count already held.
            UnlockSkillLevel = reader.GetInt("Unlock Skill Level", row);
        }

        public void SetQuantity(int quantity)
        {
            Quantity = quantity;
        }

        public void SubtractQuantity(int quantity)
        {
            // Only a positive count goes down, so a negative count (no limit) and zero stay
            // unchanged. The result is clamped at zero: 2 minus 5 gives 0.
            if (Quantity > 0)
            {
                Quantity = System.Math.Max(Quantity - quantity, 0);
            }
        }
    }
}
