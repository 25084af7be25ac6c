/// <summary>
/// Ten values numbered 0 to 9; None comes first, so it is 0 and the default.
/// </summary>
public enum UIShopSubViewType
{
    None,
    Sale,
    Club,
    Currency,
    PowerUp,
    Social,
    More,
    Ball,
    Spell,
    Character,
}
