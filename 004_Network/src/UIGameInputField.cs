/*
 * An InputField that reports submitted text through onSubmitEndEdit. It fires when the on-screen
 * keyboard finishes without being cancelled, and when Enter or keypad Enter is pressed.
 */
using System;
using UnityEngine;
using UnityEngine.UI;


public class UIGameInputField : InputField
{
    public Action<string> onSubmitEndEdit = (a) => { };

    private bool m_WasFocused;

    private void Update()
    {
        if (m_Keyboard != null && 
            m_Keyboard.done && 
            !m_Keyboard.wasCanceled)
        {
            Debug.Log("Input Filed done OnSubmit!");
            onSubmitEndEdit(text);
        }

        // Last frame's focus is combined with the current one, so an Enter that ends editing in
        // the same frame still counts as a submit.
        bool wasFocused = m_WasFocused || isFocused;
        m_WasFocused = isFocused;

        if (wasFocused && (Input.GetKeyDown(KeyCode.KeypadEnter) || Input.GetKeyDown(KeyCode.Return)))
        {
            Debug.Log("Input Filed button OnSubmit!");
            onSubmitEndEdit(text);
        }
    }

    public bool IsDone
    {
        get
        {
            if (m_Keyboard != null &&
            m_Keyboard.done &&
            !m_Keyboard.wasCanceled)
            {
                return true;
            }

            return false;
        }
    }
}
