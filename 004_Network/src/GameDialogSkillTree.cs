/*
 * Shows one skill tree as a scrollable grid of pooled cells joined by pooled line images, with a
 * detail panel for the selected skill. SetContent picks the tree type, remembered in lastTreeType,
 * and calls InitTree. InitTree sizes the content from the largest row and column, places each
 * cell, draws a line from each prerequisite to its dependent, hides leftover pooled objects and
 * fills the detail panel. Cells call HandleSkillTreeItemClick to change the selection, and
 * UpdateSkillItem and UpdateSkillTreeView refresh the view after skill changes. m_curSkillInfo is
 * the shared selection that the panel, the upgrade button and the refreshes all read.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using UnityEngine.UI;


public class GameDialogSkillTree : GameDialogBase {

    [Serializable]
    public class UISkillTreeConfig{
        public UISkillTreeType type;
        public GameObject btn;
    }

    public Button btnBack;
    public ToggleGroup toggleGroup;
    public Button btnReset;
    public Text labelSkillPoint;
    public Button btnTBD;

    #region skill info
    public GameObject skillInfoRoot;

    public UISkillBaseItem skillItem;

    public Image[] levelLines;
    public GridLayoutGroup gridLayoutGroup;
    public Text skillStats;
    public Text skillTotalStats;

    public GameObject lockedInfo;
    public Text labelRequire;


    public GameObject unlockInfo;
    public Button btnUpgrade;
    public Text labelUpgradeCost;

    public GameObject maxInfo;

    /// <summary>
    /// Detail record of the selected skill; it stays null until a tree has been built, and the
    /// upgrade button reads it.
    /// </summary>
    private UISkillItemDetailInfo m_curSkillInfo;
    #endregion

    public GameObject skillItemPrefab;
    public GameObject skillTreelinePrefab;

    public ScrollRect scrollRect;
    public RectTransform content;
    public RectTransform lineRoot;

    public float marginTop;
    public float marginBottom;
    public float marginLeft;
    public float marginRight;
    public float columuSpace;
    public float rowSpace;
    /// <summary>
    /// Total length trimmed from each connecting line, half at each end, since every line is
    /// centred between its two cells.
    /// </summary>
    public float lineSpace = 100;
    public Vector2 itemSize;
    private Vector2 viewPort;

    /// <summary>
    /// Largest 1-based row and column in the current tree; they are recomputed only when InitTree
    /// runs with reset true.
    /// </summary>
    private int m_viewColumnMax;
    private int m_viewRowMax;
    public Vector2 startPos;

    public UISkillTreeType lastTreeType = UISkillTreeType.SkillTree_SL;

    /// <summary>
    /// The pools only grow; entries beyond what the current tree needs are deactivated, not
    /// destroyed.
    /// </summary>
    private List<UISkillTreeItem> m_treeItemPool = new List<UISkillTreeItem>();
    private List<Image> m_treeLinePool = new List<Image>();


    protected override void InitWhenAwake()
    {
        base.InitWhenAwake();
        btnBack.onClick.AddListener(HandleBtnBackClick);
        btnReset.onClick.AddListener(HandleBtnResetClick);
        btnUpgrade.onClick.AddListener(HandleBtnUpgradeClick);

        RectTransform mask = scrollRect.GetComponentInChildren<Mask>().rectTransform;
        if(mask != null)
        {
            viewPort.x = mask.rect.width;
            viewPort.y = mask.rect.height;
        }

        if(btnTBD != null)
        {
            btnTBD.onClick.AddListener(HandleBtnTBDClick);
        }
    }



    private void HandleBtnBackClick()
    {
        CloseDialog();
    }

    private void HandleBtnTBDClick()
    {
        var local = UIUtility.GetLocal("SKILL/TBD_MESSAGE");
        MainUI.MessageBox.AddText(local, UIUtility.GetLocal("OKAY"), false, null);
    }

    private void HandleBtnResetClick()
    {
        // The cost is formatted into the localized prompt, and ResetSkillTree sits inside the
        // callback, so nothing is reset until the message box invokes it.
        MainUI.MessageBoxYesNo.AddText(string.Format(UIUtility.GetLocal("SKILL/RESET_SKILL_CONTENT"), U2G.GetResetSkillCost()),
        () =>
        {
            U2G.ResetSkillTree();
        });
    }

    private void HandleBtnUpgradeClick()
    {
        U2G.UpgradeSkill(m_curSkillInfo.skillId);
    }

    private void HandleSkillTypeClick(UnityEngine.EventSystems.BaseEventData eData)
    {
        
    }

    private void SetSkillPoint()
    {
        labelSkillPoint.text = UIUtility.NumFormat(U2G.GetSkillPoint());
        if (btnReset != null)
            btnReset.interactable = U2G.GetResetSkillCost() > 0;
    }

    public override void SetContent(object passby)
    {
        base.SetContent(passby);

        SetSkillPoint();

        // passby is optional; without a UISkillTreeOpenInfo the last shown tree type is opened
        // again.
        var treeOpenInfo = passby as UISkillTreeOpenInfo;
        if(treeOpenInfo != null)
        {
            lastTreeType = treeOpenInfo.treeType;
        }
        InitTree(U2G.GetSkillTreeByType(lastTreeType));
    }

    private void InitContentView()
    {
        startPos = Vector2.zero;
        // Content width is both margins plus all column widths plus the gaps between columns; e.g.
        // itemSize.x 100, 3 columns, columuSpace 20 and margins of 10 give 10+10+300+40 = 360.
        // Height is built the same way from rows.
        content.sizeDelta = new Vector2(marginLeft + marginRight + itemSize.x * m_viewColumnMax + columuSpace * (m_viewColumnMax - 1),
            marginTop + marginBottom + itemSize.y * m_viewRowMax + rowSpace * (m_viewRowMax - 1));
        // Puts the first cell centre at the left and top margins, measured from a centred origin;
        // with the 360 width above, startPos.x = -(360-100)/2 + 10 = -120, and column 3 lands at
        // -120 + 2*120 = 120, symmetric about the middle.
        startPos.x = -(content.sizeDelta.x - itemSize.x) * 0.5f + marginLeft;
        startPos.y = (content.sizeDelta.y - itemSize.y) * 0.5f - marginTop;

        // Content taller than the viewport is shifted down by half the overflow; e.g. a viewport
        // of 600 and content of 1000 give -200, which puts the top edge at the viewport top when
        // the content is centred on the viewport. Shorter content stays at 0.
        content.anchoredPosition = new Vector2(0, content.sizeDelta.y > viewPort.y ? ((viewPort.y - content.sizeDelta.y) * 0.5f) : 0);
    }

    public void InitTree(List<UISkillItemBaseInfo> treeItemInfoList, string defaultSelected = "" , bool reset = true)
    {
        if(treeItemInfoList == null || treeItemInfoList.Count == 0)
        {
            Debug.LogError("GameDialogSkillTree.InitTree() treeItemInfoList is null or empty!");
            return;
        }

        int itemCount = treeItemInfoList.Count;

        // Only a reset recomputes grid bounds and content size; with reset false the earlier
        // layout and scroll offset are kept.
        if(reset)
        {
            m_viewRowMax = 0;
            m_viewColumnMax = 0;
            for (int i = 0; i < itemCount; i++)
            {
                UISkillItemBaseInfo skillInfo = treeItemInfoList[i];
                m_viewRowMax = Mathf.Max(skillInfo.row, m_viewRowMax);
                m_viewColumnMax = Mathf.Max(skillInfo.column, m_viewColumnMax);
            }

            InitContentView();
        }


        if(string.IsNullOrEmpty(defaultSelected))
        {
            defaultSelected = treeItemInfoList[0].skillId;
        }

        Dictionary<string,Vector2> skillTreeItemLocation = new Dictionary<string,Vector2>();

        for (int i = 0; i < itemCount; i++)
        {
            UISkillTreeItem treeItem = GetSkillTreeItem(i);
            UISkillItemBaseInfo skillInfo = treeItemInfoList[i];
            if(treeItem != null)
            {
                treeItem.SetContent(skillInfo);
                treeItem.gameObject.SetActive(true);
                treeItem.SetSelected(defaultSelected == skillInfo.skillId);
                
                // row and column are 1-based; y goes negative, so larger row numbers sit lower on
                // screen.
                int row = skillInfo.row - 1;
                int column = skillInfo.column - 1;
                treeItem.transform.localPosition = startPos + new Vector2(column * itemSize.x + column * columuSpace,
              -row * itemSize.y - row * rowSpace);
                // The object is named after the skill id because UpdateSkillItem finds cells with
                // content.transform.Find(skillId).
                treeItem.gameObject.name = skillInfo.skillId;

                // Skill ids must be unique within a tree, since Dictionary.Add throws on a
                // duplicate key; the stored positions are the endpoints for the lines drawn below.
                skillTreeItemLocation.Add(skillInfo.skillId, new Vector2(treeItem.transform.localPosition.x, treeItem.transform.localPosition.y));
            }
        }


        // Cells left over from a larger earlier tree are hidden, which also keeps
        // HandleSkillTreeItemClick from touching them.
        if (itemCount < m_treeItemPool.Count)
        {
            for (int i = itemCount; i < m_treeItemPool.Count; i++)
            {
                UISkillTreeItem treeItem = GetSkillTreeItem(i);
                treeItem.gameObject.SetActive(false);
            }
        }

        int lineUseCount = 0;

        for (int i = 0; i < itemCount; i++)
        {
            UISkillItemBaseInfo skillInfo = treeItemInfoList[i];
            if(skillInfo.frontSkillList == null || skillInfo.frontSkillList.Count == 0)
                continue;
            Vector2 curTreeItemLocation = skillTreeItemLocation[skillInfo.skillId];
            for (int j = 0; j < skillInfo.frontSkillList.Count; j++)
            {
                string frontId = skillInfo.frontSkillList[j];
                if(skillTreeItemLocation.ContainsKey(frontId) == false)
                {
                    //Define 依赖技能若列表没有出现 不创建链接线
                    Debug.LogError("Front skill is not in the same tree frontId =" + frontId);
                    continue;
                }
                Vector2 frontTreeItemLocation = skillTreeItemLocation[frontId];
                Image lineItem = GetSkillTreeLine(lineUseCount);
                lineUseCount++;
                if (lineItem != null)
                {
                    lineItem.gameObject.SetActive(true);
                    // The line is centred between the two cells and its width is their distance
                    // minus lineSpace; cells at (0,0) and (300,0) with lineSpace 100 give a width
                    // of 200 centred at (150,0), leaving 50 clear at each end.
                    lineItem.rectTransform.localPosition = (frontTreeItemLocation + curTreeItemLocation)/2;
                    lineItem.rectTransform.sizeDelta = new Vector2(Vector2.Distance(curTreeItemLocation, frontTreeItemLocation) - lineSpace, lineItem.rectTransform.sizeDelta.y);
                    // The colour follows the dependent skill's lock state, not the prerequisite's.
                    lineItem.color = skillInfo.locked ? Color.black : Color.yellow;

                    Vector2 v = curTreeItemLocation - frontTreeItemLocation;
                    float frontTreeItemIngradient = 0;
                    // A vertical pair would divide by zero in the slope, so it gets a fixed 90
                    // degree turn; Atan only returns -90 to 90 degrees, which is enough because a
                    // line looks the same when turned by 180.
                    if(v.x == 0)
                    {
                        lineItem.rectTransform.Rotate(new Vector3(0,0,90));
                    }else
                    {
                        frontTreeItemIngradient = Mathf.Atan((v.y) / (v.x)) * 180 / Mathf.PI;
                        // Rotate is relative, so the angle comes out right only because
                        // GetSkillTreeLine zeroes the rotation of each reused line.
                        lineItem.rectTransform.Rotate(new Vector3(0,0, frontTreeItemIngradient));
                    }
                }
            }
        }

        //处理多余连接线
        if (lineUseCount < m_treeLinePool.Count)
        {
            for (; lineUseCount < m_treeLinePool.Count; lineUseCount++)
            {
                Image lineItem = GetSkillTreeLine(lineUseCount);
                lineItem.gameObject.SetActive(false);
            }
        }


        m_curSkillInfo = U2G.GetSkillDetailInfo(defaultSelected);
        SetCurSkillInfo();
    }

    public void HandleSkillTreeItemClick(string skillId)
    {
        // Only active cells change selection; pooled cells hidden by InitTree are skipped.
        for (int i = 0; i < m_treeItemPool.Count; i++)
        {
            UISkillTreeItem item = m_treeItemPool[i];
            if (item.gameObject.activeInHierarchy == false)
                continue;
            item.SetSelected(item.skillId == skillId);
        }

        m_curSkillInfo = U2G.GetSkillDetailInfo(skillId);
        SetCurSkillInfo();
    }

    private void SetCurSkillInfo()
    {
        if (m_curSkillInfo == null)
            return;
        skillItem.SetContent(m_curSkillInfo);
       bool showLevelInfo = m_curSkillInfo.skillLevelMax > 1;

        if (gridLayoutGroup != null){
            gridLayoutGroup.gameObject.SetActive(showLevelInfo);
        }



        // Shows one bar per level up to skillLevelMax, yellow up to the current level; e.g. level
        // 2 of 4 shows bars 0 to 3 with 0 and 1 yellow, and hides any further bars.
        for (int i = 0; i < levelLines.Length; i++)
        {
            levelLines[i].gameObject.SetActive(i < m_curSkillInfo.skillLevelMax);
            levelLines[i].color = i < m_curSkillInfo.skillLevel ? Color.yellow : Color.black;
        }
        skillStats.text = m_curSkillInfo.stats;
        skillTotalStats.text = m_curSkillInfo.totalStats;
        labelUpgradeCost.text = UIUtility.NumFormat(m_curSkillInfo.upgradeCost);
        labelUpgradeCost.color = m_curSkillInfo.upgradeCost > U2G.GetSkillPoint() ? Color.red : Color.white;

        // Exactly one of maxInfo, unlockInfo and lockedInfo is shown: max level wins, otherwise an
        // unlocked, upgradeable skill gets the upgrade panel and any other skill gets the
        // requirement panel.
        bool isUnlockInfo = !m_curSkillInfo.locked && m_curSkillInfo.upgradeable;
        unlockInfo.SetActive(isUnlockInfo && !m_curSkillInfo.showMax);
        lockedInfo.SetActive(!isUnlockInfo && !m_curSkillInfo.showMax);


        maxInfo.SetActive(m_curSkillInfo.showMax);
        skillStats.gameObject.SetActive(!m_curSkillInfo.showMax);

        labelRequire.text = m_curSkillInfo.unlockRequire;
    }

    private Image GetSkillTreeLine(int index)
    {
        if (m_treeLinePool.Count > index)
        {
            m_treeLinePool[index].rectTransform.localEulerAngles = Vector3.zero;
            return m_treeLinePool[index];
        }
        else
        {
            Image treeLine = null;
            // New lines are parented under lineRoot; if no object or no Image comes back, null is
            // returned and the pool does not grow.
            GameObject lineObj = UIUtility.AddChild(lineRoot.gameObject, skillTreelinePrefab);
            if(lineObj != null)
            {
                treeLine = lineObj.GetComponent<Image>();
                if(treeLine != null)
                {
                    m_treeLinePool.Add(treeLine);
                }
            }
            return treeLine;
        }
    }

    private UISkillTreeItem GetSkillTreeItem(int index)
    {
        UISkillTreeItem treeItem = null;
        if (m_treeItemPool.Count > index)
        {
            treeItem = m_treeItemPool[index];
            treeItem.Clear();
        }
        else
        {
            GameObject treeItemObj = UIUtility.AddChild(content.gameObject, skillItemPrefab);
            if (treeItemObj != null)
            {
                treeItem = treeItemObj.GetComponent<UISkillTreeItem>();
                if (treeItem != null)
                {
                    m_treeItemPool.Add(treeItem);
                }
            }
        }
        return treeItem;
    }

    public void UpdateSkillItem(UISkillItemDetailInfo treeItemInfo)
    {
        if (treeItemInfo == null)
            return;
        // Finds the cell by the name InitTree gave it; a skill that is not in the shown tree only
        // updates the detail panel.
        Transform t = content.transform.Find(treeItemInfo.skillId);
        if(t != null)
        {
            UISkillTreeItem treeItem = t.GetComponent<UISkillTreeItem>();
            treeItem.SetContent(treeItemInfo);
        }

        // The updated skill becomes the detail panel's subject even if another skill was selected,
        // and the skill points are refreshed after it.
        m_curSkillInfo = treeItemInfo;
        SetCurSkillInfo();
        SetSkillPoint();
    }

    public void UpdateSkillTreeView(bool reset = false)
    {
        // Refreshes are skipped while the dialog is hidden; SetContent rebuilds the tree on the
        // next open.
        if (gameObject.activeInHierarchy == false)
            return;
        // Keeps the current selection and, by default, the current layout and scroll position.
        InitTree(U2G.GetSkillTreeByType(lastTreeType), m_curSkillInfo != null ? m_curSkillInfo.skillId : string.Empty , reset);
        SetSkillPoint();
    }
}
