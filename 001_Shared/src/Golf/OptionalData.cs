/*
 * The free-form "Opt Data" cell of an obstacle or spell row: values separated by ';', read by
 * index (e.g. a party-cup target's "points;offsetY;bgColorHex"). A missing or unreadable value
 * gives the empty string or 0.
 */
using System.Globalization;

namespace Shared.Golf
{
    public class OptionalData
    {
        private readonly string m_raw;
        private readonly string[] m_values;

        public OptionalData(string raw)
        {
            m_raw = raw ?? string.Empty;
            m_values = m_raw.Split(';');
        }

        public string GetString()
        {
            return m_raw;
        }

        public string GetString(int index)
        {
            if (index < 0 || index >= m_values.Length)
                return string.Empty;
            return m_values[index].Trim();
        }

        public int GetInt(int index)
        {
            int value;
            return int.TryParse(GetString(index), NumberStyles.Integer, CultureInfo.InvariantCulture, out value) ? value : 0;
        }

        public float GetFloat()
        {
            return GetFloat(0);
        }

        public float GetFloat(int index)
        {
            float value;
            return float.TryParse(GetString(index), NumberStyles.Float, CultureInfo.InvariantCulture, out value) ? value : 0f;
        }
    }
}
