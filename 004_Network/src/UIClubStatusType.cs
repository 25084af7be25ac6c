/// <summary>
/// Three values, OnSale, Owned and Equipped, numbered 0 to 2 in order.
/// </summary>
public enum UIClubStatusType
{
    OnSale,
    Owned,
    Equipped,
}
