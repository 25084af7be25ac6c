/*
 * Shows a fading loading overlay while any listener is registered. Each frame Update polls the
 * listeners, and the first one returning non-empty text supplies the label and progress. When the
 * last listener is removed, the bar is set to 1 and the overlay fades out, with a delayed call
 * hiding it and restoring the debug button.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class LoadingScreen : MonoBehaviour
{
    /// reference to all of the objects that make the loading screen work
    public GameObject myScreen; // background
    public Text displayText;
    public Slider progressBar;

    private bool m_isShown;

    public CanvasGroup canvasGroup;
    public const float DO_ANIMATION_DURATION = 1f;

    private List<ILoadingScreen> m_listeners = new List<ILoadingScreen>();

    private string m_currentText = string.Empty;

    // Use this for initialization
    void Awake()
    {
        // Ensures a CanvasGroup exists so showing and hiding can fade.
        canvasGroup = gameObject.GetComponent<CanvasGroup>();
        if (canvasGroup == null)
        {
            canvasGroup = gameObject.AddComponent<CanvasGroup>() as CanvasGroup;
        }

        myScreen.SetActive(false);
        m_isShown = false;
    }

    public void AddListener(ILoadingScreen inListener)
    {
        // Duplicate registrations are ignored.
        if (!m_listeners.Contains(inListener))
        {
            m_listeners.Add(inListener);
        }
    }

    public void RemoveListener(ILoadingScreen inListener)
    {
        if (m_listeners.Contains(inListener))
        {
            m_listeners.Remove(inListener);
        }
    }

    /// /////////////////////////////////////////////////////////
    /// Update
    /// /////////////////////////////////////////////////////////
    public void Update()
    {
        bool listeners = false;

        for (int i = 0; i < m_listeners.Count; i++)
        {
            // The overlay is shown as long as any listener is registered, even if every listener
            // returns empty text; in that case text and progress are left unchanged.
            listeners = true;

            string displayText = m_listeners[i].RequiresLoadingScreen();
            if (!string.IsNullOrEmpty(displayText))
            {
                // The label is only reassigned when the text changes.
                if (!this.m_currentText.Equals(displayText))
                {
                    this.displayText.text = displayText;
                    this.m_currentText = displayText;
                }

                SetProgressValue(m_listeners[i].progress);

                break;
            }
        }
        
        if (listeners)
        {
            if (!m_isShown)
            {
                if (canvasGroup != null)
                {
                    canvasGroup.alpha = 0f;
                    canvasGroup.DOFade(1f, DO_ANIMATION_DURATION);                    
                }
                // Cancels a pending hide from a fade-out that is still running, so that hide
                // cannot deactivate the overlay just shown again.
                CancelInvoke("OnLoadingCompelete");
                myScreen.SetActive(true);

                m_isShown = true;

                MainUI.DebugMenu.SetButtonDebugVisible(false);
            }
        }
        else
        {
            if (m_isShown)
            {
                SetProgressValue( 1.0f );

                if (canvasGroup != null)
                {
                    canvasGroup.DOFade(0f, DO_ANIMATION_DURATION);
                    Invoke("OnLoadingCompelete", DO_ANIMATION_DURATION);
                }
                else
                {
                    myScreen.SetActive(false);
                    MainUI.DebugMenu.SetButtonDebugVisible(true);
                }

                m_isShown = false;
            }
        }
    }

    void OnLoadingCompelete()
    {
        if (canvasGroup != null)
        {
            // Alpha is restored to 1 before the screen is deactivated.
            canvasGroup.alpha = 1f;
        }
        if (myScreen != null)
        {
            myScreen.SetActive(false);
        }

        MainUI.DebugMenu.SetButtonDebugVisible(true);
    }

    public void SetProgressValue(float value)
    {
        if (progressBar != null)
        {
            progressBar.value = value;
        }
    }
}
