using System;
using System.Collections.Generic;
using UnityEngine;

// The UI scene's registry of screens and dialogs by name. A screen or dialog is either placed in the scene
// (screen/dialog set) or made from its prefab the first time it is asked for. Open dialogs are kept in the
// order they were opened; the last one is the front dialog.
public class GameUIObjects : MonoBehaviour
{
    [Serializable]
    public class ScreenCfg
    {
        public string name;
        public GameScreenBase screen;
        public GameObject prefab;
        public bool showResourceTitle;
        public bool enableMultyTouch;
        public bool showChatPanel;
    }

    [Serializable]
    public class DialogCfg
    {
        public string name;
        public GameDialogBase dialog;
        public GameObject prefab;
        public bool showResourceTitle;
        public bool enableMultyTouch;
        public bool showChatPanel;
    }

    public List<ScreenCfg> screens = new List<ScreenCfg>();
    public List<DialogCfg> dialogs = new List<DialogCfg>();

    List<DialogCfg> m_openDialogs = new List<DialogCfg>();

    void Awake()
    {
        MainUI.Register(this);
    }

    // A screen is known by its cfg's name (MainUI.GetDialog does the same for a dialog).
    public ScreenCfg GetScreen(string name)
    {
        ScreenCfg found = screens.Find(cfg => cfg.name == name);
        if (found != null && found.screen != null)
        {
            found.screen.screenName = found.name;
        }
        return found;
    }

    public DialogCfg GetDialog(string name)
    {
        return dialogs.Find(cfg => cfg.name == name);
    }

    public bool LoadScreenPrefab(ScreenCfg cfg)
    {
        GameObject go = Load(cfg.prefab);
        cfg.screen = go != null ? go.GetComponent<GameScreenBase>() : null;
        if (cfg.screen == null)
        {
            return false;
        }
        cfg.screen.screenName = cfg.name;
        return true;
    }

    public bool LoadDialogPrefab(DialogCfg cfg)
    {
        GameObject go = Load(cfg.prefab);
        cfg.dialog = go != null ? go.GetComponent<GameDialogBase>() : null;
        if (cfg.dialog == null)
        {
            return false;
        }
        cfg.dialog.dialogName = cfg.name;
        return true;
    }

    GameObject Load(GameObject prefab)
    {
        if (prefab == null)
        {
            return null;
        }
        GameObject go = UIUtility.AddChild(gameObject, prefab);
        go.SetActive(false);
        return go;
    }

    public void OpenDialog(string name, object passby)
    {
        DialogCfg cfg = GetDialog(name);
        GameDialogBase dialog = MainUI.GetDialog(name);
        if (cfg == null || dialog == null)
        {
            Debug.LogError("GameUIObjects - no dialog: " + name);
            return;
        }

        m_openDialogs.Remove(cfg);
        m_openDialogs.Add(cfg);
        dialog.gameObject.SetActive(true);
        dialog.SetContent(passby);
        MainUI.CheckOverlays();
    }

    public void CloseDialog(string name)
    {
        DialogCfg cfg = GetDialog(name);
        if (cfg == null)
        {
            return;
        }

        m_openDialogs.Remove(cfg);
        if (cfg.dialog != null)
        {
            cfg.dialog.gameObject.SetActive(false);
        }
        MainUI.CheckOverlays();
    }

    public DialogCfg GetFrontDialog()
    {
        return m_openDialogs.Count > 0 ? m_openDialogs[m_openDialogs.Count - 1] : null;
    }

    public void HandleCommonUpdate()
    {
        foreach (DialogCfg cfg in m_openDialogs.ToArray())
        {
            IGameUICommonUpdate common = cfg.dialog as IGameUICommonUpdate;
            if (common != null)
            {
                common.HandleCommonUpdate();
            }
        }
    }

    // Shows or hides what the UI shows now: the current screen and the open dialogs.
    public void ChangeUIStatus(bool visible)
    {
        foreach (ScreenCfg cfg in screens)
        {
            if (cfg.screen != null && cfg.name == MainUI.CurrentScreen)
            {
                cfg.screen.gameObject.SetActive(visible);
            }
        }
        foreach (DialogCfg cfg in m_openDialogs)
        {
            if (cfg.dialog != null)
            {
                cfg.dialog.gameObject.SetActive(visible);
            }
        }
    }
}
