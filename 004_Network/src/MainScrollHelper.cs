/*
 * Extends ScrollRect in two ways. It tweens the scroll position so that a child item sits at the
 * viewport's center. It also sorts each horizontal drag into a swipe or a plain scroll.
 * OnBeginDrag records the start x and the content position and starts a countdown, which
 * LateUpdate runs down. OnDrag raises the begin event once the content has moved far enough, and
 * OnEndDrag raises the end event with -1, 1 or 0. Callers set the thresholds and the tween
 * duration through the properties.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using UnityEngine.EventSystems;
using DG.Tweening;

public class MainScrollHelper : ScrollRect
{
    private Vector3 m_contnetPoint = Vector3.zero;
    public float playTweenDuration { get; set; }
    public float DragMinDistance { get; set; }
    public float MoveItemMinDistanceInShortTime { get; set; }
    public float ShortTimeLimit { get; set; }
    public float MoveItemMinDistanceForLongTime { get; set; }
    private float m_inDragTime = 0;

    public event Action<int> OnMainScrollViewEndDrag = delegate { };
    public event Action OnMainScrollViewBeginDrag = delegate { };

    private bool m_inAnimation = false;
    public bool IsInAnimation
    {
        get
        {
            return m_inAnimation;
        }
    }

    #region 按钮滑动
    /// <summary>
    /// 调用者需要确保item为viewport的子物体
    /// </summary>
    public void CenterOnItem(RectTransform target)
    {
        Vector2 tnp = GetTargetNormalizePosition(target);
        // Stays true until the tween completes, and IsInAnimation exposes it.
        m_inAnimation = true;
        Tweener tw = DOTween.To(() => this.normalizedPosition, x => this.normalizedPosition = x, tnp, playTweenDuration);
        tw.onComplete = OnAnimationComplete;
    }

    private void OnAnimationComplete()
    {
        m_inAnimation = false;
    }

    public Vector2 GetTargetNormalizePosition(RectTransform target)
    {
        // Both centers are taken into this ScrollRect's local space and their difference is
        // divided by the scrollable size, content minus viewport. Example: content 2000 wide,
        // viewport 1000, item center 250 right of the viewport center. That gives -250/1000 =
        // -0.25, so the result is the current x + 0.25.
        Vector3 childViewRelativeVecFromContent = GetWorldPointInWidget(GetComponent<RectTransform>(), GetWidgetWorldPoint(target));
        Vector3 viewPortvec = GetWorldPointInWidget(GetComponent<RectTransform>(), GetWidgetWorldPoint(viewport));
        Vector3 pivotOffset = viewPortvec - childViewRelativeVecFromContent;
        pivotOffset.z = 0;
        float scrollWidth = content.rect.width - viewport.rect.width;
        float scrollHeight = content.rect.height - viewport.rect.height;
        // A zero scrollable size gives an offset of 0 instead of dividing by zero.
        Vector2 normalizedOffset = new Vector2(scrollWidth != 0f ? pivotOffset.x / scrollWidth : 0f,
            scrollHeight != 0f ? pivotOffset.y / scrollHeight : 0f);
        normalizedOffset = this.normalizedPosition - normalizedOffset;
        // Clamped so the result stays a valid normalized position from 0 to 1.
        normalizedOffset.x = Mathf.Clamp01(normalizedOffset.x);
        normalizedOffset.y = Mathf.Clamp01(normalizedOffset.y);
        return normalizedOffset;
    }

    private Vector3 GetWidgetWorldPoint(RectTransform target)
    {
        //pivot position + item size has to be included
        var pivotOffset = new Vector3(
            (0.5f - target.pivot.x) * target.rect.size.x,
            (0.5f - target.pivot.y) * target.rect.size.y,
            0f);

        var localPosition = target.localPosition + pivotOffset;
        return target.parent.TransformPoint(localPosition);
    }

    private Vector3 GetWorldPointInWidget(RectTransform target, Vector3 worldPoint)
    {
        return target.InverseTransformPoint(worldPoint);
    }
    #endregion

    #region 判断拖动
    public override void OnEndDrag(PointerEventData eventData)
    {
        base.OnEndDrag(eventData);
        // Positive means the pointer moved right, which is reported as -1.
        float moveDis = eventData.position.x - m_dragX;
        m_dragX = 0;
        float moveDisAbs = Mathf.Abs(moveDis);
        // A swipe is a quick drag (while the countdown is running) past the short-time distance,
        // or any drag past the long-time distance. A drag that only scrolled reports 0.
        if ((IsInShortTime && moveDisAbs > MoveItemMinDistanceInShortTime) || moveDisAbs > MoveItemMinDistanceForLongTime)
        {
            m_isInViewScroll = false;
            OnMainScrollViewEndDrag(moveDis > 0 ? -1 : 1);
            return;
        }
        if(m_isInViewScroll)
        {
            m_isInViewScroll = false;
            OnMainScrollViewEndDrag(0);
        }
    }

    private float m_dragX;
    
    private bool m_isInViewScroll = false;
    public override void OnBeginDrag(PointerEventData eventData)
    {
        base.OnBeginDrag(eventData);
        m_dragX = eventData.position.x;
        m_contnetPoint = content.position;
        m_inDragTime = ShortTimeLimit;
    }

    private bool IsInShortTime
    {
        get
        {
            return m_inDragTime > 0;
        }
    }

    protected override void LateUpdate()
    {
        base.LateUpdate();
        if (m_inDragTime > 0)
            m_inDragTime -= Time.deltaTime;
    }

    public override void OnDrag(PointerEventData eventData)
    {
        base.OnDrag(eventData);
        if (m_isInViewScroll)
        {
            MainHUDSceneMgr.SetVisible(true);
            return;
        }
        // The first time the content moves more than DragMinDistance from its start position, the
        // drag counts as a scroll and the begin event fires once; later drags take the branch
        // above.
        if (Vector3.Distance(m_contnetPoint, content.position) > DragMinDistance)
        {
            m_isInViewScroll = true;
            OnMainScrollViewBeginDrag();
        }
    }
    #endregion
}
