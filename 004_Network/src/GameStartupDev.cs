/*
 * Starts the engine in dev mode instead of normal mode.
 */
using UnityEngine;
using Shared;

public class GameStartupDev : MonoBehaviour
{
	void Start()
	{
		GameEngine.Instance.StartUp(true);
	}
}
