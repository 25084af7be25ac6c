/*
 * Dialog showing one chest slot's details and its unlock actions. SetContent takes a
 * UIChestItemInfo. It loads the chest model, fills the labels, and shows exactly one status panel
 * (waiting, unlocking or unlocked) from the chest status. While the chest is in its unlock
 * process, a GameTimer counts down in Update, which refreshes the time left and the gem cost. When
 * the timer reaches zero, Update swaps to the unlocked panel. Each action button forwards the
 * stored slot to U2G.OnUIChestOption and closes only if that call returns true.
 */
using UnityEngine;
using UnityEngine.UI;

using net.velmevel.proto;

public class GameDialogChestOpen : GameDialogBase
{    
    public Button btnClose;
    public Text title;
    
    public Button btnUnlock;
    public Button btnOpen;
    public Button btnOpenUnlocked;

    public Text labelCoin;
    public Text labelDropsCount;
    public GameObject chestRoot;

    public GameObject waitRoot;
    public Text labelUnlockTime;
    
    public GameObject unlockingRoot;
    public Text labelLeftTime;
    public Text labelCostGem;

    public GameObject unlockedRoot;

    GameTimer m_timer;
    UIChestItemInfo m_itemInfo;
    /// <summary>
    /// Stays -1 until SetContent receives a valid UIChestItemInfo. It is the slot every button
    /// action sends.
    /// </summary>
    int m_slot = -1;

    protected override void InitWhenAwake()
    {
        base.InitWhenAwake();
        if (btnClose != null)
        {
            btnClose.onClick.AddListener(OnBtnCloseClick);
        }

        if (btnUnlock != null)
        {
            btnUnlock.onClick.AddListener(OnBtnChestUnlockClick);
        }

        if (btnOpen != null)
        { 
            btnOpen.onClick.AddListener(OnBtnChestOpenClick);
        }

        if (btnOpenUnlocked != null)
        {
            btnOpenUnlocked.onClick.AddListener(OnBtnChestOpenUnlockedClick);
        }
    }

    void OnBtnCloseClick()
    {
        CloseDialog();
    }

    void OnBtnChestOpenClick()
    {
        // Open passes true as the last argument. The open-after-unlock button below passes false
        // with the same option type.
        if (U2G.OnUIChestOption(m_slot, ChestOptionType.ChestOptionType_Open, true))
        {
            CloseDialog();
        }
    }

    void OnBtnChestUnlockClick()
    {
        if (U2G.OnUIChestOption(m_slot, ChestOptionType.ChestOptionType_Unlock, false))
        {
            CloseDialog();
        }
    }

    void OnBtnChestOpenUnlockedClick()
    {
        if (U2G.OnUIChestOption(m_slot, ChestOptionType.ChestOptionType_Open, false))
        {
            CloseDialog();
        }
    }

    void Update()
    {
        // Only runs while a countdown exists, which is only for Chest_InUnlockProcess. The labels
        // refresh only on frames where m_timer.Update() returns true.
        if (m_timer != null && m_timer.Update())
        {
            float currentTime = m_timer.Remaining;
            if (currentTime <= 0)
            {
                // Dropping the timer stops further refreshes, and the view then switches from the
                // unlocking panel to the unlocked panel.
                m_timer = null;
                unlockingRoot.SetActive(false);
                unlockedRoot.SetActive(true);
            }
            else
            {
                // The remaining time is rounded up before pricing, so 12.3 seconds left is priced
                // as 13.
                int costGem = U2G.GetCostGemByTime(Mathf.CeilToInt(currentTime), m_itemInfo.fullTime, m_itemInfo.fullCost);
                labelCostGem.text = costGem.ToString();
                labelLeftTime.text = OUtility.GetFriendlyTimeString(currentTime);
            }
        }
    }
    
    public override void SetContent(object passby)
    {
        base.SetContent(passby);
        // Cleared first, so a bad passby leaves no stale chest data behind for Update to use.
        m_itemInfo = null;
        UIChestItemInfo chestInfo = passby as UIChestItemInfo;
        if (chestInfo == null)
        {
            Debug.LogError("DialogChestOpen passby type must be UIChestItemInfo!");
            return;
        }

        m_itemInfo = chestInfo;
        m_slot = chestInfo.slot;

        // Stops any countdown left from a previously shown chest. A new one is created at the end
        // only if this chest is unlocking.
        m_timer = null;

        if (title != null)
        {
            title.text = UIUtility.GetLocal(chestInfo.chestNameLocTag);
        }
        
        if (chestRoot != null)
        {
            // The previous chest model is removed before the new prefab is parented, so only one
            // model is shown.
            OUtility.ClearChildren(chestRoot.transform);
            GameObject chestObj = ResLoader.GetObject("ChestLoader", chestInfo.chestPrefab);
            if (chestObj != null)
            {
                chestObj.transform.parent = chestRoot.transform;
                chestObj.transform.localPosition = Vector3.zero;
                chestObj.transform.localEulerAngles = Vector3.zero;
                // Puts the loaded model on the dialog's own layer.
                UIUtility.SetLayer(chestObj, gameObject.layer);
            }
        }

        if (labelDropsCount != null)
        {
            labelDropsCount.text = chestInfo.dropsCount.ToString();
        }

        if (labelCoin != null)
        {
            labelCoin.text = chestInfo.coinRange;
        }
                
        if (waitRoot != null)
        {
            waitRoot.SetActive(chestInfo.chestStatus == UIChestStatus.Chest_Wait);
            labelUnlockTime.text = OUtility.GetFriendlyTimeString(chestInfo.time);
        }

        if (unlockingRoot != null)
        {
            // Both unlocking statuses show this panel. Only Chest_InUnlockProcess gets a timer
            // below, so in Chest_OpenDuringUnlockProcess these labels keep their initial values.
            unlockingRoot.SetActive(chestInfo.chestStatus == UIChestStatus.Chest_InUnlockProcess
                || chestInfo.chestStatus == UIChestStatus.Chest_OpenDuringUnlockProcess);
            labelLeftTime.text = OUtility.GetFriendlyTimeString(chestInfo.time);
            // The initial cost is formatted with StatsFormat. Later refreshes in Update use plain
            // ToString.
            labelCostGem.text = UIUtility.StatsFormat(U2G.GetCostGemByTime(chestInfo.time, chestInfo.fullTime, chestInfo.fullCost));
        }

        if (unlockedRoot != null)
        {
            unlockedRoot.SetActive(chestInfo.chestStatus == UIChestStatus.Chest_Unlocked);
        }

        if (chestInfo.chestStatus == UIChestStatus.Chest_InUnlockProcess)
        {
            m_timer = new GameTimer(chestInfo.time);
        }
    }
}
