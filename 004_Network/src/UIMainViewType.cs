/// <summary>
/// Three values with explicit numbers 0, 1 and 2, so reordering the lines keeps each value.
/// </summary>
public enum UIMainViewType
{
    view_news = 0,
    view_game_play = 1,
    view_channel = 2,
}
