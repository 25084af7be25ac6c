/*
 * Base for UI 3D stages that hide their root while another dialog covers them. While enabled it
 * listens to MainUI dialog open and close events, and OnDisable removes the same handlers.
 */
using UnityEngine;
using UnityEngine.UI;

public class UI3DObjStageBase : MonoBehaviour {
    public Transform root;

    protected bool m_visible = false;

    private bool m_maskByDialog = false;
    public string parentDialogName;
    public bool hideBehindDialog = false;

    public bool Visible {
        get {
            return m_visible;
        }

        set {
            m_visible = value;
            if (root != null) {
                root.gameObject.SetActive(m_visible);
            }
        }
    }

    void HandleDialogOpened(string name, string context) {
        if (hideBehindDialog && gameObject.activeInHierarchy) {
            // Any dialog other than the named parent hides the stage; with no parent named, every
            // dialog does.
            if (string.IsNullOrEmpty(parentDialogName) || name != parentDialogName) {
                m_maskByDialog = true;
                Visible = false;
            }
        }
    }

    void HandleDialogClosed(string name, string context) {
        if (hideBehindDialog && gameObject.activeInHierarchy) {
            // With a parent named, the stage reappears only when that parent is the front dialog
            // again. Otherwise it reappears only once no dialog is left open.
            if (!string.IsNullOrEmpty(parentDialogName)) {
                GameUIObjects.DialogCfg front = MainUI.Objects.GetFrontDialog();
                if (front != null && parentDialogName == front.name) {
                    m_maskByDialog = false;
                    Visible = true;
                }
            } else {
                Visible = (MainUI.Objects.GetFrontDialog() == null);
                m_maskByDialog = !Visible;
            }
        }
    }

    protected virtual void OnEnable() {
        m_maskByDialog = false;

        MainUI.OnDialogOpened += HandleDialogOpened;
        MainUI.OnDialogClosed += HandleDialogClosed;
    }

    protected virtual void OnDisable() {
        MainUI.OnDialogOpened -= HandleDialogOpened;
        MainUI.OnDialogClosed -= HandleDialogClosed;
    }
}
