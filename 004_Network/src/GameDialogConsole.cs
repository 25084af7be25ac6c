/*
 * In-game debug console showing timestamped text lines. It keeps at most 1000 lines and displays a
 * window of 20, whose start comes from the scrollbar position. If m_showLog is set at Start, Unity
 * log messages are mirrored into it, colored by log type. Enter or the Enter button sends the
 * input to DebugConsoleMgr, which parses it into a GM command and parameters and runs it.
 * Exceptions and format errors are written back into the console.
 */
using System;
using System.Collections.Generic;
using System.Text;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class GameDialogConsole : MonoBehaviour
{
    public Button btnClose;
    public Button btnEnter;
    public Text labelConsole;
    public InputField inputField;
    public Scrollbar scrollBar;
    /// <summary>
    /// Read in Start to decide whether to subscribe to Unity logs, and checked again on each log
    /// message.
    /// </summary>
    public bool m_showLog = false;

    List<string> m_myText = new List<string>();
    /// <summary>
    /// Index of the first line shown. It is reused when the console is re-enabled.
    /// </summary>
    int m_index;
    readonly int m_entries = 20;
    readonly int m_textLimit = 1000;

    bool bSessionCmd;
    /// <summary>
    /// Tints the console's Image gray when set and black when cleared.
    /// </summary>
    public bool SessionCmd
    {
        get { return bSessionCmd; }
        set
        {
            bSessionCmd = value;
            var img = GetComponent<Image>();
            if (img != null)
            {
                img.color = bSessionCmd ? Color.gray : Color.black;
            }
        }
    }

    void Start()
    {
        if (btnClose != null)
        {
            // Registered for both Submit and PointerClick, so the button responds to navigation
            // submit as well as pointer clicks.
            EventUtil.AddTrigger(btnClose.gameObject, EventTriggerType.Submit, HandleBtnCloseClick);
            EventUtil.AddTrigger(btnClose.gameObject, EventTriggerType.PointerClick, HandleBtnCloseClick);
        }

        if (btnEnter != null)
        {
            EventUtil.AddTrigger(btnEnter.gameObject, EventTriggerType.Submit, HandleBtnEnterClick);
            EventUtil.AddTrigger(btnEnter.gameObject, EventTriggerType.PointerClick, HandleBtnEnterClick);
        }

        if (scrollBar != null)
        {
            scrollBar.onValueChanged.AddListener(OnScrollChange);
        }
        
        if (m_showLog)
        {
            Application.logMessageReceived += OnDebugLog;
        }
    }

    void OnDebugLog(string condition, string stackTrace, LogType logType)
    {
        // If the flag is turned off after Start, the subscription stays but messages are dropped
        // here.
        if (!m_showLog)
        {
            return;
        }

        string color;
        switch (logType)
        {
            case LogType.Assert:
            case LogType.Error:
            case LogType.Exception:
                color = "<color=red>";
                break;
            case LogType.Warning:
                color = "<color=orange>";
                break;
            default:
                color = "<color=white>";
                break;
        }

        AppendText(color + condition + "</color>");
    }

    void OnDestroy()
    {
        // Removing a handler that was never added has no effect, so this runs whether or not Start
        // subscribed.
        Application.logMessageReceived -= OnDebugLog;

        if (scrollBar != null)
        {
            scrollBar.onValueChanged.RemoveListener(OnScrollChange);
        }
    }

    void OnEnable()
    {
        // Redraws the window at the stored index, since the label may be stale after being
        // disabled.
        UpdateText(m_index);
    }

    public void AppendText(string text)
    {
        string stamp = DateTime.Now.ToString("HH:mm:ss");
        string line = string.Format(" <color=gray>[{0}]</color> {1}\n", stamp, text);

        m_myText.Add(line);
        if (m_myText.Count > m_textLimit)
        {
            // The oldest line is dropped, so the list never exceeds 1000 entries.
            m_myText.RemoveAt(0);
        }

        float percent = m_myText.Count > 0 ? 1.0f - (float)m_entries / m_myText.Count : 0f;
        scrollBar.value = percent;
        UpdateText(percent);
    }

    void UpdateText(float percent)
    {
        if (m_myText.Count == 0)
        {
            labelConsole.text = string.Empty;
            return;
        }

        int total = m_myText.Count;
        int index = (int)(total * percent);
        // Clamped so any percent outside 0..1 still yields a valid start line.
        m_index = Mathf.Clamp(index, 0, total - 1);

        // m_index is an int, so this calls the int overload that builds the text, not this one.
        UpdateText(m_index);
    }

    void UpdateText(int index)
    {
        StringBuilder sb = new StringBuilder();
        // Stops at 20 lines or at the end of the list, whichever comes first.
        for (int i = 0, p = index; p < m_myText.Count && i < m_entries; ++p, ++i)
        {
            sb.Append(m_myText[p]);
        }
        labelConsole.text = sb.ToString();
    }

    void OnScrollChange(float scrollPosition)
    {
        this.UpdateText(scrollPosition);
    }

    void HandleBtnCloseClick(BaseEventData eData)
    {
        gameObject.SetActive(false);
    }

    void HandleBtnEnterClick(BaseEventData eData)
    {
        this.Submit();
        // Reselects the input field so the next command can be typed without clicking it.
        EventSystem.current.SetSelectedGameObject(this.inputField.gameObject);
    }

    void Update()
    {
        if (Input.GetKeyDown(KeyCode.Return) || Input.GetKeyDown(KeyCode.KeypadEnter))
        {
            this.Submit();
        }
    }

    void Submit()
    {
        // Guard the use of the DebugConsoleMgr.Instance
        if (DebugConsoleMgr.Instance == null)
        {
            Debug.LogError("Console not exist");
            return;
        }

        // Submitting empty input hides the console instead of running anything.
        if (this.inputField == null || this.inputField.text.Length < 1)
        {
            gameObject.SetActive(false);
            return;
        }

        string gmCommand = null, gmParams = null;

        if (DebugConsoleMgr.Instance.ParseGMCommand(this.inputField.text, ref gmCommand, ref gmParams))
        {
            try
            {
                DebugConsoleMgr.Instance.ExecuteGMCommand(gmCommand, gmParams, true);
            }
            catch (System.Exception e)
            {
                this.AppendText("Exception: <color=red>" + e.Message + "</color>");
            }
        }
        else
        {
            this.AppendText("Invalid command format, should be \"<color=green>command</color> <color=cyan>parameters</color>\".");
        }

        // The input is cleared after both a run and a format error.
        this.inputField.text = string.Empty;
    }
}
