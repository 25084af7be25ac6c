/*
 * Golf timing read from the GolfData sheet, a Key/Value table: ShotAnimTime and PuttAnimTime are
 * the seconds from the start of a swing or putt to the club's contact, so a strike's sim time is
 * the swing time plus one of them.
 */
namespace Shared.Golf
{
    public static class GolfData
    {
        public const string k_fileName = "GolfData";

        public static float ShotAnimTime { get; private set; }
        public static float PuttAnimTime { get; private set; }

        public static void Init(string text)
        {
            SpreadsheetReader reader = new SpreadsheetReader(k_fileName, text);

            ShotAnimTime = 0.8f;
            PuttAnimTime = 0.5f;
            for (int row = 0; row < reader.RowsInSheet; row++)
            {
                switch (reader.GetString("Key", row).Trim())
                {
                    case "ShotAnimTime":
                        ShotAnimTime = reader.GetFloat("Value", row, ShotAnimTime);
                        break;
                    case "PuttAnimTime":
                        PuttAnimTime = reader.GetFloat("Value", row, PuttAnimTime);
                        break;
                }
            }
        }
    }
}
