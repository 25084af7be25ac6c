/*
 * Base component for a list cell: it stores its data index and, once a container is assigned,
 * moves itself into the grid and refreshes through UpdateItem whenever that index is set.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.UI;

/// <summary>
/// Cell预制体基类
/// </summary>
public class UIScrollViewItemBase : MonoBehaviour
{
    protected int m_index;//数据在数据源中的下标索引
    protected UIScrollViewContent m_scrollViewContent = null;//所属的滚动列表容器

    private void OnDestroy()//销毁时解除对容器的引用
    {
        if (m_scrollViewContent != null)
        {
            m_scrollViewContent = null;
        }
    }

    //设置所属的滚动列表容器
    public UIScrollViewContent ScrollViewContent
    {
        set { m_scrollViewContent = value; }
    }

    public int Index
    {
        get
        {
            return m_index;
        }
        set
        {
            //修改item在view中的显示位置和name名称方便查找
            m_index = value;
            // Before a container is assigned, the index is only stored.
            if (m_scrollViewContent == null)
            {
                return;
            }
            this.transform.localPosition = m_scrollViewContent.GetLocalPositionByIndex(m_index);//根据索引赋值localPosition
            // The name uses at least two digits, so index 7 becomes cell07 and a recycled -1
            // becomes cell-01.
            this.name = string.Format("cell{0:D2}", m_index);
            if (m_index >= 0)
            {
                UpdateItem(m_index);//根据index刷新item显示的内容
            }
        }
    }
    /// <summary>
    /// 可以用override重写这个方法，刷新不同类型的item
    /// </summary>
    /// <param name="index"></param>
    public virtual void UpdateItem(int index)
    {

    }
}
