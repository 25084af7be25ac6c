/*
 * Holds one spreadsheet row pairing a theme name with a mixer profile name. Missing cells become
 * empty strings.
 */
using Shared;
using UnityEngine;
using UnityEngine.Audio;

public class MixerProfile
	{
		public string ThemeName { get; private set; }
		public string ProfileName { get; private set; }

		public void LoadFromData(SpreadsheetReader sr, int row)
		{
			ThemeName = sr.GetString("Theme", row, string.Empty);
			ProfileName = sr.GetString("Profile Name", row, string.Empty);
		}
	}
