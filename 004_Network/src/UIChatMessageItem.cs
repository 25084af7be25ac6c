/*
 * Single chat line showing an avatar, a name, a level and a message. SetChatMessage starts a
 * 30-second lifetime, during whose last FADE_TIME seconds the canvas group fades to transparent,
 * after which the item deactivates itself. The message is indented with spaces wide enough to
 * clear the width of the name label.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class UIChatMessageItem : MonoBehaviour
{
    public CanvasGroup canvasGroup;
    public bool isInWork;
	public static float DISPLAY_TIME = 30f;
	public static float FADE_TIME = 3f;
    /// <summary>
    /// Remaining lifetime in seconds; a positive value means in use, and the fade begins once it
    /// drops to FADE_TIME.
    /// </summary>
    private float m_displayTime = 0f;
    public Image iconPlaceholder;
    public Image iconAvatar;
    public Text labelPlayerName;
    public Text content;
    public Text labelPlayerLevel;
    /// <summary>
    /// Extra spaces added after those that cover the name's width.
    /// </summary>
    public int spaceAndPad = 10;

    private Tweener fadeTweener;

    public bool IsInWork
    {
        get
        {
            return m_displayTime > 0f;
        }
    }

    public void FadeOutImmediately()
    {
        // Only shortens items still before their fade, so one already fading is left alone; 20
        // seconds left drops to 3 and the fade starts now.
        if (m_displayTime > FADE_TIME)
        {
            m_displayTime = FADE_TIME;
            if (fadeTweener == null)
            {
                fadeTweener = canvasGroup.DOFade(0f, FADE_TIME);
                fadeTweener.onComplete = OnFadeCompelete;
            }
        }
    }

    void Update()
    {
        if (m_displayTime > 0f)
        {
            m_displayTime -= Time.deltaTime;
            // Time keeps counting below FADE_TIME while the tween runs, and completion resets it
            // to zero.
            if (fadeTweener == null)
            {
                if (m_displayTime <= FADE_TIME)
                {
                    fadeTweener = canvasGroup.DOFade(0f, FADE_TIME);
                    fadeTweener.onComplete = OnFadeCompelete;
                }
            }
        }
    }

    public void OnFadeCompelete()
    {
        // Killing and clearing the tween lets SetChatMessage start a fresh fade next time.
        if (fadeTweener != null)
        {
            fadeTweener.Kill();
        }
        fadeTweener = null;
        m_displayTime = 0f;
        gameObject.SetActive(false);
    }

    void Awake()
    {
        // A bottom pivot keeps the bottom edge fixed when the height is resized in SetChatMessage.
        GetComponent<RectTransform>().pivot = new Vector2(0.5f, 0f);
        canvasGroup = gameObject.GetComponent<CanvasGroup>();
        if (canvasGroup == null)
        {
            canvasGroup = gameObject.AddComponent<CanvasGroup>();
        }
    }

    public float Height
    {
        get
        {
            return content.preferredHeight;
        }
    }

    public bool SetChatMessage(UIChatMessageInfo uiChatInfo)
    {
        // Invalid input hides the item rather than leaving old content shown.
        if (uiChatInfo == null || canvasGroup == null)
        {
            OnFadeCompelete();
            return false;
        }

        // Cancels any running fade so a reused item returns to full opacity and a full lifetime.
        if (fadeTweener != null)
        {
            fadeTweener.Kill();
            fadeTweener = null;
        }
        canvasGroup.alpha = 1f;
        m_displayTime = DISPLAY_TIME;

        UIUtility.SetImage(iconAvatar, uiChatInfo.iconStr);

        labelPlayerName.text = uiChatInfo.playerName;

        // get width of text
        int placeholderWidth = GetStringLength(labelPlayerName.text, labelPlayerName.font, labelPlayerName.fontSize,
            labelPlayerName.fontStyle);

        int spaceWidth = GetStringLength(" ", content.font, content.fontSize, content.fontStyle);
        // Counts the spaces that cover the name: a 45 px name with 4 px spaces gives ceil(11.25) =
        // 12, plus a pad of 10 makes 22.
        int spaceCount = (spaceWidth > 0 ? Mathf.CeilToInt((float)placeholderWidth / spaceWidth) : 0)
            + spaceAndPad;
        string temp = string.Empty;
        for (int i = 0; i < spaceCount; ++i)
        {
            temp += " ";
        }

        content.text = temp + uiChatInfo.content;
        labelPlayerLevel.text = uiChatInfo.level.ToString();

        RectTransform rect = GetComponent<RectTransform>();
        // Height follows the wrapped message's preferred height.
        rect.sizeDelta = new Vector2(rect.sizeDelta.x, Height);
        return true;
    }
    
    int GetStringLength(string val, Font font, int size, FontStyle style)
    {
        int result = 0;
        // Glyphs must be in the font texture before GetCharacterInfo gives valid advances; the
        // width is the sum of each character's advance.
        font.RequestCharactersInTexture(val, size, style);
        for (int i = 0; i < val.Length; ++i)
        {
            UnityEngine.CharacterInfo characterInfo = new UnityEngine.CharacterInfo();
            font.GetCharacterInfo(val[i], out characterInfo, size, style);
            result += characterInfo.advance;
        }
        return result;
    }
}
