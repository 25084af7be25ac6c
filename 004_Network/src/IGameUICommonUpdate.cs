/// <summary>
/// A dialog implementing this receives HandleCommonUpdate from GameUIObjects while it is open.
/// </summary>
public interface IGameUICommonUpdate
{
    void HandleCommonUpdate();
}
