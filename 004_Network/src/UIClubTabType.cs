/// <summary>
/// Three values, All, Sale and Owned, numbered 0 to 2 in order.
/// </summary>
public enum UIClubTabType
{
    All,
    Sale,
    Owned,
}
