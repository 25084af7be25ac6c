/*
 * Shows sound and music volume sliders and buttons that open configured web pages, and either
 * keeps or reverts volume changes when the dialog closes. SetContent loads the stored settings
 * into the sliders and only then attaches change listeners. Each slider move applies its volume at
 * once through U2G and marks the dialog as changed. OK copies the slider values into the loaded
 * settings and saves them, Cancel saves the loaded settings back to undo the live changes, and
 * OnDisable detaches the slider listeners that SetContent adds on every opening.
 */
using UnityEngine;
using UnityEngine.UI;


public class GameDialogOptionSettings : GameDialogBase
{
    public Button btnCancel;
    public Button btnOK;

    public Slider sliderSound;
    public Slider sliderMusic;
    public Button BtnPrivacyPolicy;
    public Button BtnTermsUse;
    public Button BtnMailTo;

    /// <summary>
    /// Settings read when the dialog opened. This class writes their volume fields only on OK, so
    /// Cancel can save them back as the state before editing. Cleared on disable.
    /// </summary>
    private UIOptionSettingsInfo lastSetting;
    private bool m_isChanged;

    protected override void InitWhenAwake()
    {
        base.InitWhenAwake();

        if (btnCancel != null)
        {
            btnCancel.onClick.AddListener(HandleBtnCancelClick);
        }

        if (btnOK != null)
        {
            btnOK.onClick.AddListener(HandleBtnOKClick);
        }

        if(BtnPrivacyPolicy != null)
        {
            BtnPrivacyPolicy.onClick.AddListener(HandleBtnPrivacyPolicy);
        }
        if(BtnTermsUse != null)
        {
            BtnTermsUse.onClick.AddListener(HandleBtnTermsUse);
        }
        if(BtnMailTo != null)
        {
            BtnMailTo.onClick.AddListener(HandleBtnMailTo);
        }
    }

    void HandleBtnMailTo()
    {
        // The config key is looked up first, and the literal is only the fallback when no value is
        // configured.
        string url = GameConfigData.GetString("ContactMail", "https://support.example/hc/en-us");
        Application.OpenURL(url);
    }

    void HandleMusicValueChanged(float value)
    {
        m_isChanged = true;
        U2G.SetMusicVolume(value);
    }

    void HandleSoundValueChanged(float value)
    {
        m_isChanged = true;
        U2G.SetSoundVolume(value);
    }

    void HandleBtnCancelClick()
    {
        // The volume changes were already applied while dragging, so saving the untouched settings
        // restores them. The save is skipped when no slider moved.
        if (lastSetting != null && m_isChanged)
        {
            U2G.SaveOptionSetting(lastSetting);
        }

        CloseDialog();
    }

    void HandleBtnOKClick()
    {
        if (lastSetting != null)
        {
            lastSetting.soundVolumeValue = sliderSound.value;
            lastSetting.musicVolumeValue = sliderMusic.value;

            U2G.SaveOptionSetting(lastSetting);
        }

        CloseDialog();
    }

    void HandleBtnTermsUse()
    {
        string url = GameConfigData.GetString("TermsUseURL", "https://legal.example/legals/english-us-terms-of-use/");
        Application.OpenURL(url);
    }

    void HandleBtnPrivacyPolicy()
    {
        string url = GameConfigData.GetString("PrivacyPolicy", "https://legal.example/legals/english-us-privacy-policy/");
        Application.OpenURL(url);
    }

    void OnDisable()
    {
        lastSetting = null;
        if(sliderMusic != null)
        {
            // SetContent adds a listener on each opening, so removing them here keeps handlers
            // from stacking when the dialog is reopened.
            sliderMusic.onValueChanged.RemoveAllListeners();
        }

        if (sliderSound != null)
        {
            sliderSound.onValueChanged.RemoveAllListeners();
        }
    }

    public override void SetContent(object passby)
    {
        base.SetContent(passby);

        lastSetting = U2G.GetOptionSettings();
        m_isChanged = false;

        if (lastSetting != null)
        {
            if (sliderMusic != null)
            {
                // The value is set before the listener is added, so loading the stored volume does
                // not mark the dialog as changed.
                sliderMusic.value = lastSetting.musicVolumeValue;
                sliderMusic.onValueChanged.AddListener(HandleMusicValueChanged);
            }

            if (sliderSound != null)
            {
                sliderSound.value = lastSetting.soundVolumeValue;
                sliderSound.onValueChanged.AddListener(HandleSoundValueChanged);
            }
        }
    }
}
