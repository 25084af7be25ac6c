/*
 * A listener of the LoadingScreen: while RequiresLoadingScreen returns a text the screen shows it
 * with the listener's progress (0 to 1); null means the listener needs no loading screen now.
 */
public interface ILoadingScreen
{
	string RequiresLoadingScreen();

	float progress { get; }
}
