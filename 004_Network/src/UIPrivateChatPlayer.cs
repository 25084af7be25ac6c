/*
 * One friend avatar in the private-chat friend list. SetInfo stores the friend and turns the frame
 * yellow when it is the selected one. A click sends OnChatFriendSelected upwards with the friend's
 * id, where UIPrivateChat handles it.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Shared;

public class UIPrivateChatPlayer : MonoBehaviour
{
    public Button chatPlayer;
    public Image frame;
    public Image playerIcon;

    private ProtoFriendData m_friendData;

    void OnEnable()
    {
        if (chatPlayer != null)
        {
            chatPlayer.onClick.AddListener(() =>
                {
                    // m_friendData is read at click time, so SetInfo must have run before the
                    // first click.
                    this.SendMessageUpwards("OnChatFriendSelected", m_friendData.UserId, SendMessageOptions.DontRequireReceiver);
                }
            );
        }
    }

    void OnDisable()
    {
        if (chatPlayer != null)
        {
            // Paired with the add in OnEnable so each enable leaves one runtime click handler.
            chatPlayer.onClick.RemoveAllListeners();
        }
    }

    public void SetInfo(ProtoFriendData friendData, string selectFriendId)
    {
        m_friendData = friendData;

        if (frame != null)
        {
            frame.color = (m_friendData.UserId == selectFriendId) ? Color.yellow : Color.white;
        }

        if (playerIcon != null)
        {
            UIUtility.SetImage(playerIcon, friendData.Avatar);
        }

    }
}
