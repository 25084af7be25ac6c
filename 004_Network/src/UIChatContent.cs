/*
 * Keeps a bottom-anchored, scrollable stack of chat bubbles. Bubble items come from a static pool
 * shared by every UIChatContent, and an item counts as free while its IsInWork is false. Append
 * first drops finished items from the visible list, then takes or creates a bubble and lays the
 * stack out again. Once there are more than maxSize bubbles it fades out the oldest. UpdateSize
 * puts the newest bubble at the bottom, stacks older ones above it and grows the root's height to
 * fit.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

public class UIChatMessageInfo
{
    public string playerId;
    public string iconStr;
    public string playerName;
    public string content;
    public int level;
}

public class UIChatContent : MonoBehaviour
{
    public GameObject chatMessagePrefab;
    public RectTransform root;
    public float MinHeight = 600;
    public float space = 10;  //列表中各项的间隔空间

    private int maxSize = 6;// 显示条数
    private List<UIChatMessageItem> m_chatMessageList = new List<UIChatMessageItem>();

    /// <summary>
    /// Static, so pooled items outlive any single instance until ClearPool runs.
    /// </summary>
    private static List<UIChatMessageItem> s_chatMessagePool = new List<UIChatMessageItem>();

    void Awake()
    {
        if (root != null)
        {
            // The bottom pivot makes y 0 the bottom edge, which UpdateSize relies on to place the
            // newest message there.
            root.pivot = new Vector2(0.5f, 0);
            OUtility.ClearChildren(root);
        }
    }

    public static void ClearPool()
    {
        // Replaces the list without destroying the pooled game objects.
        s_chatMessagePool = new List<UIChatMessageItem>();
    }

    public static UIChatMessageItem AddChatMessageItem(GameObject messageRoot, GameObject itemPrefab)
    {
        if (s_chatMessagePool.Count > 0)
        {
            // A reused item keeps the parent it was created under; only newly created items are
            // added under messageRoot.
            foreach (UIChatMessageItem chatMessageItem in s_chatMessagePool)
            {
                if (!chatMessageItem.IsInWork)
                {
                    chatMessageItem.gameObject.SetActive(true);
                    return chatMessageItem;
                }
            }
        }

        GameObject itemObj = UIUtility.AddChild(messageRoot, itemPrefab);
        UIChatMessageItem item = itemObj.GetComponent<UIChatMessageItem>();

        if (item == null)
        {
            // Objects from a prefab without UIChatMessageItem are discarded and never pooled.
            Destroy(itemObj); //remove.
            return null;
        }
        else
        {
            s_chatMessagePool.Add(item);
            return item;
        }
    }

    public void ClearMessage()
    {
        for (int i = 0; i < m_chatMessageList.Count; i++)
        {
            m_chatMessageList[i].OnFadeCompelete();
        }
        m_chatMessageList.Clear();
    }

    /// <summary>
    /// Removes the first item that is no longer in work, then recurses and rescans from the start
    /// until none remain.
    /// </summary>
    private bool ClearDisplayList()
    {
        bool isRemove = false;
        //remove item if it is not in used to get a list of item in used.
        int index;
        for (index = 0; index < m_chatMessageList.Count; index++)
        {
            if (!m_chatMessageList[index].IsInWork)
            {
                isRemove = true;
                break;
            }
        }
        // not in used, remove it.
        if (isRemove)
        {
            m_chatMessageList.RemoveAt(index);
            isRemove = ClearDisplayList();
        }

        return isRemove;
    }

    public void Append(UIChatMessageInfo uiChatInfo)
    {
        ClearDisplayList();//Prepare 

        // root must be assigned here, as it is dereferenced without a check.
        UIChatMessageItem uIChatMessageItem = AddChatMessageItem(root.gameObject, chatMessagePrefab);
        if (uIChatMessageItem != null)
        {
            if (uIChatMessageItem.SetChatMessage(uiChatInfo))//Set uIChatMessageItem.
            {
                // An item whose SetChatMessage fails stays out of the visible list, yet the layout
                // still reruns.
                m_chatMessageList.Add(uIChatMessageItem);
            }
            UpdateSize();
        }

        if (m_chatMessageList.Count > maxSize) //Auto FadeOut between chat messages when more than max size.
        {
            // With 8 messages and maxSize 6, removeSize is 2, so items 0 and 1, the oldest, fade
            // out; they leave the list at a later Append once they report not in work.
            int removeSize = m_chatMessageList.Count - maxSize;
            for (int index = 0; index < removeSize; index++)
            {
                m_chatMessageList[index].FadeOutImmediately();
            }
        }
    }

    public void UpdateSize()
    {
        if (m_chatMessageList.Count == 0)
        {
            return;
        }
        int size = m_chatMessageList.Count;
        float curY = 0;
        // Example: with space 10, item 0 of height 40 and item 1 of height 50, item 1 sits at y 0
        // and item 0 at y 60. curY ends at 110, which is then raised to MinHeight.
        for (int i = size - 1; i >= 0; i--)
        {
            UIChatMessageItem item = m_chatMessageList[i];
            item.GetComponent<RectTransform>().anchoredPosition = new Vector2(0, curY);
            curY += item.Height + space;
        }
        if (curY < MinHeight)
        {
            curY = MinHeight;
        }
        root.sizeDelta = new Vector2(root.sizeDelta.x, curY);
    }
}
