/*
 * Drives a toggleable boost menu: one open button shows or hides a panel of boost slots, and slot
 * i displays the boost stored at index i of m_boostInfo. Boosts are loaded through ClearBoosts and
 * AddBoost. Clicking a slot asks the IBoostSelect controller for that boost, stores the returned
 * count and closes the menu. Clicks are wired through EventUtil in Awake, and callbacks registered
 * with SetOnMenuShowCB run whenever the menu opens.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using System;
using System.Collections.Generic;

public class UIBoostSelect : MonoBehaviour {
    public Button m_openButton;
    public GameObject m_openImage;
    public GameObject m_closeImage;
    public GameObject m_selectObj;
    [Serializable]
    public class BoostDisplayInfo {
        public Button m_boostButton;
        public Image m_boostImage;
        public Text m_boostCount;
    }
    public List<BoostDisplayInfo> m_boostDisplayList;
    public class BoostInfo {
        public string id;
        public Sprite sprite;
        public int quantity;
    }
    public List<BoostInfo> m_boostInfo = new List<BoostInfo>();
    
    private IBoostSelect myCtrl;
    private Action onMenuShow;

    void Awake () {
        EventUtil.AddTrigger(m_openButton.gameObject, EventTriggerType.PointerClick, OnOpenButton);
        for (int i=0; i<m_boostDisplayList.Count; ++i) {
            EventUtil.AddTrigger(m_boostDisplayList[i].m_boostButton.gameObject, EventTriggerType.PointerClick, OnBoostSelect);
        }
        m_selectObj.SetActive(false);
    }

    public void ShowButton(bool show) {
        // With no boosts loaded, the open button is hidden whatever the caller asked for, and
        // hiding it also closes the menu.
        if (m_boostInfo.Count == 0) {
            show = false;
        }
        m_openButton.gameObject.SetActive(show);
        if (!show) {
            CloseMenu();
        }
    }

    public void SetOnMenuShowCB(Action menuShowCB) {
        // Callbacks accumulate with +=, so a delegate registered twice runs twice on each open.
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
    
    public void SetController(IBoostSelect ctrl) {
        myCtrl = ctrl;
    }
    
    void OnOpenButton(BaseEventData eData) {
        // The toggle follows the panel's current active state, so clicks alternate between open
        // and close, each with its own sound.
        bool show = !m_selectObj.activeSelf;
        ShowMenu(show);
        if (show && onMenuShow != null) {
            onMenuShow();
        }
        
        string sfx = show ? "ButtonGameBallOpen" : "ButtonGameBallClose";
		AudioEventSoundPlayer.PlayEventSound(sfx, false);
    }

    void OnBoostSelect(BaseEventData eData) {
        int boostIndex = -1;
        // The clicked slot is found by matching the event's selectedObject against each slot
        // button; with no match the index stays -1 and nothing is requested.
        for (int i=0; i<m_boostDisplayList.Count; ++i) {
            if (m_boostDisplayList[i].m_boostButton.gameObject == eData.selectedObject) {
                boostIndex = i;
                break;
            }
        }
        
        // A slot index beyond the loaded boosts, or a missing controller, requests nothing, but
        // the menu still closes below.
        if (boostIndex >=0 && boostIndex < m_boostInfo.Count) {
            BoostInfo boost = m_boostInfo[boostIndex];
            if (myCtrl != null) {
                int count = myCtrl.RequestBoost(boost.id);
                boost.quantity = count;
                UpdateBoostDisplay(boostIndex, boost);
            }
        }
        
        ShowMenu(false);
    }
    
    // Public R/W
    public void ClearBoosts() {
        // Hides every slot, so slots reappear only as AddBoost fills them again.
        for (int i=0; i<m_boostDisplayList.Count; ++i) {
            m_boostDisplayList[i].m_boostButton.gameObject.SetActive(false);
        }
        
        m_boostInfo = new List<BoostInfo>();
    }

    /// <summary>
    /// Boosts beyond the number of display slots are still stored and count for ShowButton, but
    /// UpdateBoostDisplay ignores their index, so they get no slot.
    /// </summary>
    public void AddBoost(string boostId, string iconName, int quantity) {
        // Add boost information to list
        BoostInfo boostInfo = new BoostInfo();
        boostInfo.id = boostId;
        boostInfo.sprite = SpriteResLoader.GetIcon(iconName);
        boostInfo.quantity = quantity;
        m_boostInfo.Add(boostInfo);
        
        // Update display
        UpdateBoostDisplay(m_boostInfo.Count-1, boostInfo);
    }

    void UpdateBoostDisplay(int index, BoostInfo info) {
        if (index >=0 && index < m_boostDisplayList.Count) {
            m_boostDisplayList[index].m_boostButton.gameObject.SetActive(true);
            m_boostDisplayList[index].m_boostImage.overrideSprite = info.sprite;
            // A negative quantity leaves the count label blank instead of showing a number.
            if (info.quantity >= 0) {
                m_boostDisplayList[index].m_boostCount.text = info.quantity.ToString();
            } else {
                m_boostDisplayList[index].m_boostCount.text = string.Empty;
            }
        }
    }
}
