/*
 * Tunables of the ball simulation, read from the PhysicsData sheet, a Key/Value table (SI units:
 * metres, seconds). A key the sheet lacks keeps the value given here.
 *   Gravity              vertical acceleration (negative is down)
 *   BallRadius           radius of the ball
 *   SubSteps             physics steps per path sample (Globals.phySampleTime)
 *   AirDrag              velocity lost per second in the air, as a fraction
 *   WindFactor           acceleration per unit of wind speed, in the air only
 *   MinShotSpeed, MaxShotSpeed   launch speed of a fairway shot at power 0 and 1
 *   PowerShotThreshold, PowerShotMultiplier   power from which a shot is a power shot, and its speed factor
 *   PuttMaxSpeed         launch speed of a putt at power 1
 *   SpinFactor           speed the ball gains along the ground per unit of spin at its first landing
 *   MinBounceSpeed       impact speed under which the ball does not bounce
 *   NonStickRestitution  restitution factor of the NONSTICK boost
 *   StopSpeed, StopTime  the ball rests once slower than StopSpeed on the ground for StopTime
 *   CupCaptureSpeed      the cup holds a ball slower than this
 *   MaxSimTime           a shot ends after this long in any case
 */
using System.Collections.Generic;

namespace Shared.Phy2D
{
    public class PhysicsData
    {
        public const string k_fileName = "PhysicsData";

        public float Gravity { get; private set; }
        public float BallRadius { get; private set; }
        public int SubSteps { get; private set; }
        public float AirDrag { get; private set; }
        public float WindFactor { get; private set; }
        public float MinShotSpeed { get; private set; }
        public float MaxShotSpeed { get; private set; }
        public float PowerShotThreshold { get; private set; }
        public float PowerShotMultiplier { get; private set; }
        public float PuttMaxSpeed { get; private set; }
        public float SpinFactor { get; private set; }
        public float MinBounceSpeed { get; private set; }
        public float NonStickRestitution { get; private set; }
        public float StopSpeed { get; private set; }
        public float StopTime { get; private set; }
        public float CupCaptureSpeed { get; private set; }
        public float MaxSimTime { get; private set; }

        public PhysicsData(string text)
        {
            SpreadsheetReader reader = new SpreadsheetReader(k_fileName, text);
            Dictionary<string, float> values = new Dictionary<string, float>();
            for (int row = 0; row < reader.RowsInSheet; row++)
            {
                string key = reader.GetString("Key", row).Trim();
                if (key.Length > 0)
                {
                    values[key] = reader.GetFloat("Value", row);
                }
            }

            Gravity = Get(values, "Gravity", -20f);
            BallRadius = Get(values, "BallRadius", 0.15f);
            SubSteps = (int)Get(values, "SubSteps", 4);
            if (SubSteps < 1)
            {
                SubSteps = 1;
            }
            AirDrag = Get(values, "AirDrag", 0.05f);
            WindFactor = Get(values, "WindFactor", 0.5f);
            MinShotSpeed = Get(values, "MinShotSpeed", 8f);
            MaxShotSpeed = Get(values, "MaxShotSpeed", 30f);
            PowerShotThreshold = Get(values, "PowerShotThreshold", 0.95f);
            PowerShotMultiplier = Get(values, "PowerShotMultiplier", 1.15f);
            PuttMaxSpeed = Get(values, "PuttMaxSpeed", 12f);
            SpinFactor = Get(values, "SpinFactor", 4f);
            MinBounceSpeed = Get(values, "MinBounceSpeed", 1f);
            NonStickRestitution = Get(values, "NonStickRestitution", 1.5f);
            StopSpeed = Get(values, "StopSpeed", 0.05f);
            StopTime = Get(values, "StopTime", 0.2f);
            CupCaptureSpeed = Get(values, "CupCaptureSpeed", 6f);
            MaxSimTime = Get(values, "MaxSimTime", 30f);
        }

        private static float Get(Dictionary<string, float> values, string key, float defaultValue)
        {
            float value;
            return values.TryGetValue(key, out value) ? value : defaultValue;
        }
    }
}
