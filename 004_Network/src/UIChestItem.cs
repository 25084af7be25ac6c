/*
 * Chest slot widget and the data that describes it. SetContent loads the chest model and shows one
 * status panel: waiting, unlocking or unlocked. For a chest being unlocked, a GameTimer in Update
 * refreshes the time left and the gem cost, then switches to the unlocked panel at zero. Show sets
 * the slot number and toggles between the chest visuals and the empty-slot placeholder. Clicks
 * forward the slot to U2G.OnMainHUDChestClicked and play a full or empty sound.
 */
using UnityEngine;
using UnityEngine.UI;

using net.velmevel.proto;

public class UIChestItemInfo
{
    public string chestId;
    public int slot;
    public string chestNameLocTag;
    public string chestPrefab;
    /// <summary>
    /// Seconds shown as the wait time or the time left, and used to start the unlock countdown.
    /// </summary>
    public int time;
    public int fullTime;
    /// <summary>
    /// fullTime and fullCost feed U2G.GetCostGemByTime together with the remaining time.
    /// </summary>
    public int fullCost;
    public UIChestStatus chestStatus;
    public bool needNoticeTapToUnlock;

    // for details
    public int dropsCount;
    public string coinRange;
}

public class UIChestItem : MonoBehaviour
{
    public Button chestTarget;
    public Animator animatorControl;
    public Transform rotationRoot;

    public GameObject emptyChest;
    public Transform chestRoot;
    public GameObject currentChest;
    public Text labelEmptySlot;

    public GameObject waitRoot;
    public GameObject waitNotice;
    public Text labelWaitCostTime;

    public GameObject unlockRoot;
    public Text labelLeftTime;
    public Text labelCostGem;

    public GameObject unlockedRoot;
   
    GameTimer m_timer;
    UIChestItemInfo m_itemInfo;
    /// <summary>
    /// Set only by Show. While it is -1, clicks skip U2G.OnMainHUDChestClicked and play the
    /// empty-slot sound.
    /// </summary>
    int m_slot = -1;

    public void SetContent(UIChestItemInfo itemInfo)
    {
        // The previous model and countdown are dropped first, so both a new item and null start
        // from a clean slot.
        m_timer = null;
        if (currentChest != null)
        {
            GameObject.Destroy(currentChest);
        }

        currentChest = null;
        m_itemInfo = null;

        if (itemInfo != null)
        {
            m_itemInfo = itemInfo;
            GameObject chestObj = ResLoader.GetObject("ChestLoader", itemInfo.chestPrefab);
            if (chestObj != null)
            {
                chestObj.transform.parent = chestRoot;
                chestObj.transform.localPosition = Vector3.zero;
                // Given a uniform scale of 200 and the rotation of the empty-slot placeholder.
                chestObj.transform.localScale = new Vector3(200.0f, 200.0f, 200.0f);
                chestObj.transform.localEulerAngles = emptyChest.transform.localEulerAngles;
                UIUtility.SetLayer(chestObj, gameObject.layer);
                currentChest = chestObj;
            }
            
            if (waitRoot != null)
            {
                waitRoot.SetActive(itemInfo.chestStatus == UIChestStatus.Chest_Wait);
                labelWaitCostTime.text = OUtility.GetFriendlyTimeString(itemInfo.time);
            }
            
            if (unlockRoot != null)
            {
                unlockRoot.SetActive(itemInfo.chestStatus == UIChestStatus.Chest_InUnlockProcess);
                labelLeftTime.text = OUtility.GetFriendlyTimeString(itemInfo.time);
                labelCostGem.text = U2G.GetCostGemByTime(Mathf.CeilToInt(itemInfo.time), itemInfo.fullTime, itemInfo.fullCost).ToString();
            }
            
            if (unlockedRoot != null)
            {
                unlockedRoot.SetActive(itemInfo.chestStatus == UIChestStatus.Chest_Unlocked);
            }

            if (itemInfo.chestStatus == UIChestStatus.Chest_InUnlockProcess)
            {
                // Only the unlocking status gets a countdown, and Update uses it.
                m_timer = new GameTimer(itemInfo.time);
            }
        }
        else
        {
            waitRoot.SetActive(false);
            unlockedRoot.SetActive(false);
            unlockRoot.SetActive(false);
            labelEmptySlot.gameObject.SetActive(true);
        }
    }

    void Update()
    {
        if (m_timer != null && m_timer.Update())
        {
            // Guards the cost calculation below, which reads fullTime and fullCost from the item.
            if (m_itemInfo == null) return;

            float currentTime = m_timer.Remaining;
            if (currentTime <= 0)
            {
                m_timer = null;                
                unlockRoot.SetActive(false);
                unlockedRoot.SetActive(true);
            }
            else
            {
                // The remaining time is rounded up before pricing, so 4.2 seconds is priced as 5.
                int costGem = U2G.GetCostGemByTime(Mathf.CeilToInt(currentTime), m_itemInfo.fullTime, m_itemInfo.fullCost);
                labelCostGem.text = costGem.ToString();
                labelLeftTime.text = OUtility.GetFriendlyTimeString(currentTime);
            }
        }
    }

    void Awake()
    {
        // If no rotation root is assigned, the animator's first child is used.
        if (rotationRoot == null
            && animatorControl != null
            && animatorControl.transform.childCount > 0)
        {
            rotationRoot = animatorControl.transform.GetChild(0);
        }

        if (chestTarget != null)
        {
            chestTarget.onClick.AddListener(OnChestTargetClick);
        }
    }

    void OnChestTargetClick()
    {
        // Clicks are ignored while the play view is running its play animation.
        if (MainUI.GameMain.playView.IsInPlayAnimation) return;

        Debug.Log("Chest open slot:" + m_slot);
        if (m_slot >= 0 && U2G.OnMainHUDChestClicked(m_slot))
        {
            AudioEventSoundPlayer.PlayEventSound("ButtonMenuChestSlotFull");
        }
        else
        {
            AudioEventSoundPlayer.PlayEventSound("ButtonMenuChestSlotEmpty");
        }
    }

    /// <summary>
    /// isShow true shows the chest, its wait notice and the animator. False shows the empty-slot
    /// label and placeholder. The rotation root is reset to zero either way.
    /// </summary>
    public void Show(bool isShow, int slot = -1)
    {
        m_slot = slot;
        if (this.labelEmptySlot != null)
        {
            this.labelEmptySlot.gameObject.SetActive(!isShow);
        }

        if (emptyChest != null)
        {
            this.emptyChest.gameObject.SetActive(!isShow);
        }

        if (this.waitNotice != null)
        {
            waitNotice.SetActive(isShow);
        }

        if (this.labelWaitCostTime != null)
        {
            labelWaitCostTime.gameObject.SetActive(isShow);
        }

        if (this.currentChest != null)
        {
            currentChest.gameObject.SetActive(isShow);
        }

        if (animatorControl != null)
        {
            animatorControl.enabled = isShow;
        }

        if (rotationRoot != null)
        {
            rotationRoot.localEulerAngles = Vector3.zero;
        }
    }
}
