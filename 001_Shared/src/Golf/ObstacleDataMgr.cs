/*
 * The ObstacleData sheet by obstacle name; scene obstacles name their row.
 */
using System.Collections.Generic;

namespace Shared.Golf
{
    public class ObstacleDataMgr
    {
        public const string k_fileName = "ObstacleData";

        private readonly Dictionary<string, ObstacleData> m_data = new Dictionary<string, ObstacleData>();

        public void LoadFrom(string sheetText)
        {
            m_data.Clear();
            SpreadsheetReader reader = new SpreadsheetReader(k_fileName, sheetText);
            for (int row = 0; row < reader.RowsInSheet; row++)
            {
                ObstacleData data = new ObstacleData();
                data.LoadFrom(reader, row);
                if (data.ObstacleName.Length > 0)
                {
                    m_data[data.ObstacleName] = data;
                }
            }
        }

        /// <summary>
        /// Null when the sheet has no row of that name.
        /// </summary>
        public ObstacleData GetObstacleData(string name)
        {
            ObstacleData data;
            if (name != null && m_data.TryGetValue(name, out data))
                return data;
            return null;
        }
    }
}
