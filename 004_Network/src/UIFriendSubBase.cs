/*
 * Base for a friend dialog tab. Enabling it sends a data request, and the hosting dialog later
 * calls UpdateView to redraw it.
 */
using UnityEngine;

public class UIFriendSubBase : MonoBehaviour
{
    public UIScrollViewContent scrollViewContent;

    void Start()
    {
        InitView();
    }

    void OnEnable()
    {
        ReuqestUpdateView();
    }

    protected virtual void InitView()
    {
        scrollViewContent.Init(0);
    }

    public virtual void UpdateView()
    {

    }

    public virtual void ReuqestUpdateView()
    {

    }
}
