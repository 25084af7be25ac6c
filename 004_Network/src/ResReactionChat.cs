/// <summary>
/// One reaction row: its id, kind and content, read from the given sheet and row. Empty strings and
/// RT_TEXT are the fallbacks.
/// </summary>
public class ResReactionChat
{
    public string Id { get; private set; }
    public ReactionType ReactionType { get; private set; }
    public string Content { get; private set; }

    public void LoadFrom(Shared.SpreadsheetReader sr, string sheet, int row)
    {
        sr.Sheet = sheet;

        Id = sr.GetString("Id", row, string.Empty);
        ReactionType = sr.GetEnum("Reaction Type", row, ReactionType.RT_TEXT);
        Content = sr.GetString("Content", row, string.Empty);
    }
}
