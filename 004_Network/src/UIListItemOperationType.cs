/// <summary>
/// Three values, Add, Update and Remove, numbered 0 to 2 in order.
/// </summary>
public enum UIListItemOperationType
{
    Add,
    Update,
    Remove,
}
