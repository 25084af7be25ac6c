/*
 * Two entries are equal when asset name, crc and version all match; any other object is unequal.
 */
using System;

public sealed partial class AssetManifestEntry 
{
	public override bool Equals (object obj)
	{
		if (!(obj is AssetManifestEntry)) {
			return false;
		}
		AssetManifestEntry mf = (AssetManifestEntry)obj;
		return string.Compare (mf.asset, asset) == 0 && mf.crc == crc && mf.version==version;
	}
}
