/*
 * Dialog where the player picks which golfer to cheer for and then a cheer item from a scroll
 * list. SetContent fetches the items, subscribes OnItemRender to the list and sets its child
 * count; OnDisable unsubscribes. Clicking a golfer stores that side in the shared CheerMgr and
 * then either activates and rebuilds the list or refreshes its visible rows, so each row takes the
 * new side's color. Picking an item records it in CheerMgr and closes the dialog.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using UnityEngine.EventSystems;
using Facebook.Unity;
using System;

public class GameDialogCheerOptions : GameDialogBase
{
  public Button GolferBlue;
  public Button GolferRed;
  public UIScrollList cheerList;
  public List<UICheerItemInfo> m_cheerInfoList;
	protected override void InitWhenAwake()
    {
      base.InitWhenAwake();
      GolferBlue.onClick.AddListener(HandleBlueClick);
      GolferRed.onClick.AddListener(HandleRedClick);
    }
  void OnDisable()
  {
    if (cheerList != null) {
      cheerList.onItemRender -= OnItemRender;
    }
  } 
  void OnItemRender(int index, Transform child) {
    // Ignores rows the list asks for beyond the fetched data, e.g. index 5 when only five items
    // exist.
    if (m_cheerInfoList == null || index < 0 || index >= m_cheerInfoList.Count) {
      return;
    }
    UICheerSelectItem item = child.GetComponent<UICheerSelectItem>();
    item.SetContent(m_cheerInfoList[index]);
    item.SetColor(GameEngine.CheerMgr.m_curSupport);
  }
  void HandleBlueClick() {
    if (GameEngine.CheerMgr.m_curSupport == UIRoleColorType.Role_Blue) {
      return;
    }
    GameEngine.CheerMgr.m_curSupport = UIRoleColorType.Role_Blue;
    // A hidden list has never laid out its rows and needs a full rebuild; a visible one only has
    // to redraw them.
    if (!cheerList.gameObject.activeInHierarchy) { 
      cheerList.gameObject.SetActive(true);
      cheerList.ReBuild();
    } else {
      cheerList.RefreshViewItem();
    }
  }
  void HandleRedClick() {
    if (GameEngine.CheerMgr.m_curSupport == UIRoleColorType.Role_Red) {
      return;
    }
    GameEngine.CheerMgr.m_curSupport = UIRoleColorType.Role_Red;
    if (!cheerList.gameObject.activeInHierarchy) { 
      cheerList.gameObject.SetActive(true);
      cheerList.ReBuild();
    } else {
      cheerList.RefreshViewItem();
    }
  }
  public override void SetContent(object passby)
  {
    base.SetContent(passby);
    m_cheerInfoList = U2G.GetCheerItemList();
    // With no items, the render handler is not subscribed and the list keeps whatever child count
    // it had.
    if (m_cheerInfoList == null || m_cheerInfoList.Count == 0) {
      return;
    }
    if (cheerList != null) {
      cheerList.onItemRender += OnItemRender;
    }
    // The list stays hidden until a side other than Role_None has been chosen.
    cheerList.gameObject.SetActive(GameEngine.CheerMgr.m_curSupport != UIRoleColorType.Role_None);
    ShowItemList();
  }
  public void ShowItemList()
  {
    cheerList.ChildCount = m_cheerInfoList.Count;
  }
  public void HandleCheerSelectItemClick(string cheerItemId) {
    GameEngine.CheerMgr.SetCurCheerItem(cheerItemId);
    CloseDialog();
  }
}
