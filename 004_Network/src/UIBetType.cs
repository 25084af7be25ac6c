/// <summary>
/// Three values, NONE, BLUE and RED, numbered 0, 1 and 2 in order.
/// </summary>
public enum UIBetType
{
    NONE,
    BLUE,
    RED,
}
