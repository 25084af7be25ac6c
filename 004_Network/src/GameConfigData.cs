/*
 * Holds game configuration in one static string-to-string map and reads typed values from it,
 * falling back to a caller-supplied default when a key is missing or its text does not parse. Init
 * fills the map from the spreadsheet named after the class. Load, MergeFromFile and MergeFromText
 * add key=value lines from a Resources text asset. Each source writes through the indexer, so a
 * later source overwrites a key set by an earlier one, and lookups made before any loading just
 * return their defaults.
 */
using UnityEngine;
using System;

using Shared;

public class GameConfigData
{

    public static string GetString(string key, string defaultVal = "")
    {
        string o;
        return s_dict.TryGetValue(key, out o) ? o : defaultVal;
    }

    public static int GetInt(string key, int defaultVal = 0)
    {
        // Parses with int.TryParse in the current culture: "30" gives 30, while "30.5" or "abc"
        // give defaultVal.
        var s = GetString(key, string.Empty);
        if (string.IsNullOrEmpty(s)) return defaultVal;

        int i = 0;
        return int.TryParse(s, out i) ? i : defaultVal;
    }

    public static float GetFloat(string key, float defaultVal = 0f)
    {
        var s = GetString(key, string.Empty);
        if (string.IsNullOrEmpty(s)) return defaultVal;

        float f = 0f;
        // The invariant culture makes "0.5" parse as 0.5 even on devices whose locale uses a comma
        // as the decimal separator.
        return float.TryParse(s, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out f) ? f : defaultVal;
    }

    public static bool GetBool(string key, bool defaultVal = false)
    {
        var s = GetString(key, string.Empty);
        if (string.IsNullOrEmpty(s)) return defaultVal;

        bool b = false;
        // bool.TryParse accepts only "true" or "false" in any letter case, with surrounding
        // whitespace allowed, so "1" or "yes" yield defaultVal.
        return bool.TryParse(s, out b) ? b : defaultVal; 
    }

    public static Color GetColor(string key)
    {
        return GetColor(key, Color.black);
    }

    public static Color GetColor(string key, Color defaultColor)
    {
        var s = GetString(key, string.Empty);
        if (string.IsNullOrEmpty(s)) return defaultColor;

        // Parse failures from OUtility.ToColor are logged with the key and the text, then mapped
        // to defaultColor instead of being thrown.
        try
        {
            return OUtility.ToColor(s);
        }
        catch (Exception e)
        {
            Debug.LogError("Failed to parse color \"" + s + "\" for key=\"" + key + "\", exception: " + e.Message);
            return defaultColor;
        }
    }

    private static System.Collections.Generic.Dictionary<string, string> s_dict = 
        new System.Collections.Generic.Dictionary<string, string>();


    private GameConfigData()
    {}

    public void Clear()
    {
        s_dict.Clear();
    }

    public static void Init()
    {
        string fileName = typeof(GameConfigData).Name;
        try
        {
            // Keys come from the Key column and values from the Value column of every row in every
            // sheet; a duplicate key keeps the last row read.
            SpreadsheetReader loader = new SpreadsheetReader(fileName, Common.SpreadsheetLoader.LoadData(fileName));
            foreach (String sheet in loader.Sheets)
            {
                loader.Sheet = sheet;
                int size = loader.GetNumRows(sheet); 
                for (int i = 0; i < size; ++i)
                {
                    string key = loader.GetString("Key", i, String.Empty);
                    string val = loader.GetString("Value", i, String.Empty);
                    // Rows with an empty key are logged and skipped, but an empty value is still
                    // stored.
                    if (String.IsNullOrEmpty(key))
                    {
                        Debug.LogError("Wrong game config, key:" + key + " value:" + val);
                        continue;
                    }
                    s_dict[key] = val;
                }
            }
        }
        catch (Exception e)
        {
            // An exception stops the remaining rows and sheets but keeps the entries already
            // stored.
            Debug.LogWarning("Exception when loading game configurations from \"" + fileName + "\": \"" + e.Message + "\".");
        }
    }


    public static void Load(string fileName)
    {
        try
        {
            // Wrapped so that a failing load is logged as a warning instead of reaching the
            // caller.
            MergeFromFile(fileName);
        }
        catch (Exception e)
        {
            Debug.LogWarning("Exception when loading game configurations from \"" + fileName + "\": \"" + e.Message + "\".");
        }        
    }

    public static void MergeFromFile(string fileName)
    {
        // A missing asset, or one that is not a TextAsset, gives null, and then nothing is merged
        // and nothing is logged.
        var asset = Resources.Load(fileName) as TextAsset;
        if (null != asset)
        {
            MergeFromText(asset.text, "file("+fileName+")");
        }
    }

    public static void MergeFromText(string dataText, string context)
    {
        try
        {
            string[] lines = dataText.Split('\n');
            for (int i = 0; i < lines.Length; ++i)
            {
                // Strips the '\r' that CRLF line endings leave behind after the split on '\n'.
                var line = lines[i].TrimEnd('\r');
                try
                {
                    var parts = line.Split('=');
                    // A line must split into exactly two parts. "Key=5" stores "5", while "A=b=c"
                    // and lines without '=' are skipped. Nothing is trimmed, so "Key = 5" stores
                    // the key "Key " with the value " 5".
                    if (parts.Length == 2)
                    {
                        var key = parts[0];
                        var value = parts[1];
                        if (!string.IsNullOrEmpty(key))
                        {
                            s_dict[key] = value;
                        }
                    }
                }
                catch (Exception e)
                {
                    Debug.LogWarning("Exception when loading game configuration line \"" + line + "\" from \"" + context + "\": \"" + e.Message + "\".");
                }
            }
        }
        catch (Exception e)
        {
            Debug.LogWarning("Exception when loading game configuration from \"" + context + "\": \"" + e.Message + "\".");
        }
    }
}
