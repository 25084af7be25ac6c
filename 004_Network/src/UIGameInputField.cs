using System;
using UnityEngine;
using UnityEngine.UI;


public class UIGameInputField : InputField
{
    public Action<string> onSubmitEndEdit = (a) => { };

    private void Update()
    {
        if (m_Keyboard != null && 
            m_Keyboard.done && 
            !m_Keyboard.wasCanceled)
        {
            Debug.Log("Input Filed done OnSubmit!");
            onSubmitEndEdit(text);
        }

        if (Input.GetKeyDown(KeyCode.KeypadEnter) || Input.GetKeyDown(KeyCode.Return))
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
