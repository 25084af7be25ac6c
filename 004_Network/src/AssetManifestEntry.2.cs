using System;

public sealed partial class AssetManifestEntry 
{
	public string asset;
	public uint crc;
	public uint size;
	public string url;
	public int version;
	
    //当前是否正在更新的标识
    public bool isUpdating;

	public override string ToString ()
	{
		return string.Format ("{0}[{1}KB]:{2}", asset, (size - 1) / 1024 + 1, crc);

	}
	
	public static AssetManifestEntry[] LoadString(string manifest)
    {
        if (manifest != null)
        {
            int count;
            string[] lines = manifest.Split('\n');
            if (lines.Length == 0)
            {
                return null;
            }
            var entries = new AssetManifestEntry[lines.Length];
            count = 0;
            for (int i = 0; i < lines.Length; i++)
            {
                AssetManifestEntry entry = AssetManifestEntry.CreateEntry();
                string line = lines[i];
                line = line.Trim();
                if (string.IsNullOrEmpty(line))
                    continue;
                string[] spans = line.Split();
                if (spans.Length < 3)
                {
                    return null;
                }
                int j = 0;
                if (!string.IsNullOrEmpty(spans[j]))
                    entry.asset = spans[j++];
                else
                    entry.asset = spans[++j];
                if (string.IsNullOrEmpty(entry.asset) || !uint.TryParse(spans[j++], out entry.crc) || !uint.TryParse(spans[j++], out entry.size))
                {
                    return null;
                }
                if(spans.Length > 3)
                {
                    if (!int.TryParse(spans[j++], out entry.version) && (spans.Length == 4 || spans.Length == 5))
                    {
                        return null;
                    }   
                    if(spans.Length == 5)
                    {
                        entry.url = spans[j];
                    }
                }

                entries[count++] = entry;
            }
            Array.Resize(ref entries, count);
            return entries;
        }
        return null;
    }
	
	public override bool Equals (object obj)
	{
		if (!(obj is AssetManifestEntry)) {
			return false;
		}
		AssetManifestEntry mf = (AssetManifestEntry)obj;
		return string.Compare (mf.asset, asset) == 0 && mf.crc == crc && mf.version==version;
	}
}
