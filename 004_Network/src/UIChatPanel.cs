/*
 * Chat panel that forwards typed text to U2G.SendChatMessage from the send button, the input
 * field's submit event and keypad Enter, clearing the field after each send. Showing and clearing
 * incoming messages is handed to chatContent.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using UnityEngine.EventSystems;

public class UIChatPanel : MonoBehaviour
{
    public UIChatContent chatContent;
    public ScrollRect scrollView;
    public UIGameInputField inputField;
    public Button btnSend;

    void Awake()
    {
        if (btnSend != null)
        {
            EventUtil.AddTrigger(btnSend.gameObject, EventTriggerType.PointerClick, HandleBtnSendClick);
        }

        if (inputField != null)
        {
            inputField.keyboardType = TouchScreenKeyboardType.Default;
            inputField.onSubmitEndEdit += OnSubmitEndEditor;
        }
    }

    void Update()
    {
        // Keypad Enter is polled every frame, whether or not the field has focus.
        if( Input.GetKeyUp(KeyCode.KeypadEnter) )
        {
            NotifySendChatMessage(inputField.text);
        }
    }

    public void Show(bool show)
    {
        gameObject.SetActive(show);
    }

    public void OnSubmitEndEditor(string text)
    {
        NotifySendChatMessage(text);
    }

    public void OnSubmit(string text)
    {
        // Sends only if Return or keypad Enter went down this frame; otherwise the text stays in
        // the field.
        if (Input.GetKeyDown(KeyCode.Return) || Input.GetKeyDown(KeyCode.KeypadEnter))
        {
            Debug.Log("Chat Input Return!");
            NotifySendChatMessage(text);
        }
    }

    private void HandleBtnSendClick(BaseEventData eData)
    {
        NotifySendChatMessage(inputField.text);
    }

    public void ResetToCurrent()
    {
        if (chatContent != null)
        {
            // Resets the scroll by putting the content back at anchored position (0, 0).
            chatContent.GetComponent<RectTransform>().anchoredPosition = new Vector2(0, 0);
        }
    }

    public void ClearChatPanel()
    {
        if (chatContent != null)
        {
            chatContent.ClearMessage();
        }
    }

    public void AppendMessage(UIChatMessageInfo chatInfo)
    {
        if (chatContent != null)
        {
            chatContent.Append(chatInfo);
        }
    }

    private void NotifySendChatMessage(string text)
    {
        // The text is sent as given, then the field is emptied.
        U2G.SendChatMessage(text);
        inputField.text = string.Empty;
    }
}
