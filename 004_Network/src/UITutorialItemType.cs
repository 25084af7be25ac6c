/// <summary>
/// Names tutorial item kinds; its only value, Unknow, is zero.
/// </summary>
public enum UITutorialItemType
{
    Unknow,
}
