/*
 * Fills a grid with one reward cell per entry and sizes the grid as a single horizontal row so it
 * scrolls sideways. ShowItemList clears the old cells, adds a prefab instance for each entry, and
 * then schedules ResetPosition to size the content and scroll back to the start.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;

public class UIItemListView : MonoBehaviour
{
    public ScrollRect scrollRect;
    public GameObject itemPrefab;
    public GridLayoutGroup content;


    public virtual void ShowItemList(List<UIRewardThingInfo> itemList)
    {
        if (content != null)
        {
            OUtility.ClearChildren(content.transform);
            foreach (UIRewardThingInfo info in itemList)
            {
                CreateItem(info);
            }
        }
        // ResetPosition runs through Invoke instead of a direct call, so it happens on a later
        // frame. It runs even when content is null.
        Invoke("ResetPosition", 0);
    }

    public void ResetPosition()
    {
        if (content != null)
        {
            // Width is one cell plus spacing for each child. For example, a cell width of 100,
            // spacing of 10 and 5 children give 550. Height is always one row.
            content.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, (content.cellSize.x + content.spacing.x) * content.transform.childCount);
            content.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, (content.cellSize.y + content.spacing.y) * 1);
        }
        if (scrollRect != null)
        {
            // These values scroll the view to the left edge and the top edge.
            scrollRect.verticalNormalizedPosition = 1;
            scrollRect.horizontalNormalizedPosition = 0;
        }
    }

    /// <summary>
    /// Returns null when no prefab is set. When a prefab is set, content must not be null, and the
    /// prefab must carry UIRewardGeneric.
    /// </summary>
    public virtual UIRewardGeneric CreateItem(UIRewardThingInfo itemInfo)
    {
        if (itemPrefab != null)
        {
            GameObject obj = UIUtility.AddChild(content.gameObject, itemPrefab);
            UIRewardGeneric g = obj.GetComponent<UIRewardGeneric>();
            g.SetContent(itemInfo);
            return g;
        }
        return null;
    }
}
