using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;

// A list of ChildCount items made from itemPrefab under content; onItemRender fills item i. As a carousel
// (AutoCenterItem) it centres an item and reports the item a drag stops on. Nothing is laid out: positions and
// margins are only held, so a drag stops on the item it began on.
public class UIScrollList : MonoBehaviour, IBeginDragHandler, IEndDragHandler
{
    public enum VerticalAlign
    {
        Top,
        Bottom,
    }

    public GameObject itemPrefab;
    public Transform content;
    public VerticalAlign verticalAlign = VerticalAlign.Top;
    public bool AutoCenterItem;
    public float marginLeft;
    public float marginRight;

    public event Action<int, Transform> onItemRender;
    public event Action<int> onItemStopMove;
    public event Action<int> onItemEndDrag;
    public event Action onItemBeginMove;

    List<Transform> m_items = new List<Transform>();
    int m_childCount;
    int m_centerIndex;

    public int ChildCount
    {
        get { return m_childCount; }
        set
        {
            m_childCount = Mathf.Max(0, value);
            ReBuild();
        }
    }

    public void ReBuild()
    {
        Transform root = content != null ? content : transform;
        while (m_items.Count < m_childCount)
        {
            m_items.Add(UIUtility.AddChild(root.gameObject, itemPrefab).transform);
        }
        for (int i = 0; i < m_items.Count; ++i)
        {
            m_items[i].gameObject.SetActive(i < m_childCount);
        }
        RefreshViewItem();
    }

    public void RefreshViewItem()
    {
        if (onItemRender == null)
        {
            return;
        }
        for (int i = 0; i < m_childCount; ++i)
        {
            onItemRender(i, m_items[i]);
        }
    }

    public void BackTop()
    {
        m_centerIndex = 0;
    }

    public void ForceCenterIndexPos(int index)
    {
        m_centerIndex = Mathf.Clamp(index, 0, Mathf.Max(0, m_childCount - 1));
    }

    public void OnBeginDrag(PointerEventData eventData)
    {
        if (onItemBeginMove != null)
        {
            onItemBeginMove();
        }
    }

    public void OnEndDrag(PointerEventData eventData)
    {
        if (onItemEndDrag != null)
        {
            onItemEndDrag(m_centerIndex);
        }
        if (AutoCenterItem && onItemStopMove != null)
        {
            onItemStopMove(m_centerIndex);
        }
    }
}
