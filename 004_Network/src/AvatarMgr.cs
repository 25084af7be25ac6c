/*
 * Builds the avatar table when the manager initializes. The "AvatarInfo" spreadsheet is loaded as
 * text and read one sheet at a time. Every row of every sheet becomes one ResAvatar, added to
 * m_avatarInfo in sheet order and then row order.
 */
using System.Collections.Generic;
using UnityEngine;

public class AvatarMgr : IManager
{
	//---------------------------------------
	//		public
	public List<ResAvatar> m_avatarInfo;

	//---------------------------------------
	//		private
	readonly string k_charactersFileName = "AvatarInfo";

	public override void Initialize()
	{
		LoadForm();
	}

	public override void StartManager()
	{
		
	}

	public override void Shutdown()
	{
		
	}
	
	void LoadForm() {
		// A new list is made on every call, so loading again replaces the earlier entries instead
		// of adding to them.
		m_avatarInfo = new List<ResAvatar>();

		string formContent = Common.SpreadsheetLoader.LoadData(k_charactersFileName);
		Shared.SpreadsheetReader reader = new Shared.SpreadsheetReader(k_charactersFileName, formContent);
		string[] allSheet = reader.Sheets;
		
		foreach (string sheet in allSheet) {
			reader.Sheet = sheet;
			for (int i = 0; i < reader.GetNumRows(sheet); ++i) {
				ResAvatar resAvatar = new ResAvatar();
				resAvatar.LoadFrom(reader, sheet, i);
				m_avatarInfo.Add (resAvatar);
			}
		}
	}

}

public class ResAvatar {
	public int Id {
		get;
		private set;
	}
	public string Name {
		get;
		private set;
	}
	
	public void LoadFrom(Shared.SpreadsheetReader sr, string sheet, int row) {
		sr.Sheet = sheet;
		
		Id = sr.GetInt("Id", row, 0);
		Name = sr.GetString("Name", row, string.Empty);
	}
}
