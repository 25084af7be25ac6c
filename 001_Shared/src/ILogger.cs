/*
 * Destination of OLog's messages; the game registers one that writes to its engine's log.
 */
namespace Shared
{
    public interface ILogger
    {
        void Log(string message);
        void LogWarning(string message);
        void LogError(string message);
    }
}
