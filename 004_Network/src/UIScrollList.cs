using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;

// A list of ChildCount items made from itemPrefab under content; onItemRender fills item i. As a carousel
// (AutoCenterItem) it lays its items in a row, one item's width apart (the item prefab's RectTransform width), the
// centred one at the content's origin; a drag centres the item nearest the centre after its horizontal travel and
// reports it. Other lists lay nothing out: positions and margins are only held.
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
    float m_dragStartX;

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
        LayOut();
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
        LayOut();
    }

    public void ForceCenterIndexPos(int index)
    {
        m_centerIndex = Mathf.Clamp(index, 0, Mathf.Max(0, m_childCount - 1));
        LayOut();
    }

    // A carousel's items in a row, item i (i - centre) widths from the content's origin.
    void LayOut()
    {
        if (!AutoCenterItem)
        {
            return;
        }
        for (int i = 0; i < m_items.Count; ++i)
        {
            m_items[i].localPosition = new Vector3((i - m_centerIndex) * ItemWidth, 0f, 0f);
        }
    }

    float ItemWidth
    {
        get
        {
            RectTransform rect = itemPrefab != null ? itemPrefab.GetComponent<RectTransform>() : null;
            return rect != null ? rect.rect.width : 0f;
        }
    }

    public void OnBeginDrag(PointerEventData eventData)
    {
        m_dragStartX = eventData.position.x;
        if (onItemBeginMove != null)
        {
            onItemBeginMove();
        }
    }

    public void OnEndDrag(PointerEventData eventData)
    {
        if (AutoCenterItem && ItemWidth > 0f)
        {
            int travelled = Mathf.RoundToInt((eventData.position.x - m_dragStartX) / ItemWidth);
            ForceCenterIndexPos(m_centerIndex - travelled);
        }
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
