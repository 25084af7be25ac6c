/*
 * Lays out a scrolling list whose cells sit in a grid of lines, keeping only m_CellLineCount lines
 * of cell objects alive and reusing them as the content scrolls. Init sizes the content, hooks the
 * ScrollRect's value-changed event and fills the first screen. Each scroll event turns the content
 * offset into a line index, and when that index changes SetUpdateRectItem moves items outside the
 * new index range into a reuse queue and hands queued or new items the missing indices. m_listItem
 * holds items that show data and m_unUseItem holds idle items with Index -1. Setting an item's
 * Index repositions it through GetLocalPositionByIndex, and AddItem, RemoveItem and RefreshAll
 * renumber items after the count changes.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 此类是无限滚动列表的整体容器渲染类
/// 横竖滚动；通用；自动回收子物体；只创建一屏幕的item;
/// </summary>
[DisallowMultipleComponent]
public class UIScrollViewContent : MonoBehaviour
{
    public enum Arrangement
    {
        Horizontal,//水平方式排列
        Vertical,//垂直方式排列
    }
    #region 设置参数
    public Arrangement m_arrangement = Arrangement.Vertical;//自动排列的方式（横向；纵向）
    /// <summary>
    /// With Vertical arrangement a line is a row; with Horizontal it is a column.
    /// </summary>
    [Range(1, 20)] public int m_maxCellPerLine = 1;//每横排或纵排的cell数
    [Range(0, 50)] public float m_cellWidthSpace = 0;//cell width之外的间距
    [Range(0, 50)] public float m_cellHeightSpace = 0;//cell height之外的间距
    public float m_cellWidth = 200;//cell的宽
    public float m_cellHeight = 200;//cell的高
    /// <summary>
    /// Lines outside this window have no item, so the value needs to cover the visible area plus
    /// any partly visible line.
    /// </summary>
    [Range(0, 30)] public int m_CellLineCount = 5;//每次渲染（展示）的行数；item数量 == m_maxCellPerLine * m_CellLineCount

    public ScrollRect m_scrollRect = null;//ScrollView组件
    public RectTransform m_content = null;//ScrollView -> viewPort -> content
    public GameObject m_cellItemPrefab = null;//每个Cell的类型预制件

    #endregion 设置参数
    #region 变量

    private bool bInit = false;//是否已经初始化
    private int m_dataCount = 0;//数据总量
    /// <summary>
    /// Stays -1 until the first layout; after that it is the first line of the shown window, which
    /// OnValueChanged compares against to skip work while scrolling within one line.
    /// </summary>
    private int m_curScrollPerLineIndex = -1; //滚动条拖动到的行（单位：行；默认-1）
    /// <summary>
    /// Items currently bound to data indices, kept in insertion order rather than index order;
    /// RefreshAll renumbers them in this order.
    /// </summary>
    private List<UIScrollViewItemBase> m_listItem = new List<UIScrollViewItemBase>();
    /// <summary>
    /// Idle items are taken first-in first-out before any new instance is made.
    /// </summary>
    private Queue<UIScrollViewItemBase> m_unUseItem = new Queue<UIScrollViewItemBase>();
    #endregion 变量
    #region 对外接口
    /// <summary>
    /// Init中初始化一次
    /// </summary>
    /// <param name="dataCount">数据数量</param>
    public void Init(int dataCount)
    {
        // Repeated calls are ignored, so later count changes must go through RefreshAll, AddItem
        // or RemoveItem.
        if (bInit)
        {
            return;
        }

        if (m_scrollRect == null || m_content == null || m_cellItemPrefab == null)
        {
            Debug.LogError("UIWarpContent Init error: one of (m_scrollRect, m_content, m_cellItemPrefab) is null");
            return;
        }

        dataCount = dataCount < 0 ? 0 : dataCount;
        // SetDataCount resizes the content only when the count differs from the stored one, so a
        // count of 0 on a fresh component leaves the content at its authored size.
        SetDataCount(dataCount);
        // This removes every listener on the ScrollRect, including ones added by other scripts, so
        // OnValueChanged is the only handler.
        m_scrollRect.onValueChanged.RemoveAllListeners();
        m_scrollRect.onValueChanged.AddListener(OnValueChanged);//每次滚动后实时执行对OnValueChanged的处理
        SetUpdateRectItem(0);//从第0行开始刷新显示的item
        bInit = true;
    }

    /// <summary>
    /// 重置数据并更新（显示的item数量改变或者重置）
    /// </summary>
    /// <param name="dataCount">数据数量</param>
    public void RefreshAll(int dataCount)
    {
        if (m_scrollRect == null || m_content == null || m_cellItemPrefab == null)
        {
            Debug.LogError("UIWarpContent RefreshAll error: one of (m_scrollRect, m_content, m_cellItemPrefab) is null");
            return;
        }

        dataCount = dataCount < 0 ? 0 : dataCount;
        // For example, 7 items at 3 per line give ceil(7/3) = 3 lines.
        int dataLine = Mathf.CeilToInt((float)dataCount / m_maxCellPerLine);//新数据的总行数

        SetDataCount(dataCount);//赋值数据数量

        int prevItemCount = m_listItem.Count;//缓存上一次显示的item总数
        int dataIndex = 0;//起始行
        int itemCount = 0;

        //判断需要显示的item数量；将其约束在一屏幕以内
        //渲染屏幕足够大，列表数据较少
        if (m_CellLineCount * m_maxCellPerLine >= dataCount)
        {
            dataIndex = 0;
            itemCount = dataCount;
        }
        else//渲染屏幕不够大，列表数据较多
        {
            // The first shown line is clamped so the window never runs past the last data line:
            // with 20 items, 2 per line and 5 lines, dataLine is 10, so a current line of 8
            // becomes 5 and the window shows indices 10 to 19.
            if (m_curScrollPerLineIndex > dataLine - m_CellLineCount)
            {
                dataIndex = dataLine - m_CellLineCount;
            }
            else
            {
                dataIndex = m_curScrollPerLineIndex;
            }

            int restDataCount = dataCount - dataIndex * m_maxCellPerLine;
            int needCount = m_CellLineCount * m_maxCellPerLine;
            itemCount = restDataCount >= needCount ? needCount : restDataCount;
        }

        m_curScrollPerLineIndex = dataIndex;

        int realIndex = m_curScrollPerLineIndex * m_maxCellPerLine;//真实的索引= 第几行 * 每行显示单位（单位横/纵排；根据竖/横排方式而定）

        //根据新的显示数量，添加或者删除item
        int extraCount = prevItemCount - itemCount;
        if (itemCount > prevItemCount)//需要显示更多的item，则执行添加逻辑；优先复用回收的item，否则Instantiate
        {
            for (; extraCount < 0; extraCount++)
            {
                UIScrollViewItemBase item = null;
                if (m_unUseItem.Count > 0)
                {
                    item = m_unUseItem.Dequeue();
                }
                else
                {
                    item = this.AddChild(m_cellItemPrefab, m_content).GetComponent<UIScrollViewItemBase>();
                }
                // Adding stops when the prefab has no UIScrollViewItemBase, so the list can end up
                // shorter than itemCount.
                if (OUtility.IsNull(item))
                {
                    break;
                }
                item.ScrollViewContent = this;
                m_listItem.Add(item);
            }
        }
        else//少了，则执行清除逻辑
        {
            // Surplus items are destroyed from the end of the list instead of going to the reuse
            // queue.
            for (int i = m_listItem.Count - 1; i >= 0; i--)
            {
                if (extraCount <= 0)//item总数已减少到指定大小
                {
                    break;
                }

                GameObject.Destroy(m_listItem[i].gameObject);//清除item预制件
                m_listItem.RemoveAt(i);//清除item列表
                extraCount--;
            }
        }

        //遍历，为每个显示的item重新赋值数据索引
        for (int i = 0; i < m_listItem.Count; i++)
        {
            UIScrollViewItemBase item = m_listItem[i];
            // Each Index assignment repositions the item and calls UpdateItem, so every shown item
            // redraws even when its index is unchanged.
            item.Index = realIndex + i;
        }
    }

    /// <summary>
    /// 添加一个数据（可以在Init后执行，功能会刷新）动态加载回收的项目数量还是根据内容控制
    /// 横排竖排都只需要调一次AddItem就行（dataIndex是0开始计算的）
    /// </summary>
    /// <param name="dataIndex">数据索引</param>
    public void AddItem(int dataIndex)
    {
        // A dataIndex equal to m_dataCount appends after the last entry.
        if (dataIndex < 0 || dataIndex > m_dataCount)
        {
            return;
        }

        bool bMove = m_listItem.Count == 0;//显示的item是否已到达数据末尾
        //如果没有拉到最下面；可以不刷新
        for (int i = m_listItem.Count - 1; i >= 0; i--)
        {
            UIScrollViewItemBase item = m_listItem[i];
            // bMove is set when some shown item holds the last data index, meaning the window
            // reaches the end of the data and the new entry may fall inside it.
            if (item.Index >= m_dataCount - 1)
            {
                bMove = true;
                break;
            }
        }

        SetDataCount(m_dataCount + 1);//设置数据量

        if (bMove)
        {
            for (int i = 0; i < m_listItem.Count; i++)
            {
                int index = m_listItem[i].Index;

                // Shifting leaves dataIndex without an item. With 10 entries shown one per line
                // and an insert at 4, items 4 to 9 become 5 to 10, and the refresh below recycles
                // index 10, which is past the window, and reuses it for 4.
                if (index >= dataIndex)
                {
                    m_listItem[i].Index = index + 1;//添加了一个新数据，因此需要将数据索引顺延下去
                }
            }

            SetUpdateRectItem(this.GetCurScrollPerLineIndex());
        }
        else
        {
            for (int i = 0; i < m_listItem.Count; i++)
            {
                int index = m_listItem[i].Index;
                if (index >= dataIndex)
                {
                    // Reassigning the same index re-runs positioning and UpdateItem, so the items
                    // at or after the insertion point redraw with the shifted data while the
                    // window stays where it is.
                    m_listItem[i].Index = index;//添加了一个新数据，重新赋值下标以刷新显示
                }
            }
        }
    }

    /// <summary>
    /// 删除一个数据（可以在Init后执行，功能会刷新）动态加载回收的项目数量还是根据内容控制
    /// 横排竖排都只需要调一次RemoveItem就行
    /// </summary>
    /// <param name="dataIndex"></param>
    public void RemoveItem(int dataIndex)
    {
        if (dataIndex < 0 || dataIndex >= m_dataCount)
        {
            return;
        }

        // True when every data entry already has an item, meaning nothing is being recycled; the
        // removed item is then destroyed because one fewer item is needed.
        bool bMove = m_listItem.Count >= m_dataCount;//删除数据之前的item数量 大于等于 数据总量
        SetDataCount(m_dataCount - 1);

        // The loop walks backward so that removing the current element does not skip entries still
        // to be checked.
        for (int i = m_listItem.Count - 1; i >= 0; i--)
        {
            UIScrollViewItemBase item = m_listItem[i];
            int index = item.Index;
            if (index == dataIndex)//定位到需要删除的结点
            {
                m_listItem.Remove(item);//从List集合移除

                if (bMove)
                {
                    GameObject.Destroy(item.gameObject);//item多于数据，直接销毁
                }
                else
                {
                    item.Index = -1;
                    m_unUseItem.Enqueue(item);//回收加入队列
                }
            }
            // index still holds the value read before removal, so the removed item itself never
            // matches this test.
            if (index > dataIndex)
            {
                item.Index = index - 1;//后面的数据索引前移
            }
        }

        // This refills the window from the current scroll line; after the shift, the entry that
        // slid into the window's last slot gets an item here.
        SetUpdateRectItem(this.GetCurScrollPerLineIndex());
    }

    /// <summary>
    /// 计算索引处item的偏移位置
    /// </summary>
    /// <param name="index"></param>
    public Vector3 GetLocalPositionByIndex(int index)
    {
        // Offsets are measured from the content's top-left corner, with y negative going down.
        // With 3 per line, 200 by 200 cells and 10 spacing, index 7 gives x 210 and y -420 in
        // Vertical, and x 420 and y -210 in Horizontal, because index / m_maxCellPerLine is
        // integer division that yields the line.
        float x = 0;
        float y = 0;
        float z = 0;
        switch (m_arrangement)
        {
            case Arrangement.Horizontal://cell按列向右增加
                x = index / m_maxCellPerLine * (m_cellWidth + m_cellWidthSpace);
                y = -(index % m_maxCellPerLine) * (m_cellHeight + m_cellHeightSpace);
                break;
            case Arrangement.Vertical:
                x = (index % m_maxCellPerLine) * (m_cellWidth + m_cellWidthSpace);
                y = -(index / m_maxCellPerLine) * (m_cellHeight + m_cellHeightSpace);
                break;
        }
        return new Vector3(x, y, z);
    }
    #endregion


    //只有滚动后的回调处理
    private void OnValueChanged(Vector2 vector2)
    {
        switch (m_arrangement)
        {
            case Arrangement.Horizontal:
                float horizontal = vector2.x;//是0和1之间的数值
                // A normalized position beyond 0 or 1 marks overscroll past an end of the range,
                // where the shown window is not recomputed.
                if (horizontal < 0 || horizontal > 1)//UI滚动到头了，不用继续刷新
                {
                    return;
                }
                break;
            case Arrangement.Vertical:
                float vertical = vector2.y;
                if (vertical > 1 || vertical < 0)
                {
                    return;
                }
                break;
        }

        int curScrollPerLineIndex = this.GetCurScrollPerLineIndex();
        if (curScrollPerLineIndex == m_curScrollPerLineIndex)//没有滚动过一行
        {
            return;
        }

        this.SetUpdateRectItem(curScrollPerLineIndex);
    }

    //根据content的位置计算当前滚动到的行
    private int GetCurScrollPerLineIndex()
    {
        switch (m_arrangement)
        {
            case Arrangement.Horizontal:
                return Mathf.FloorToInt(Mathf.Abs(m_content.anchoredPosition.x) / (m_cellWidth + m_cellWidthSpace));
            case Arrangement.Vertical:
                return Mathf.FloorToInt(Mathf.Abs(m_content.anchoredPosition.y) / (m_cellHeight + m_cellHeightSpace));
        }
        return 0;
    }
    //数据更新
    private void SetDataCount(int count)
    {
        if (m_dataCount == count)
        {
            return;
        }
        m_dataCount = count;
        this.SetUpdateContentSize();
    }

    //推荐竖排scrollview然后竖排cell（按行摆放，每行1/2/3个cell）
    private void SetUpdateContentSize()
    {
        // The length is lines times cell size plus the gaps between lines: 10 items at 3 per line
        // give 4 lines, so a vertical content becomes 200 * 4 + 10 * 3 = 830 high.
        int perCount = Mathf.CeilToInt((float)m_dataCount / m_maxCellPerLine);//数据总行数
        switch (m_arrangement)
        {
            case Arrangement.Horizontal:
                m_content.sizeDelta = new Vector2((m_cellWidth * perCount + m_cellWidthSpace * (perCount - 1)), m_content.sizeDelta.y);//自动设置content的大小
                break;
            case Arrangement.Vertical:
                m_content.sizeDelta = new Vector2(m_content.sizeDelta.x, m_cellHeight * perCount + m_cellHeightSpace * (perCount - 1));
                break;
        }
    }

    //使用传入的行索引 * 每行/列显示数量
    private void SetUpdateRectItem(int scrollPerLineIndex)
    {
        // Negative lines are ignored and leave the item set untouched.
        if (scrollPerLineIndex < 0)
        {
            return;
        }

        m_curScrollPerLineIndex = scrollPerLineIndex;
        int realIndex = m_curScrollPerLineIndex * m_maxCellPerLine;//显示范围的起始索引
        int minRealIndex = (m_curScrollPerLineIndex + m_CellLineCount) * m_maxCellPerLine;//显示范围的结束索引（不含）

        //回收不在显示范围内的item
        for (int i = m_listItem.Count - 1; i >= 0; i--)
        {
            UIScrollViewItemBase item = m_listItem[i];
            int index = item.Index;

            if (index < realIndex || index >= minRealIndex)//不在显示范围内
            {
                // The Index setter still moves the item for -1 but skips UpdateItem, so the item
                // keeps its old contents until it is reused.
                item.Index = -1;
                m_listItem.Remove(item);
                m_unUseItem.Enqueue(item);//加入回收队列等待复用
            }
        }
        //为显示范围内尚未显示的数据创建item
        for (int i = realIndex; i < minRealIndex; i++)
        {
            // Indices past the data end are skipped, so a window near the end holds fewer items.
            if (i >= m_dataCount)//数据对列表大小形成约束
            {
                continue;
            }
            if (IsDataExistByIndex(i))//已存在就不创建
            {
                continue;
            }
            this.CreateItem(i);
        }
    }

    //判断索引处的数据是否已有item显示
    private bool IsDataExistByIndex(int dataIndex)
    {
        if (m_listItem == null || m_listItem.Count <= 0)
        {
            return false;
        }

        for (int i = 0; i < m_listItem.Count; i++)
        {
            if (m_listItem[i].Index == dataIndex)//找到了就说明有了（退出查找）
            {
                return true;
            }
        }
        return false;
    }

    //从回收队列获取或创建一个item，并赋值索引
    private void CreateItem(int dataIndex)
    {
        // A reused item keeps its previous position and name until the Index assignment below
        // updates both.
        UIScrollViewItemBase item = null;
        if (m_unUseItem.Count > 0)//回收队列不为空
        {
            item = m_unUseItem.Dequeue();//从头部第一个获取出来
        }
        else//回收队列为空
        {
            item = this.AddChild(m_cellItemPrefab, m_content).GetComponent<UIScrollViewItemBase>();//实例化预制体
        }

        if (OUtility.IsNull(item))//获取不到
        {
            return;
        }
        item.ScrollViewContent = this;
        item.Index = dataIndex;

        m_listItem.Add(item);//添加到列表
    }

    //预制体，父容器
    private GameObject AddChild(GameObject prefab, Transform parent)
    {
        if (OUtility.IsNull(prefab) || OUtility.IsNull(parent))
        {
            Debug.LogError("Error! UIWarpContentAddChild prefab = null  || parent = null");
            return null;
        }
        GameObject child = GameObject.Instantiate(prefab);
        RectTransform rectTransform = child.transform.GetComponent<RectTransform>();

        // A top-left pivot and anchors make the offsets from GetLocalPositionByIndex measure from
        // the content's top-left corner.
        rectTransform.pivot = new Vector2(0, 1);//锚点和轴心固定在左上角
        rectTransform.anchorMin = new Vector2(0, 1);
        rectTransform.anchorMax = new Vector2(0, 1);

        child.layer = parent.gameObject.layer;
        // Passing false keeps the prefab's local position and scale values relative to the new
        // parent.
        child.transform.SetParent(parent, false);

        return child;
    }

    /// <summary>
    /// Only references and lists are dropped here; the item GameObjects themselves are not
    /// destroyed.
    /// </summary>
    private void OnDestroy()
    {
        if (m_scrollRect != null)
        {
            m_scrollRect = null;
        }
        if (m_content != null)
        {
            m_content = null;
        }
        if (m_cellItemPrefab != null)
        {
            m_cellItemPrefab = null;
        }

        if (m_listItem != null)
        {
            m_listItem.Clear();
            m_listItem = null;
        }

        if (m_unUseItem != null)
        {
            m_unUseItem.Clear();
            m_unUseItem = null;
        }


    }
}
