/*
 * Quick-reaction panel. Awake builds one emoji or text button for each reaction ID the local
 * player owns, and a click shows that reaction in the left bubble, sends it to the server and
 * closes the window. ShowReaction can fill either bubble, and each bubble hides again after two
 * seconds. ChatSwitch slides the root left by the reaction grid's minimum width to reveal the
 * window, while CanChat shows or hides the chat button.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;
using UnityEngine.EventSystems;

//
// Chinese name: 话题快捷回复
// Class name: UIReactionChat
//

public class UIReactionChat : MonoBehaviour
{
	public GameObject root;	
	public Button btnChat;
	
	public GameObject bubbleLeft;
	public GameObject bubbleRight;
	
	public Image emojiLeft;
	public Image emojiRight;
	
	public Text textLeft;
	public Text textRight;

	public GameObject prefabEmoji;
    public GameObject prefabText;
	
	public GameObject chatWindow;
	
	public GameObject gb_left;
	public GameObject gb_right;

    /// <summary>
    /// Turning this off also snaps both bubbles back to their anchor objects' positions.
    /// </summary>
    bool m_bCanChat = false;
    public bool CanChat
    {
        get 
        {
            return m_bCanChat;
        }
        set
        {
            m_bCanChat = value;
            btnChat.gameObject.SetActive(m_bCanChat);
            if (!m_bCanChat)
            {
                ResetBubblePosition();
            }
        }
    }

    /// <summary>
    /// Resting position of the root, from which ChatSwitch offsets.
    /// </summary>
    Vector3 originPosition;

    bool m_bChatSwitch = false;
    public bool ChatSwitch
    {
        get
        {
            return m_bChatSwitch;
        }
        set
        {
            // Unchanged values return early, so enabling with the switch already off moves
            // nothing.
            if (m_bChatSwitch == value)
            {
                return;
            }
            m_bChatSwitch = value;
            if (root != null)
            {
                GridLayoutGroup g = chatWindow.GetComponent<GridLayoutGroup>();
                // With an origin x of 500 and a grid minimum width of 200, the root sits at x 300
                // when the window is open.
                Vector3 v = m_bChatSwitch
                    ? new Vector3(originPosition.x - g.minWidth, originPosition.y, originPosition.z)
                    : originPosition;
                root.transform.localPosition = v;
            }
        }
    }
	
	void Awake()
	{
        CanChat = true;
        if (btnChat != null)
        {
            btnChat.onClick.AddListener(HandleBtnChatClick);
        }
		
		if(root == null)
		{
			return;
		}
		
		// Captured before the early return below, so ChatSwitch has a position even without a
		// local player.
		originPosition = root.transform.localPosition;
		
		if (GameEngine.PlayerMgr.LocalPlayer == null)
		{
			return;
		}
		
		foreach(string reactionId in GameEngine.PlayerMgr.LocalPlayer.ReactionChats)
		{
			ResReactionChat reactionInfo = GameEngine.ReactionChatMgr.GetReactionInfo(reactionId);
			if (reactionInfo == null)
			{
				// Unknown reaction IDs create no button.
				continue;
			}
			
			Button btnReaction = null;
			
			// Types other than emoji and text add no button.
			switch (reactionInfo.ReactionType)
			{
			case ReactionType.RT_EMOJI:
			{	
				GameObject go = UIUtility.AddChild(chatWindow, prefabEmoji);
				Image emojiImage = go.GetComponentInChildren<Image>();
				btnReaction = go.GetComponentInChildren<Button>();
				
				if (emojiImage != null)
				{
					UIUtility.SetImage(emojiImage, reactionInfo.Content);
				}
			}
				break;
			case ReactionType.RT_TEXT:
			{
	            GameObject go = UIUtility.AddChild(chatWindow, prefabText);
                Text btnString = go.GetComponentInChildren<Text>();
                btnReaction = go.GetComponentInChildren<Button>();
                if (btnString != null)
				{
					btnString.text = reactionInfo.Content;
				}
			}
				break;
			}

            if (btnReaction != null)
            {
                // The object name carries the reaction ID, and the click handler reads it back to
                // know which reaction was chosen.
                btnReaction.gameObject.name = reactionInfo.Id.ToString();
                EventUtil.AddTrigger(btnReaction.gameObject, EventTriggerType.PointerClick, 
                    HandleBtnReactionClick);
            }
		}

        originPosition = root.transform.localPosition;
	}

    void OnEnable()
    {
        // Closes the reaction window on every enable.
        ChatSwitch = false;
    }

	
	void OnDisable()
	{
		// Both bubbles start out hidden whenever the panel is enabled again.
		bubbleLeft.SetActive(false);
		bubbleRight.SetActive(false);
	}
	
	//
	// Show reaction content
	//
	public void ShowReaction(bool isLeft, string reactionId)
	{
		ResReactionChat reactionInfo = GameEngine.ReactionChatMgr.GetReactionInfo(reactionId);
		// Unknown IDs are ignored.
		if (reactionInfo == null)
		{
			return;
		}
		
		if (isLeft)
		{
			ShowReactionLeft(reactionInfo);
		}
		else
		{
			ShowReactionRight(reactionInfo);
		}
	}
	
	void ShowReactionLeft(ResReactionChat res)
	{ 
		// Stopping first restarts the two-second timer, so a new reaction gets its full display
		// time.
		StopCoroutine("CloseLeft");
		bubbleLeft.SetActive(true);
		if (res.ReactionType == ReactionType.RT_EMOJI)
		{
            // An emoji clears the bubble's text, and text hides the emoji image.
            textLeft.text = string.Empty;
            emojiLeft.gameObject.SetActive(true);
			UIUtility.SetImage(emojiLeft, res.Content);	
		}
		else if (res.ReactionType == ReactionType.RT_TEXT)
		{
            emojiLeft.gameObject.SetActive(false);
			textLeft.text = res.Content;
		}
		
		StartCoroutine("CloseLeft");
	}
	
	void ShowReactionRight(ResReactionChat res)
	{
		StopCoroutine("CloseRight");
		bubbleRight.SetActive(true);
		if (res.ReactionType == ReactionType.RT_EMOJI)
		{
            textRight.text = string.Empty;
            emojiRight.gameObject.SetActive(true);
			UIUtility.SetImage(emojiRight, res.Content);	
		}
		else if (res.ReactionType == ReactionType.RT_TEXT)
		{
            emojiRight.gameObject.SetActive(false);
			textRight.text = res.Content;
		}
		
		StartCoroutine("CloseRight");
	}

    void HandleBtnChatClick()
    {
        ChatSwitch = !ChatSwitch;
    }
	
	private void HandleBtnReactionClick(BaseEventData eData)
	{
        if (!CanChat)
        {
            return;
        }
		// The reaction ID is the name of the event system's selected object, which is the button
		// named in Awake; the local player's reaction shows on the left.
		ShowReaction(true, eData.selectedObject.name);
		GameEngine.ReactionChatMgr.SendReactionChatReq(eData.selectedObject.name);

        ChatSwitch = false;
	}
	
	IEnumerator CloseLeft()
	{
		yield return new WaitForSeconds(2.0f);
		bubbleLeft.SetActive(false);
	}
	
	IEnumerator CloseRight()
	{
		yield return new WaitForSeconds(2.0f);
		bubbleRight.SetActive(false);
	}

    void ResetBubblePosition()
    {
        // gb_left and gb_right mark the bubbles' home positions.
        bubbleLeft.transform.localPosition = gb_left.transform.localPosition;
        bubbleRight.transform.localPosition = gb_right.transform.localPosition;
    }
}
