/*
 * Plays one heart cheer effect for two seconds and then hides itself. Play resets position,
 * countdown, colour and animation, and Update deactivates the object when the countdown runs out,
 * which marks it free for reuse by UICheerFxMgr.
 */
using UnityEngine;
using UnityEngine.UI;

public class UICheerFxHelper : MonoBehaviour
{
    public const float PLAY_TIME = 2;
    public Image heartIcon;
    public Animator animatorCtrl;
    public Color heartColor = Color.blue;
    public float playTime = PLAY_TIME;

    public void Play(UIRoleColorType colorType)
    {
        gameObject.SetActive(true);
        // Reset local position to 0
        RectTransform tempRect = gameObject.GetComponent<RectTransform>();
        tempRect.localPosition = Vector3.zero;

        // Restarting from PLAY_TIME gives a reused effect its full two seconds.
        playTime = PLAY_TIME;

        if (heartIcon != null)
        {
            heartIcon.enabled = true;
            // Anything other than Role_Blue, including no side, shows red.
            heartIcon.color = colorType == UIRoleColorType.Role_Blue ? Color.blue : Color.red;
        }

        if (animatorCtrl != null)
        {
            animatorCtrl.Play(0);
            animatorCtrl.enabled = true;
        }
    }

    void Update()
    {
        if (playTime > 0)
        {
            playTime -= Time.deltaTime;
            if (playTime <= 0)
            {
                gameObject.SetActive(false);
            }
        }
    }
}
