/*
 * Kinds of network channel, with zero reserved as invalid.
 */
namespace Shared
{
    public enum ChannelType
    {
        Invalid = 0,

        Player,
        Watcher,
        TVChannel,
        BotChannel
    }
}
