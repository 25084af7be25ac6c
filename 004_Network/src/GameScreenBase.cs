/*
 * Base component for full screens that does the same Awake setup as GameDialogBase: a subclass
 * hook, a guaranteed CanvasGroup and no button navigation. On each enable it refreshes content
 * through SetContent and then, if doAlpha is set, fades in from transparent while holding the
 * MainUI duration mask until the tween completes. Switching in and out is forwarded to MainUI
 * under screenName.
 */
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;

public class GameScreenBase : MonoBehaviour
{
    public string screenName;
    public CanvasGroup canvasGroup;

    public const float DO_ANIMATION_DURATION = 0.2f;
    public bool useButtonNavigation = false;

    void Awake()
    {
        InitWhenAwake();
        canvasGroup = gameObject.GetComponent<CanvasGroup>();
        if (canvasGroup == null) // Add CanvasGroup for DOTween alpha.
        {
            canvasGroup = gameObject.AddComponent<CanvasGroup>();
        }

        if (!useButtonNavigation)
        {
            Button[] buttons = gameObject.GetComponentsInChildren<Button>();
            if(buttons != null)
            {
                // Hack! Setup navigation to none
                foreach (Button button in buttons)
                {
                    Navigation nav = button.navigation;
                    nav.mode = Navigation.Mode.None;
                    button.navigation = nav;
                }
            }
        }
    }

    protected virtual void InitWhenAwake()
    {
    }

    protected virtual void OnEnable()
    {
        // Content is refreshed on every enable, before the fade-in begins.
        SetContent();
        ShowEnableAnimation();
    }

    public virtual void SetContent()
    {
    }

    public virtual void SetContentBeforeEnable()
    {
    }

    public virtual void ShowEnableAnimation()
    {
        if(doAlpha && canvasGroup != null)
        {
            // Unlike the dialog base, the duration mask is raised whenever the fade runs, and
            // OnEnableAnimationComplete lowers it unconditionally.
            MainUI.SetUIDurationMask(true);

            canvasGroup.alpha = 0;
            Tweener tweenAlpha = canvasGroup.DOFade(1, DO_ANIMATION_DURATION);
            tweenAlpha.onComplete = OnEnableAnimationComplete;
        }
    }

    protected virtual void OnEnableAnimationComplete()
    {
        MainUI.SetUIDurationMask(false);
    }

    public virtual bool SwitchIn()
    {
        MainUI.HandleSwitchInScreen(screenName);

        return true;
    }

    /// <summary>
    /// Passes switchOutOlder through to MainUI; the parameterless overload leaves it out.
    /// </summary>
    public virtual bool SwitchIn(bool switchOutOlder)
    {
        MainUI.HandleSwitchInScreen(screenName, switchOutOlder);

        return true;
    }

    public virtual bool SwitchOut(bool save = false)
    {
        MainUI.HandleSwitchOutScreen(screenName);

        return true;
    }

    public virtual void Clear()
    {
    }

    public virtual bool BeginTransitionIn() { return true; }
    public virtual bool BeginTransitionOut() { return true; }

    public bool doAlpha = false;
}
