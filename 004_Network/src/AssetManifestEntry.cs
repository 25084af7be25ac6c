/*
 * Reads and writes a plain text manifest with one entry per line, made of four comma-separated
 * fields: asset, crc, size and version. Load and Save wrap the string methods around file input
 * and output. Only those four fields are stored; url, builtin and isUpdating are never read or
 * written. On bad input the parse methods log a warning and return null instead of throwing.
 */
using System;
using System.IO;
using System.Text;
using UnityEngine;
using System.Collections.Generic;

public partial class AssetManifestEntry
{
    private const string DEFAULT_LINE_BREAK = "\r\n";

    public string asset;
    public UInt32 crc;
    public long size;
    public int version;

    public string url;

    public bool builtin;

    public bool isUpdating;

    public static AssetManifestEntry[] Load(string file)
    {
        using (TextReader reader = new StreamReader(file))
        {
            return LoadString(reader.ReadToEnd());
        }
    }

    public static AssetManifestEntry[] LoadString(string content)
    {
        try
        {
            // Splitting on both CRLF and LF, with empty lines dropped, means
            // "a,1,2,3\r\n\r\nb,4,5,6\r\n" yields exactly two entries, so the trailing break
            // written by SaveString adds no entry.
            string[] lines = content.Split(new string[] { DEFAULT_LINE_BREAK, "\n" }, StringSplitOptions.RemoveEmptyEntries);
            AssetManifestEntry[] entries = new AssetManifestEntry[lines.Length];

            for (int i = 0; i < lines.Length; ++i)
            {
                var line = lines[i];
                // Fields after the fourth are ignored. A line with fewer than four fields throws
                // an index error, which the catch below handles.
                var fields = line.Split(',');

                int fieldOffset = 0;
                AssetManifestEntry e = new AssetManifestEntry();
                e.asset = fields[fieldOffset++];

                // crc must parse as an unsigned 32-bit value, so "-1" fails here.
                if (!UInt32.TryParse(fields[fieldOffset++], out e.crc))
                {
                    throw new Exception("Failed to parse crc.");
                }

                if (!long.TryParse(fields[fieldOffset++], out e.size))
                {
                    throw new Exception("Failed to parse size.");
                }

                if (!int.TryParse(fields[fieldOffset++], out e.version))
                {
                    throw new Exception("Failed to parse version.");
                }

                entries[i] = (e);
            }

            return entries;
        }
        catch (Exception e)
        {
            // Any bad line throws away the whole manifest, so callers get null and never a partial
            // array.
            Debug.LogWarning("Failed to load asset manifest: " + e.Message);
            return null;
        }
    }
    public static void Save(string file, ICollection<AssetManifestEntry> entries)
    {
        using (TextWriter writer = new StreamWriter(file))
        {
            writer.Write(SaveString(entries));
        }
    }


    public static string SaveString(ICollection<AssetManifestEntry> entries)
    {
        try
        {
            StringBuilder sb = new StringBuilder();

            foreach (var entry in entries)
            {
                // For example, an entry writes the line "ui/main,12345,2048,3" followed by CRLF.
                sb.AppendFormat("{0},{1},{2},{3}{4}", entry.asset, entry.crc, entry.size, entry.version, DEFAULT_LINE_BREAK);
            }
            return sb.ToString();
        }
        catch (Exception e)
        {
            Debug.LogWarning("Failed to save asset manifest: " + e.Message);
            return null;
        }
    }
    public override string ToString()
    {
        // size and url are left out of this text.
        return string.Format("[Asset {0} CRC({1}) VER({2})]", asset, crc, version);
    }
}
