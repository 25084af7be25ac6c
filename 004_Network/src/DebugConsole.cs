/*
 * Mirrors Unity log messages into a scrollable text block. Each message becomes a color-tagged
 * line in a capped list, and the scrollbar position picks which window of up to 24 lines is
 * rendered. Initialize must be called to hook up the scrollbar, the close button and the log
 * callback, and OnDestroy unhooks them.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

public class DebugConsole : MonoBehaviour
{
    public Button m_btnClose;
    public Scrollbar m_scrollBar;
	public Text m_textBlock;

    private int m_index = 0;
    /// <summary>
    /// Lines rendered at once, starting from m_index.
    /// </summary>
    private readonly int k_entries = 24;
    /// <summary>
    /// Stored lines kept; adding one past this drops the oldest.
    /// </summary>
    private readonly int k_textLimit = 1000;

    List<string> myText = new List<string>();

    public void Initialize()
    {
        m_scrollBar.onValueChanged.AddListener(OnScrollChange);
        if (m_btnClose != null)
        {
            EventUtil.AddTrigger(m_btnClose.gameObject, UnityEngine.EventSystems.EventTriggerType.PointerClick,
                HandleBtnCloseClick);
        }

        Application.logMessageReceived += OnDebugLog;
        UpdateText(0);
    }

	// Use this for initialization
	void Awake()
	{
	}
	
	void OnDestroy()
	{
        m_scrollBar.onValueChanged.RemoveListener(OnScrollChange);
        Application.logMessageReceived -= OnDebugLog;
    }

	// Use this for initialization
	void Start ()
	{       
	}
	
    void OnEnable()
    {
        UpdateText(m_index);
    }
	
	// Update is called once per frame
	void Update ()
	{
	}
    #region Internal Fucntion

    public bool IsShown
    {
        get
        {
            return gameObject.activeSelf;
        }
    }

    public void Show(bool show)
    {
        gameObject.SetActive(show);
    }

    public void Toggle()
    {
        Show(!IsShown);
    }

    void OnScrollChange(float scrollPosition)
    {
        UpdateText(scrollPosition);
    }
    #endregion

    void HandleBtnCloseClick(UnityEngine.EventSystems.BaseEventData eData)
    {
        Show(false);
    }

    public void UpdateText(float percent)
    {
        // With nothing logged yet, a placeholder is shown instead of an empty block.
        if (myText.Count == 0)
        {
            m_textBlock.text = "Empty";
            return;
        }

        int count = myText.Count;
        // Maps the scrollbar fraction to a start line: with 100 lines, 0.5 gives 50 and 1.0 gives
        // 100, clamped to 99.
        int position = (int)(count * percent);
        m_index = Mathf.Clamp(position, 0, count - 1);

        UpdateText(m_index);
    }

    private void UpdateText(int index)
    {
        // A hidden console skips the rebuild; OnEnable redraws from the saved index.
        if (!gameObject.activeSelf)
        {
            return;
        }

        System.Text.StringBuilder sb = new System.Text.StringBuilder();
        for (int i = 0, pos = index; pos < myText.Count && i < k_entries; ++pos, ++i)
        {
            sb.Append(myText[pos]);
        }
        m_textBlock.text = sb.ToString();
    }

    public void AddText(string text)
    {
        myText.Add(text);
        if (myText.Count > k_textLimit)
        {
            myText.RemoveAt(0);
        }
        else
        {
            // Keeps the scrollbar at the current start line relative to the new count, e.g. index
            // 10 of 40 lines gives 0.25; setting it can fire OnScrollChange.
            float position = (float)m_index / myText.Count;
            m_scrollBar.value = position;
        }
        UpdateText(m_index);
    }

    /// <summary>
    /// Assert, Error and Exception lines are red, warnings orange and the rest white; the trailing
    /// newline separates the concatenated lines.
    /// </summary>
    private void OnDebugLog(string condition, string stackTrace, LogType logType)
    {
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
        AddText(color + condition + "</color>\n");
    }
}
