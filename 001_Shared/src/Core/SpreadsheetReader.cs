/*
 * Reads a spreadsheet kept as plain text, one file holding one or more sheets:
 *
 *   [SheetName]
 *   Heading 1<TAB>Heading 2<TAB>...
 *   cell<TAB>cell<TAB>...
 *   cell<TAB>cell<TAB>...
 *   [NextSheet]
 *   ...
 *
 * A line `[Name]` starts a sheet; the next line holds its column headings, separated by tabs; every
 * later line up to the next `[Name]` is one row, its cells separated by tabs. Blank lines are skipped.
 * Rows are numbered from 0 within their sheet. A cell that is empty, a column the sheet lacks or a
 * row past the end gives the caller's default. Numbers are written with a '.' decimal point; a bool is
 * true, false, 1 or 0; an enum is its member's name (any case) or number. Text before the first
 * `[Name]` line belongs to a sheet named after the file.
 *
 * The cell getters read the current Sheet, which starts as the first sheet of the file.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

namespace Shared
{
    public class SpreadsheetReader
    {
        private class SheetData
        {
            public readonly Dictionary<string, int> Columns = new Dictionary<string, int>();
            public readonly List<string[]> Rows = new List<string[]>();
            public bool HasHeadings;
        }

        private readonly Dictionary<string, SheetData> m_sheets = new Dictionary<string, SheetData>();
        private readonly List<string> m_sheetNames = new List<string>();
        private SheetData m_current;
        private string m_sheet;

        public SpreadsheetReader(string name, string text)
        {
            SheetData sheet = null;
            string[] lines = (text ?? string.Empty).Split('\n');
            foreach (string rawLine in lines)
            {
                string line = rawLine.TrimEnd('\r');
                if (line.Trim().Length == 0)
                    continue;

                string trimmed = line.Trim();
                if (trimmed.StartsWith("[") && trimmed.EndsWith("]"))
                {
                    sheet = AddSheet(trimmed.Substring(1, trimmed.Length - 2).Trim());
                    continue;
                }

                if (sheet == null)
                    sheet = AddSheet(name);

                string[] cells = line.Split('\t');
                if (!sheet.HasHeadings)
                {
                    for (int i = 0; i < cells.Length; i++)
                        sheet.Columns[cells[i].Trim()] = i;
                    sheet.HasHeadings = true;
                }
                else
                {
                    sheet.Rows.Add(cells);
                }
            }

            Sheet = m_sheetNames.Count > 0 ? m_sheetNames[0] : string.Empty;
        }

        public string[] Sheets
        {
            get { return m_sheetNames.ToArray(); }
        }

        public string Sheet
        {
            get { return m_sheet; }
            set
            {
                m_sheet = value;
                m_sheets.TryGetValue(value ?? string.Empty, out m_current);
            }
        }

        public int RowsInSheet
        {
            get { return m_current != null ? m_current.Rows.Count : 0; }
        }

        public int GetNumRows(string sheet)
        {
            SheetData data;
            return m_sheets.TryGetValue(sheet ?? string.Empty, out data) ? data.Rows.Count : 0;
        }

        public string GetString(string column, int row, string defaultValue = "")
        {
            string cell = GetCell(column, row);
            return cell ?? defaultValue;
        }

        public int GetInt(string column, int row, int defaultValue = 0)
        {
            int value;
            string cell = GetCell(column, row);
            return cell != null && int.TryParse(cell.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out value) ? value : defaultValue;
        }

        public float GetFloat(string column, int row, float defaultValue = 0f)
        {
            float value;
            string cell = GetCell(column, row);
            return cell != null && float.TryParse(cell.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out value) ? value : defaultValue;
        }

        public bool GetBool(string column, int row, bool defaultValue = false)
        {
            string cell = GetCell(column, row);
            if (cell == null)
                return defaultValue;

            cell = cell.Trim();
            bool value;
            if (bool.TryParse(cell, out value))
                return value;
            if (cell == "1")
                return true;
            if (cell == "0")
                return false;
            return defaultValue;
        }

        public T GetEnum<T>(string column, int row, T defaultValue) where T : struct
        {
            T value;
            string cell = GetCell(column, row);
            return cell != null && Enum.TryParse(cell.Trim(), true, out value) ? value : defaultValue;
        }

        private SheetData AddSheet(string name)
        {
            SheetData sheet;
            if (!m_sheets.TryGetValue(name, out sheet))
            {
                sheet = new SheetData();
                m_sheets[name] = sheet;
                m_sheetNames.Add(name);
            }
            return sheet;
        }

        // The cell's text, or null where the cell is empty or missing.
        private string GetCell(string column, int row)
        {
            int index;
            if (m_current == null || column == null || row < 0 || row >= m_current.Rows.Count || !m_current.Columns.TryGetValue(column, out index))
                return null;

            string[] cells = m_current.Rows[row];
            if (index >= cells.Length || cells[index].Length == 0)
                return null;
            return cells[index];
        }
    }
}
