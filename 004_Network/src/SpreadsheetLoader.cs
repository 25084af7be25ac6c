/*
 * Gives the text of a spreadsheet file (the format Shared.SpreadsheetReader reads) from the
 * game's Resources, by the file's name.
 */
using UnityEngine;

namespace Common
{
	public static class SpreadsheetLoader
	{
		public static string LoadData(string name)
		{
			return Resources.Load<TextAsset>(name).text;
		}
	}
}
