/*
 * Stands for one named button on a debug menu. Regeister stores the id and the owning menu and
 * writes the id on the label. OnClick reports that id back to the owner, and does nothing until
 * the button has been registered.
 */
using UnityEngine;
using UnityEngine.UI;

public class GameUserDefineDebugButton : MonoBehaviour
{
    public Text label_field;

	GameDebugMenu m_debugMenu = null;
	string m_id = null;

	public void Regeister(string id, GameDebugMenu owner)
	{
		m_debugMenu = owner;
		m_id = id;
		label_field.text = id;
	}

	public void OnClick()
	{
		if (m_debugMenu != null)
		{
			m_debugMenu.OnUserButtonClick(m_id);
		}
	}
}
