/// <summary>
/// A single value, GamePlay_OneVsOne, which is 0 and so the default.
/// </summary>
public enum UIGamePlayType
{
    GamePlay_OneVsOne,
}
