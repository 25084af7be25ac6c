/*
 * Spectate dialog: the close button closes it, and SetContent randomly shows either the waiting
 * panel or the no-match panel.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using System;

public class GameDialogSpectateMatch : GameDialogBase
{
  public GameObject waitRoot;
  public Text labelWait;
  public GameObject noMatchRoot;
  public Text labelNoMatch;

  public Button btnClose;
  protected override void InitWhenAwake()
  {
    base.InitWhenAwake();
    EventUtil.AddTrigger(btnClose.gameObject, EventTriggerType.PointerClick, HandleBtnCloseClick);
  }
  void HandleBtnCloseClick(BaseEventData eData)
  {
    CloseDialog();
  }
  public override void SetContent(object passby)
  {
    base.SetContent(passby);
    // Integer Random.Range excludes its upper bound, giving 0 or 1, so each panel appears half the
    // time.
    bool flag = UnityEngine.Random.Range(0, 2) > 0 ? true : false;
    if (noMatchRoot != null) {
      noMatchRoot.SetActive(!flag);
    }
    if (waitRoot != null) {
      waitRoot.SetActive(flag);
    }
  }
}
