/// <summary>
/// The kind of a reaction chat entry: emoji or text.
/// </summary>
public enum ReactionType
{
    RT_EMOJI,
    RT_TEXT
}
