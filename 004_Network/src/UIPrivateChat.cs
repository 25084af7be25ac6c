/*
 * Private chat screen with a friend list and the selected friend's messages, both drawn by
 * UIScrollList through per-index render callbacks. Selecting a friend stores the friend id,
 * refreshes the friend list so the highlight moves, and reloads that friend's session. It happens
 * through SelectFriend or the OnChatFriendSelected message that UIPrivateChatPlayer sends upwards.
 * Messages arriving from GameEngine.ChatMgr trigger the same reload while the screen is enabled.
 * The send button, a submit event and Enter at the end of editing all go through
 * NotifySendChatMessage.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Shared;

public class UIPrivateChat : MonoBehaviour
{
    public UIScrollList friendList;
    public Color friendColor;
    public Color mineColor;
    public UIScrollList msgList;

    /// <summary>
    /// Null until a friend is selected; while it is null, sending is refused and the chat list is
    /// not filled.
    /// </summary>
    private string m_currentFriendId;

    public InputField inputField;
    public Button btnSend;
    void Awake()
    {
        if (btnSend != null)
        {
            EventUtil.AddTrigger(btnSend.gameObject, EventTriggerType.PointerClick, HandleBtnSendClick);
        }
        if (inputField != null)
        {
            EventUtil.AddTrigger(inputField.gameObject, EventTriggerType.Submit, OnSubmit);
            inputField.onEndEdit.AddListener((string val) =>
            {
                // onEndEdit also fires when focus is lost, so the key check limits this path to
                // Enter or keypad Enter.
                if (Input.GetKeyDown(KeyCode.Return) || Input.GetKeyDown(KeyCode.KeypadEnter))
                {
                    NotifySendChatMessage(inputField.text);
                }
            });
        }
    }

    void OnEnable()
    {
        if (friendList != null)
        {
            // Paired with the removals in OnDisable so a hidden screen gets no callbacks and
            // re-enabling adds no duplicates.
            friendList.onItemRender += OnItemRender;
        }

        if (msgList != null)
        {
            msgList.onItemRender += OnMsgItemRender;
        }

        GameEngine.ChatMgr.OnPrivateMsgReceived += HandleOnPrivateMsgReceived;
    }

    void OnDisable()
    {
        if (friendList != null)
        {
            friendList.onItemRender -= OnItemRender;
        }

        if (msgList != null)
        {
            msgList.onItemRender -= OnMsgItemRender;
        }

        GameEngine.ChatMgr.OnPrivateMsgReceived -= HandleOnPrivateMsgReceived;
    }

    void OnItemRender(int index, Transform child)
    {
        // This local list shadows the scroll-list field of the same name; an index past its end
        // leaves the row untouched.
        List<ProtoFriendData> friendList = GameEngine.FriendMgr.GetFriendList();
        if (friendList == null || friendList.Count == 0 || index >= friendList.Count)
        {
            return;
        }

        UIPrivateChatPlayer player = child.GetComponent<UIPrivateChatPlayer>();
        if (player != null)
        {
            player.SetInfo(friendList[index], m_currentFriendId);
        }

    }

    void OnMsgItemRender(int index, Transform child)
    {
        PrivateChatInfo chatInfo = GameEngine.ChatMgr.GetPrivateChatSession(m_currentFriendId);
        if (chatInfo == null || chatInfo.messages == null || chatInfo.messages.Count <= 0 || index >= chatInfo.messages.Count)
        {
            return;
        }

        ChatMsgInfo msg = chatInfo.messages[index];

        if (msg == null || string.IsNullOrEmpty(msg.msg))
        {
            // A missing or empty message hides its row instead of showing blank text.
            child.gameObject.SetActive(false);
            return;
        }

        string str = msg.msg;

        Text[] texts = child.GetComponentsInChildren<Text>();
        if (texts != null)
        {
            foreach (Text t in texts)
            {
                // Every Text under the row receives the message string.
                t.text = str;
            }
        }

        Image image = child.GetComponent<Image>();
        if (image != null)
        {
            // Own messages get mineColor and the friend's get friendColor, decided by comparing
            // the sender id with the local player's UserId.
            image.color = GameEngine.PlayerMgr.LocalPlayer.UserId == msg.userId ? mineColor : friendColor;
        }
    }

    public void OnFocus()
    {
        if (m_currentFriendId == null)
        {
            List<ProtoFriendData> friendList = GameEngine.FriendMgr.GetFriendList();
            if (friendList != null && friendList.Count > 0)
            {
                Refresh();
            }
        }
        Refresh();

    }

    public void Refresh()
    {
        List<ProtoFriendData> friendList = GameEngine.FriendMgr.GetFriendList();

        // A missing or empty friend list leaves the scroll list as it was.
        if (friendList != null && friendList.Count > 0 && this.friendList != null)
        {
            this.friendList.gameObject.SetActive(true);
            this.friendList.ChildCount = friendList.Count;
        }
    }

    public void RefreshChat()
    {
        if (msgList != null && m_currentFriendId != null)
        {
            PrivateChatInfo chatInfo = GameEngine.ChatMgr.GetPrivateChatSession(m_currentFriendId);

            if (chatInfo == null || chatInfo.messages == null)
            {
                msgList.ChildCount = 0;
                return;
            }

            msgList.ChildCount = chatInfo.messages.Count;

            // With six or more messages the list aligns to the bottom so the newest show; with
            // fewer it aligns to the top.
            if (msgList.ChildCount >= 6)
            {
                msgList.verticalAlign = UIScrollList.VerticalAlign.Bottom;
                msgList.BackTop();
            }
            else
            {
                msgList.verticalAlign = UIScrollList.VerticalAlign.Top;
                msgList.BackTop();
            }
        }
    }

    public void SelectFriend(string friendId)
    {
        // Selecting the already-selected friend does nothing.
        if (m_currentFriendId != friendId)
        {
            // Called before the id is stored; its return value is not used here.
            GameEngine.ChatMgr.GetPrivateChatSession(friendId);
            m_currentFriendId = friendId;
            Refresh();
            RefreshChat();
        }
    }

    private void HandleOnChatMsgUpdate()
    {
        RefreshChat();
    }

    private void HandleOnPrivateMsgReceived()
    {
        RefreshChat();
    }

    void OnSubmit(BaseEventData eData)
    {
        NotifySendChatMessage(inputField.text);
    }


    void HandleBtnSendClick(BaseEventData eData)
    {
        NotifySendChatMessage(inputField.text);
    }

    private void NotifySendChatMessage(string text)
    {
        bool result = string.IsNullOrEmpty(text);
        if (result)
        {
            return;
        }

        if (m_currentFriendId == null)
        {
            MainUI.Message(UIUtility.GetLocal("CHAT/NO_FRIEND_SELECT", false), MainUI.MessageType.Normal);
            return;
        }

        GameEngine.ChatMgr.SendPrivateMessage(m_currentFriendId, text);
        // Cleared only on the path that sends, so empty input or a missing selection keeps the
        // typed text.
        inputField.text = string.Empty;
    }

    /// <summary>
    /// Invoked by name through SendMessageUpwards from UIPrivateChatPlayer, so renaming this method
    /// breaks friend selection.
    /// </summary>
    void OnChatFriendSelected(string chatUserId)
    {
        SelectFriend(chatUserId);
    }

}
