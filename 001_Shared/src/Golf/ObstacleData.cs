/*
 * One row of the ObstacleData sheet: what an obstacle is (its type), what the client plays when the
 * ball touches it (sound, contact fx, popup, delay before the next stroke) and how the simulation
 * treats it: Restitution and Friction of its surface, and Force X/Y, the push of a fan or gravity
 * zone (an acceleration), the kick of a launcher or the belt speed of a conveyor (a velocity).
 */
using Microsoft.Xna.Framework;

namespace Shared.Golf
{
    public class ObstacleData
    {
        public string ObstacleName { get; private set; }
        public ObstacleType ObstacleType { get; private set; }
        public string SoundName { get; private set; }
        public string ContactFxName { get; private set; }
        public float ResetDelayTime { get; private set; }
        public string PopupName { get; private set; }
        public OptionalData OptData { get; private set; }

        public float Restitution { get; private set; }
        public float Friction { get; private set; }
        public Vector2 Force { get; private set; }

        /// <summary>
        /// A plain solid surface, for bodies the sheet has no row for.
        /// </summary>
        public ObstacleData()
        {
            ObstacleName = string.Empty;
            ObstacleType = ObstacleType.Terrain;
            SoundName = string.Empty;
            ContactFxName = string.Empty;
            PopupName = string.Empty;
            OptData = new OptionalData(string.Empty);
            Restitution = 0.4f;
            Friction = 0.3f;
            Force = Vector2.Zero;
        }

        public void LoadFrom(SpreadsheetReader reader, int row)
        {
            ObstacleName = reader.GetString("Obstacle Name", row).Trim();
            ObstacleType = reader.GetEnum("Obstacle Type", row, ObstacleType.Terrain);
            SoundName = reader.GetString("Sound Name", row);
            ContactFxName = reader.GetString("Contact Fx Name", row);
            ResetDelayTime = reader.GetFloat("Reset Delay Time", row);
            PopupName = reader.GetString("Popup Name", row);
            OptData = new OptionalData(reader.GetString("Opt Data", row));
            Restitution = reader.GetFloat("Restitution", row, 0.4f);
            Friction = reader.GetFloat("Friction", row, 0.3f);
            Force = new Vector2(reader.GetFloat("Force X", row), reader.GetFloat("Force Y", row));
        }
    }
}
