/*
 * Shows the player's cash and coin totals and sends both add buttons to the currency page of the
 * shop. SetCurrency animates each label from the value it last showed to the new amount. A second
 * group of handlers plays looping counter sounds, one per currency and direction. They count how
 * many loops were started but not yet stopped, so that when a label is disabled every loop still
 * open can be stopped.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class UIResourceTitle : MonoBehaviour
{
    public Button btnAddCash;
    public Button btnAddCoin;

    public UIReportLabelControl LabelCash;
    public UIReportLabelControl labelCoin;

    /// <summary>
    /// Counts of loop sounds started but not yet stopped, one counter for each currency and
    /// direction. A start adds one and a stop takes one away.
    /// </summary>
    int m_gemIncreaseEventCount = 0;
    int m_gemDecreaseEventCount = 0;
    int m_coinIncreaseEventCount = 0;
    int m_coinDecreaseEventCount = 0;

    void Awake()
    {
        // Both buttons are read unchecked here, so each one must be assigned.
        EventUtil.AddTrigger(btnAddCash.gameObject, EventTriggerType.PointerClick, OnButtonAddCashClick);
        EventUtil.AddTrigger(btnAddCoin.gameObject, EventTriggerType.PointerClick, OnButtonAddCoinClick);
    }

    void OnDestroy()
    {
        m_gemIncreaseEventCount = 0;
        m_gemDecreaseEventCount = 0;
        m_coinIncreaseEventCount = 0;
        m_coinDecreaseEventCount = 0;
    }

    void OnButtonAddCashClick(BaseEventData eData)
    {
        OpenCurrencyShop();
    }

    void OnButtonAddCoinClick(BaseEventData eData)
    {
        OpenCurrencyShop();
    }

    /// <summary>
    /// When the shop is already open, it switches to the currency tab. Otherwise it opens the shop
    /// on that tab and passes the source tag "ResourceBtnAdd".
    /// </summary>
    void OpenCurrencyShop()
    {
        if (MainUI.Shop.IsDialogInDisplaying())
        {
            MainUI.Shop.ShowSubView(UIShopSubViewType.Currency);
        }
        else
        {
            UIShopOpenInfo openInfo = new UIShopOpenInfo();
            openInfo.openType = UIShopSubViewType.Currency;
            MainUI.Shop.OpenDialog(openInfo, "ResourceBtnAdd");
        }
    }

    void RefreshCurrencyAfterGM()
    {
        GameEngine.SendMainServer(new HttpPktGameDataNtyReq());
    }

    public void SetResourceInfo()
    {
        SetCurrency(U2G.GetCurrency());
    }

    public void SetCurrency(UICurrency currency)
    {
        if (labelCoin != null)
        {
            // Starting from the label's lastValue makes the counter move from the number it
            // already shows to the new total, not from zero.
            labelCoin.SetPlayInfo(labelCoin.lastValue, currency.BetCoin, 1f, 0f, "{0}");
        }
        if (LabelCash != null)
        {
            LabelCash.SetPlayInfo(LabelCash.lastValue, currency.Cash, 1f, 0f, "{0}");
        }
    }

    /// <summary>
    /// Totals are refreshed before the object is activated, so the first frame shows current
    /// values.
    /// </summary>
    public void Show(bool show)
    {
        if (show)
        {
            SetResourceInfo();
        }
        gameObject.SetActive(show);
    }

    #region Event Sound

    string GetGemAnimationAudioEventName(bool isIncrease)
    {
        return isIncrease ? "UIGemsIncreasingLoop" : "UIGemsDecreasingLoop";
    }

    string GetCoinAnimationAudioEventName(bool isIncrease)
    {
        return isIncrease ? "UICoinsIncreasingLoop" : "UICoinsDecreasingLoop";
    }

    /// <summary>
    /// Each start plays the loop event for its direction and records one more open loop. It must be
    /// matched by the stop call for the same direction.
    /// </summary>
    void HandleOnGemAnimationStart(bool isIncrease)
    {
        string eventName = GetGemAnimationAudioEventName(isIncrease);
        AudioEventSoundPlayer.PlayEventSound(eventName, true);
        if (isIncrease)
        {
            ++m_gemIncreaseEventCount;
        }
        else
        {
            ++m_gemDecreaseEventCount;
        }
    }

    void HandleOnGemAnimationStop(bool isIncrease)
    {
        string eventName = GetGemAnimationAudioEventName(isIncrease);
        AudioEventSoundPlayer.StopEventSound(eventName);
        if (isIncrease)
        {
            --m_gemIncreaseEventCount;
        }
        else
        {
            --m_gemDecreaseEventCount;
        }
    }

    void HandleOnCoinAnimationStart(bool isIncrease)
    {
        string eventName = GetCoinAnimationAudioEventName(isIncrease);
        AudioEventSoundPlayer.PlayEventSound(eventName, true);
        if (isIncrease)
        {
            ++m_coinIncreaseEventCount;
        }
        else
        {
            ++m_coinDecreaseEventCount;
        }
    }

    void HandleOnCoinAnimationStop(bool isIncrease)
    {
        string eventName = GetCoinAnimationAudioEventName(isIncrease);
        AudioEventSoundPlayer.StopEventSound(eventName);
        if (isIncrease)
        {
            --m_coinIncreaseEventCount;
        }
        else
        {
            --m_coinDecreaseEventCount;
        }
    }

    /// <summary>
    /// Stops the loop event once for each start that was never matched by a stop, then sets the
    /// count to zero. For example, two increase starts and one increase stop leave a count of 1, so
    /// one StopEventSound call is made.
    /// </summary>
    void HandleOnGemLabelDisable(bool isIncrease)
    {
        if (isIncrease)
        {
            if (m_gemIncreaseEventCount > 0)
            {
                Debug.LogWarning("m_gemIncreaseEventCount greater than 0! " + m_gemIncreaseEventCount);
                string eventName = GetGemAnimationAudioEventName(isIncrease);
                for (int i = 0; i < m_gemIncreaseEventCount; ++i)
                {
                    AudioEventSoundPlayer.StopEventSound(eventName);
                }
            }
            m_gemIncreaseEventCount = 0;
        }
        else
        {
            if (m_gemDecreaseEventCount > 0)
            {
                Debug.LogWarning("m_gemDecreaseEventCount greater than 0! " + m_gemDecreaseEventCount);
                string eventName = GetGemAnimationAudioEventName(isIncrease);
                for (int i = 0; i < m_gemDecreaseEventCount; ++i)
                {
                    AudioEventSoundPlayer.StopEventSound(eventName);
                }
            }
            m_gemDecreaseEventCount = 0;
        }
    }

    /// <summary>
    /// Follows the same rule for coins: one stop for each open increase or decrease loop, then the
    /// count is reset.
    /// </summary>
    void HandleOnCoinLabelDisable(bool isIncrease)
    {
        if (isIncrease)
        {
            if (m_coinIncreaseEventCount > 0)
            {
                Debug.LogWarning("m_coinIncreaseEventCount greater than 0! " + m_coinIncreaseEventCount);
                string eventName = GetCoinAnimationAudioEventName(isIncrease);
                for (int i = 0; i < m_coinIncreaseEventCount; ++i)
                {
                    AudioEventSoundPlayer.StopEventSound(eventName);
                }
            }
            m_coinIncreaseEventCount = 0;
        }
        else
        {
            if (m_coinDecreaseEventCount > 0)
            {
                Debug.LogWarning("m_coinDecreaseEventCount greater than 0! " + m_coinDecreaseEventCount);
                string eventName = GetCoinAnimationAudioEventName(isIncrease);
                for (int i = 0; i < m_coinDecreaseEventCount; ++i)
                {
                    AudioEventSoundPlayer.StopEventSound(eventName);
                }
            }
            m_coinDecreaseEventCount = 0;
        }
    }

    #endregion
}
