/*
 * Keeps m_spellInfo and m_spellDisplayList in step by index: spell i is drawn on display slot i. A
 * press on slot i requests spell i from the ISpellSelect controller and shows the count it
 * returns. Awake hooks up the open button and every slot button, so the display list has to be
 * filled in before it runs. ClearSpells followed by AddSpell calls rebuilds the menu, while
 * ShowButton, SetCooldown and RefreshSpellEnable decide what can be pressed.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using System;
using System.Collections.Generic;

// The HUD's spell menu, as UIBoostSelect is its boost menu: a button opens the list of the golfer's spells;
// a spell picked asks the controller for it. Spells can be turned off one by one and wait out a cooldown.
public class UISpellSelect : MonoBehaviour {
    public Button m_openButton;
    public GameObject m_openImage;
    public GameObject m_closeImage;
    public GameObject m_selectObj;
    public Image m_cooldownImage;
    [Serializable]
    public class SpellDisplayInfo {
        public Button m_spellButton;
        public Image m_spellImage;
        public Text m_spellCount;
    }
    public List<SpellDisplayInfo> m_spellDisplayList;
    /// <summary>
    /// A quantity below zero shows no count on the slot.
    /// </summary>
    public class SpellInfo {
        public string id;
        public Sprite sprite;
        public int quantity;
    }
    public List<SpellInfo> m_spellInfo = new List<SpellInfo>();

    private ISpellSelect myCtrl;
    private Action onMenuShow;
    /// <summary>
    /// While this is set, the open button ignores clicks and the menu stays closed.
    /// </summary>
    private bool m_cooldown;

    void Awake () {
        EventUtil.AddTrigger(m_openButton.gameObject, EventTriggerType.PointerClick, OnOpenButton);
        for (int i=0; i<m_spellDisplayList.Count; ++i) {
            EventUtil.AddTrigger(m_spellDisplayList[i].m_spellButton.gameObject, EventTriggerType.PointerClick, OnSpellSelect);
        }
        m_selectObj.SetActive(false);
    }

    public void ShowButton(bool show) {
        // With no spells the button is hidden whatever is asked, and hiding it also closes the
        // menu.
        if (m_spellInfo.Count == 0) {
            show = false;
        }
        m_openButton.gameObject.SetActive(show);
        if (!show) {
            CloseMenu();
        }
    }

    public void SetOnMenuShowCB(Action menuShowCB) {
        // Uses +=, so each call adds another callback; calling it twice with the same callback
        // runs that callback twice on every open.
        onMenuShow += menuShowCB;
    }

    public void CloseMenu() {
        ShowMenu(false);
    }

    public void ShowMenu(bool show) {
        m_selectObj.SetActive(show);
        m_openImage.gameObject.SetActive(!show);
        m_closeImage.gameObject.SetActive(show);
    }

    public void SetController(ISpellSelect ctrl) {
        myCtrl = ctrl;
    }

    // Bit i of enableMask turns spell i on.
    public void RefreshSpellEnable(int enableMask) {
        for (int i=0; i<m_spellDisplayList.Count; ++i) {
            // Bit i covers display slot i. For example, mask 5 (binary 101) enables slots 0 and 2
            // and disables slot 1.
            m_spellDisplayList[i].m_spellButton.interactable = (enableMask & (1 << i)) != 0;
        }
    }

    public void SetCooldown(bool active, float percent) {
        m_cooldown = active;
        m_openButton.interactable = !active;
        if (m_cooldownImage != null) {
            m_cooldownImage.gameObject.SetActive(active);
            // percent becomes the cooldown image's fill amount, and starting a cooldown closes an
            // open menu.
            m_cooldownImage.fillAmount = percent;
        }
        if (active) {
            CloseMenu();
        }
    }

    void OnOpenButton(BaseEventData eData) {
        if (m_cooldown) {
            return;
        }
        // Each click toggles the menu, and onMenuShow runs only when the menu opens.
        bool show = !m_selectObj.activeSelf;
        ShowMenu(show);
        if (show && onMenuShow != null) {
            onMenuShow();
        }

        string sfx = show ? "ButtonGameBallOpen" : "ButtonGameBallClose";
        AudioEventSoundPlayer.PlayEventSound(sfx, false);
    }

    void OnSpellSelect(BaseEventData eData) {
        int spellIndex = -1;
        for (int i=0; i<m_spellDisplayList.Count; ++i) {
            // The pressed slot is found by matching the event's selected object against each slot
            // button; with no match the index stays -1 and nothing is requested.
            if (m_spellDisplayList[i].m_spellButton.gameObject == eData.selectedObject) {
                spellIndex = i;
                break;
            }
        }

        // A slot with no spell behind it, or with a disabled button, requests nothing, but the
        // menu still closes.
        if (spellIndex >= 0 && spellIndex < m_spellInfo.Count && m_spellDisplayList[spellIndex].m_spellButton.interactable) {
            SpellInfo spell = m_spellInfo[spellIndex];
            if (myCtrl != null) {
                // The controller returns the spell's new quantity, which replaces the stored one
                // and is redrawn on the slot.
                int count = myCtrl.RequestSpell(spell.id);
                spell.quantity = count;
                UpdateSpellDisplay(spellIndex, spell);
            }
        }

        ShowMenu(false);
    }

    public void ClearSpells() {
        for (int i=0; i<m_spellDisplayList.Count; ++i) {
            // Hides every slot; AddSpell shows them again one by one, starting from slot 0.
            m_spellDisplayList[i].m_spellButton.gameObject.SetActive(false);
        }

        // Assigns a new list instead of clearing the old one, so a reference to the old list taken
        // earlier keeps its spells.
        m_spellInfo = new List<SpellInfo>();
    }

    public void AddSpell(string spellId, string iconName, int quantity) {
        SpellInfo spellInfo = new SpellInfo();
        spellInfo.id = spellId;
        // A null or empty icon name gives a null sprite, so the slot shows its image's own sprite.
        spellInfo.sprite = SpriteResLoader.GetIcon(iconName);
        spellInfo.quantity = quantity;
        m_spellInfo.Add(spellInfo);

        // The new spell's index in m_spellInfo is the display slot it goes to. For example, a
        // seventh spell with six slots is stored but not shown.
        UpdateSpellDisplay(m_spellInfo.Count-1, spellInfo);
    }

    void UpdateSpellDisplay(int index, SpellInfo info) {
        if (index >= 0 && index < m_spellDisplayList.Count) {
            m_spellDisplayList[index].m_spellButton.gameObject.SetActive(true);
            m_spellDisplayList[index].m_spellImage.overrideSprite = info.sprite;
            // A negative quantity leaves the count blank.
            if (info.quantity >= 0) {
                m_spellDisplayList[index].m_spellCount.text = info.quantity.ToString();
            } else {
                m_spellDisplayList[index].m_spellCount.text = string.Empty;
            }
        }
    }
}
