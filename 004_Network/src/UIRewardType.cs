/// <summary>
/// Four values, Avater, Coin, Item and Club, numbered 0 to 3 in order.
/// </summary>
public enum UIRewardType
{
    Avater,
    Coin,
    Item,
    Club,
}
