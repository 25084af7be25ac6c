/*
 * Keeps UIGameButton objects looked up by Id; the table is created in Initialize and dropped in
 * Shutdown.
 */
using System.Collections.Generic;

public class GameButtonMgr : IManager
{
	private Dictionary<string, UIGameButton>		m_buttons;

	public GameButtonMgr()
	{
	}

	override public void Initialize()
	{
		m_buttons = new Dictionary<string, UIGameButton>();
	}

	public void RegisterButton(UIGameButton inButton)
	{
		// A later button with the same Id replaces the earlier one.
		m_buttons[inButton.Id] = inButton;
	}

	override public void Shutdown()
	{
		m_buttons = null;
	}

	override public void StartManager()
	{
	}
}
