/*
 * Base component for dialogs. On Awake it runs the subclass hook, makes sure a CanvasGroup exists
 * and turns off button navigation on child buttons; on each enable it plays optional fade and
 * scale-in tweens. Opening and closing are forwarded to MainUI under dialogName, and CloseDialog
 * then calls Clear so subclasses can reset their content.
 */
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;

public class GameDialogBase : MonoBehaviour
{
    public string dialogName;
    public CanvasGroup canvasGroup;

    public const float DO_ANIMATION_DURATION = 0.2f;
    public bool useButtonNavigation = false;

    [HideInInspector]
    public bool bInitSuccessed;

    void Awake()
    {
        // InitWhenAwake runs before canvasGroup is looked up here, so overrides cannot rely on the
        // value this method assigns; bInitSuccessed becomes true only if the hook returns without
        // throwing.
        InitWhenAwake();
        bInitSuccessed = true;

        // Any CanvasGroup assigned in the Inspector is replaced by the one found on this
        // GameObject, and one is added when none exists.
        canvasGroup = gameObject.GetComponent<CanvasGroup>();
        if (canvasGroup == null) // Add CanvasGroup for DOTween alpha.
        {
            canvasGroup = gameObject.AddComponent<CanvasGroup>();
        }

        if (!useButtonNavigation)
        {
            Button[] buttons = gameObject.GetComponentsInChildren<Button>();
            if (buttons != null)
            {
                // Hack! Setup navigation to none
                foreach (Button button in buttons)
                {
                    // Navigation is a struct, so it has to be copied, changed and assigned back
                    // before the button sees the change.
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

    public virtual void SetContent(object passby)
    {
    }

    /// <summary>
    /// When you want to setContent You could pass the information throw 
    /// </summary>
    /// <param name="passby"></param>
    /// <returns></returns>
    public virtual bool OpenDialog(object passby = null, string context = "")
    {
        MainUI.HandleDialogOpen(dialogName, passby, context);

        return true;
    }

    /// <summary>
    /// Close a UI Dialog show.
    /// </summary>
    public virtual bool CloseDialog()
    {
        // Notify main ui
        MainUI.HandleDialogClosed(dialogName);

        Clear();

        return true;
    }

    public virtual void Clear()
    {

    }

    void OnEnable()
    {
        ShowEnableAnimation();
    }

    protected virtual void ShowEnableAnimation()
    {
        if(canvasGroup != null)
        {
            // Each enabled tween starts from its hidden state (alpha 0 or zero scale) and reaches
            // full over 0.2 seconds; each one calls OnEnableAnimationComplete when it finishes,
            // which lowers the MainUI duration mask if durationMask is set.
            if (doAlpha)
            {
                if (durationMask) MainUI.SetUIDurationMask(true);
                canvasGroup.alpha = 0;
                Tweener tweenAlpha = canvasGroup.DOFade(1, DO_ANIMATION_DURATION);
                tweenAlpha.onComplete = OnEnableAnimationComplete;
            }

            if (doScale)
            {
                if (durationMask) MainUI.SetUIDurationMask(true);
                canvasGroup.transform.localScale = Vector3.zero;
                Tweener tweenScale = canvasGroup.transform.DOScale(Vector3.one, DO_ANIMATION_DURATION);
                tweenScale.onComplete = OnEnableAnimationComplete;
            }
        }
    }

    protected virtual void OnEnableAnimationComplete()
    {
        if (durationMask) MainUI.SetUIDurationMask(false);
    }

    public bool doAlpha = false;
    public bool doScale = false;
    public bool durationMask = false;

    /// <summary>
    /// activeInHierarchy is false when any parent is inactive, even if this object itself is
    /// active.
    /// </summary>
    public virtual bool IsDialogInDisplaying()
    {
        return gameObject.activeInHierarchy;
    }
}
