/*
 * Entries are kept by id as AddElement builds them from table rows. A click looks up the id and
 * lets that entry act on this menu. EnterLayer swaps the shown buttons for one button per member
 * of the chosen layer.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

// The debug menu: a button that opens it, the debug console, and user-defined entries. An entry is a GM
// command button, a callback on this object, or a layer that lists other entries as buttons.
public class GameDebugMenu : MonoBehaviour
{
    public GameDialogConsole m_debugConsole;
    public Button m_buttonDebug;
    public Transform m_buttonRoot;
    public GameUserDefineDebugButton m_buttonPrefab;

    /// <summary>
    /// Keyed by entry id; a later entry with the same id replaces the earlier one.
    /// </summary>
    Dictionary<string, GameUserDefineDebugElement> m_elements = new Dictionary<string, GameUserDefineDebugElement>();
    List<GameUserDefineDebugButton> m_buttons = new List<GameUserDefineDebugButton>();

    public void AddElement(ResMap map)
    {
        GameUserDefineDebugElement element = new GameUserDefineDebugElement(map);
        m_elements[element.Id] = element;
    }

    public void SetButtonDebugVisible(bool visible)
    {
        if (m_buttonDebug != null)
        {
            m_buttonDebug.gameObject.SetActive(visible);
        }
    }

    public void OnUserButtonClick(string id)
    {
        GameUserDefineDebugElement element;
        // The null check is needed because a dictionary lookup with a null key throws.
        if (id != null && m_elements.TryGetValue(id, out element))
        {
            element.Progress(this);
        }
        else
        {
            Debug.LogWarning("GameDebugMenu - no entry: " + id);
        }
    }

    public void EnterLayer(string id)
    {
        GameUserDefineDebugElement layer;
        // An unknown id, an entry that is not a layer, or no prefab leaves the current buttons as
        // they are.
        if (!m_elements.TryGetValue(id, out layer) || !layer.IsLayer || m_buttonPrefab == null)
        {
            return;
        }

        // The previous layer's buttons are destroyed first, so only the new layer's members are
        // listed.
        foreach (GameUserDefineDebugButton button in m_buttons)
        {
            Destroy(button.gameObject);
        }
        m_buttons.Clear();

        // Without a button root, the buttons become children of this menu's own object.
        GameObject root = m_buttonRoot != null ? m_buttonRoot.gameObject : gameObject;
        foreach (string member in layer.m_members)
        {
            GameUserDefineDebugButton button = UIUtility.AddChild(root, m_buttonPrefab.gameObject).GetComponent<GameUserDefineDebugButton>();
            button.Regeister(member, this);
            m_buttons.Add(button);
        }
    }

    public void QuitGame()
    {
        GameEngine.Instance.CloseApp();
    }
}
