// The screen "PvpWaitingRoom".
public class PvpWaitingRoom : GameScreenBase
{
}
