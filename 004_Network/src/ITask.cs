/*
 * Marks a long-running job of the client; ResourceMgr (the asset download) is one. Nothing is
 * called through it.
 */
public interface ITask
{
}
