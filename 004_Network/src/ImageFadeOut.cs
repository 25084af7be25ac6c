/*
 * Shows an image at full alpha and fades it out after an optional delay, then deactivates it once
 * the tween completes.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class ImageFadeOut : MonoBehaviour 
{
    public Image image;

    public Ease easeType = Ease.Linear;

    private bool m_isWorking;
    private Tweener m_tweener;

    public void StartFadeOut(float keepTime, float fadeOutTime)
    {
        // An earlier running fade is completed first, so its completion hides the image. The image
        // is then set to alpha 1 and re-activated further down, so the new fade starts visible.
        if (m_isWorking && m_tweener != null)
        {
            m_tweener.Complete();
        }

        Color color = image.color;
        color.a = 1f;
        image.color = color;

        m_tweener = image.DOFade(0, fadeOutTime);
        // A keepTime of 0 or less starts the fade immediately.
        if (keepTime > 0)
        {
            m_tweener.SetDelay(keepTime);
        }

        m_tweener.SetEase(easeType);
        m_tweener.OnComplete(OnFadeOutComplete);

        image.gameObject.SetActive(true);

        m_isWorking = true;
    }

    public void StopFadeOut()
    {
        if (m_isWorking && m_tweener != null)
        {
            //set it to final state
            m_tweener.Complete();
        }
    }

    void OnFadeOutComplete()
    {
        m_isWorking = false;
        image.gameObject.SetActive(false);
    }

}
