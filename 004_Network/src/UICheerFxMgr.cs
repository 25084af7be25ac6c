/*
 * Drives the cheer button and the floating cheer effects on every panel that has one. Each
 * instance registers itself in a static list on Awake and leaves it on OnDestroy. The static
 * Notify methods forward a selection change or an effect to every registered instance that is
 * active and enabled. Effects are pooled per prefab name: GetItem picks the red or blue root by
 * colour, then reuses an effect that is no longer active or loads a new one, and PlayCheer starts
 * it.
 */
using UnityEngine;
using UnityEngine.UI;
using Shared;
using System.Collections.Generic;
using UnityEngine.EventSystems;

public class UICheerFxMgr : MonoBehaviour
{
    /// <summary>
    /// Shared by every instance; entries are added in Awake and removed in OnDestroy.
    /// </summary>
    public static List<UICheerFxMgr> m_cheerFxRootList = new List<UICheerFxMgr>();

    /// <summary>
    /// Overwritten by each GetItem call with the root for the requested colour.
    /// </summary>
    public GameObject cheerFxRoot = null;
    public GameObject RedRoot;
    public GameObject BlueRoot;
    public Image cheerIcon;
    public Button btnCheer;
    public Button btnCheerOptions;
    public UIPressAndHoldButton btnCheerPress;

    /// <summary>
    /// Keyed by prefab name; one list can hold effects currently parented under either root.
    /// </summary>
    private Dictionary<string, List<UICheerFxHelper>> itemPool = new Dictionary<string, List<UICheerFxHelper>>();

    void OnEnable()
    {
        HandleCheerSelected();
    }

    public void HandleCheerSelected()
    {
        var cheerMgr = GameEngine.CheerMgr;

        if (cheerIcon != null)
        {
            // Grey is the fallback when no side is supported; the icon sprite is still replaced
            // whenever a cheer is selected.
            cheerIcon.color = Color.grey;

            if (cheerMgr.m_curSupport == UIRoleColorType.Role_Blue)
            {
                cheerIcon.color = Color.blue;
            }
            if (cheerMgr.m_curSupport == UIRoleColorType.Role_Red)
            {
                cheerIcon.color = Color.red;
            }
            if (cheerMgr.CurCheer != null)
            {
                UIUtility.SetImage(cheerIcon, cheerMgr.CurCheer.CheerIcon);
            }
        }
    }

    public static void NotifyCheerSelectChanged()
    {
        if (m_cheerFxRootList != null)
        {
            var itor = m_cheerFxRootList.GetEnumerator();
            while (itor.MoveNext())
            {
                var item = itor.Current;
                // Inactive panels are skipped; OnEnable calls HandleCheerSelected so they catch up
                // when shown.
                if (item.isActiveAndEnabled)
                {
                    item.HandleCheerSelected();
                }
            }
        }
    }

    public static void NotifyCheerFxPlay(UIRoleColorType colorType, string prefab)
    {
        if (m_cheerFxRootList != null)
        {
            var itor = m_cheerFxRootList.GetEnumerator();
            while (itor.MoveNext())
            {
                var item = itor.Current;
                if (item.isActiveAndEnabled)
                {
                    item.PlayCheer(colorType, prefab);
                }
            }
        }
    }

    void Awake()
    {
        m_cheerFxRootList.Add(this);
        if (btnCheer != null)
        {
            btnCheer.onClick.AddListener(HandleBtnCheer);
        }
        if (btnCheerOptions != null)
        {
            btnCheerOptions.onClick.AddListener(HandleOpenCheerOptions);
        }
        if (btnCheerPress != null)
        {
            // On the press-and-hold button, a tap does what btnCheer does and a hold does what
            // btnCheerOptions does.
            btnCheerPress.onClick += HandleBtnCheer;
            btnCheerPress.onHold += HandleOpenCheerOptions;
        }
    }

    void OnDestroy()
    {
        m_cheerFxRootList.Remove(this);
    }

    void HandleOpenCheerOptions()
    {
        bool isWatcher = GameEngine.GolfMgr.IsWatcher;
        NetPacketTVChannelInit.ContentType contentType = GameEngine.TvMgr.ContentType;

        // The options dialog opens only for a watcher and only when the channel content is not
        // Video1v1; otherwise the request is just logged.
        if (isWatcher && contentType != NetPacketTVChannelInit.ContentType.Video1v1)
        {
            MainUI.CheerOptions.OpenDialog(null, string.Empty);
        }
        else
        {
            Debug.Log("Can not do cheer when watching replay!");
        }
    }

    void HandleBtnCheer()
    {
        // With no side chosen, no cheer is sent and the options dialog opens instead.
        if (GameEngine.CheerMgr.m_curSupport == UIRoleColorType.Role_None)
        {
            HandleOpenCheerOptions();
            return;
        }
        U2G.SendBetCheer();
    }

    public void PlayCheer(UIRoleColorType colorType, string prefab)
    {
        var item = GetItem(colorType, prefab);
        if (item != null)
        {
            item.Play(colorType);
        }
    }

    public UICheerFxHelper GetItem(UIRoleColorType colorType, string prefab)
    {
        // Red goes to RedRoot; any other colour, including none, goes to BlueRoot.
        cheerFxRoot = (colorType == UIRoleColorType.Role_Red) ? RedRoot : BlueRoot;

        List<UICheerFxHelper> list = null;
        if (itemPool.ContainsKey(prefab))
        {
            list = itemPool[prefab];
        }
        else
        {
            list = new List<UICheerFxHelper>();
            itemPool.Add(prefab, list);
        }

        if (list != null && list.Count > 0)
        {
            for (int i = 0; i < list.Count; i++)
            {
                // Effects still playing are active and skipped; the first inactive one is moved
                // under the current root and returned.
                if (list[i].isActiveAndEnabled)
                {
                    continue;
                }
                else
                {
                    var node = list[i];
                    // cheerFxRoot must be set on this path, which has no null check. The local
                    // position is reset right after by UICheerFxHelper.Play, which PlayCheer calls
                    // next.
                    node.transform.SetParent(cheerFxRoot.transform);
                    return node;
                }
            }
        }

        // No free effect was found, so a new one is loaded from the "CheerLoader" group; it is
        // pooled only if it carries a UICheerFxHelper.
        var obj = ResLoader.GetObject("CheerLoader", prefab);
        if (cheerFxRoot != null && obj != null)
        {
            var node = UIUtility.AddChild(cheerFxRoot, obj);
            UICheerFxHelper helper = node.GetComponent<UICheerFxHelper>();
            if (helper != null)
            {
                list.Add(helper);
                return helper;
            }
        }
        return null;
    }

    void OnDisable()
    {
        if (itemPool != null && itemPool.Count > 0)
        {
            foreach (var item in itemPool.Values)
            {
                for (int i = 0; i < item.Count; i++)
                {
                    // Hiding every pooled effect marks them all free for GetItem the next time
                    // this panel is enabled.
                    item[i].gameObject.SetActive(false);
                }
            }
        }
    }
}
