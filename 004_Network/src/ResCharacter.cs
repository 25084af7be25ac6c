/*
 * Holds one character row read from the spreadsheet: id, localization tag, golfer and viewer model
 * names, and model scale.
 */
using Shared;

public class ResCharacter
{
    public string CharacterId { get; private set; }
    public string NameTag { get; private set; }
    public string GolferModel { get; private set; }
    public string ViewerModel { get; private set; }
    public float ModelScale { get; private set; }

    public ResCharacter()
    {
    }

    public void LoadFrom(SpreadsheetReader sr, string sheet, int row)
    {
        sr.Sheet = sheet;
        CharacterId = sr.GetString("Character Id", row);
        NameTag = sr.GetString("Name Loc Tag", row);
        GolferModel = sr.GetString("Golfer Model", row);
        ViewerModel = sr.GetString("Viewer Model", row);
        // Scale is read with 1 passed as the fallback, and the rig getters apply it as a uniform
        // scale.
        ModelScale = sr.GetFloat("Scale", row, 1f);
    }


}
