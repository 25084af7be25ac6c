/*
 * Reads and writes KEY=VALUE text, one pair per line, between files, strings and dictionaries.
 * Read and Save only add file input and output around ReadString and SaveString, which do the
 * parsing and formatting.
 */
using System;
using System.IO;
using System.Collections; using System.Collections.Generic;

using System.Text;

// this class deals with simple "property" files with the form KEY=VALUE
// similar to Java's .properties Resource Bundle format, but without the
// fancy unicode/encoding capabilities.
public class PropertyFile
{
    //------------------------------------------- Constants
    private const string DEFAULT_LINE_BREAK = "\r\n";

    #region IO

    ///Read
    public static Dictionary<string, string> Read(string file)
    {
        using (StreamReader reader = new StreamReader(file))
        {
            return ReadString(reader.ReadToEnd());
        }
    }
        
        
    ///ToDictionary {*key:value}
    public static Dictionary<string, string> ReadString(string content)
    {
        // Splitting on CRLF as well as LF keeps a stray carriage return off the end of values, and
        // blank lines are dropped.
        string[] lines = content.Split(new string[] { DEFAULT_LINE_BREAK, "\n" }, StringSplitOptions.RemoveEmptyEntries);
        Dictionary<string, string> dict = new Dictionary<string, string>();

        foreach (string line in lines)
        {
            int n = line.IndexOf('=');
            if (n < 0)
            {
                continue;
            }

            // The key ends at the first '=', so a value may itself contain '='. Nothing is
            // trimmed, and a repeated key keeps its last value.
            dict[line.Substring(0, n)] = line.Substring(n + 1);
        }

        return dict;
    }

    

    ///Save
    public static void Save(string file, Dictionary<string, string> dict)
    {
        using (StreamWriter writer = new StreamWriter(file))
        {
            writer.Write(SaveString(dict));
            writer.Flush();
        }
    }

    
    ///SaveString
    public static string SaveString(Dictionary<string, string> dict)
    {
        StringBuilder builder = new StringBuilder();
        foreach (KeyValuePair<string, string> item in dict)
        {
            // Pairs are written in the dictionary's enumeration order with CRLF endings and no
            // escaping, so a newline inside a value splits it into separate lines when read again.
            builder.AppendFormat("{0}={1}{2}", item.Key, item.Value, DEFAULT_LINE_BREAK);
        }

        return builder.ToString();
    }

    public static string[] ReadLines(string content)
    {
        return content.Split(new string[] { DEFAULT_LINE_BREAK, "\n" }, StringSplitOptions.RemoveEmptyEntries);
    }

    #endregion
}
