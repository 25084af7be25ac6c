/*
 * Channel screen: help buttons show and hide a help panel, SetContent fills the social notice
 * badge with a random 0 or 1, and list items can be built from a prefab. CreateItemInfo produces
 * placeholder channel data with random audience, minimum bet, avatar, status and time;
 * CreateListItem instantiates the prefab under a root and hands it that data. InitWhenAwake is an
 * ordinary public method, so it runs only when another object calls it.
 */
using UnityEngine;
using UnityEngine.UI;

public class GameScreenChannel : MonoBehaviour
{
  public Text labelSocialNoticeNumber;
  public GameObject socialNoticeRoot;

  public GridLayoutGroup grid;
  public GameObject prefab;

  public Button btnHelp;
  public GameObject PanelHelp;
  public Button btnHelpClose;
  public void InitWhenAwake()  
  {
    if (btnHelp != null) {
      btnHelp.onClick.AddListener(HandleBtnHelpClick);
    }
    if (btnHelpClose != null) {
      btnHelpClose.onClick.AddListener(HandleBtnHelpCloseClick);
    }
  }
  void HandleBtnHelpClick() {
    if (PanelHelp != null) {
      PanelHelp.SetActive(true);
    }
  }

  public void HandleBtnHelpCloseClick() {
    if (PanelHelp != null) {
      PanelHelp.SetActive(false);
    }
  }
  UIChannelItemInfo CreateItemInfo(string channelId) {
    UIChannelItemInfo itemInfo = new UIChannelItemInfo();
    itemInfo.channelId = channelId;
    // Background sprite name is derived from the id, e.g. channel "3" uses "bg_channel_3".
    itemInfo.channelBg = "bg_channel_" + channelId;
    itemInfo.liveNumber = UnityEngine.Random.Range(0, 10000);
    itemInfo.minBet = UnityEngine.Random.Range(0, 2);
    itemInfo.playerIcon =  UnityEngine.Random.Range(0, 2) > 0  ? "Avatar_Mike" : "Avatar_Naoki";
    itemInfo.playerName = "test player " + channelId;
    // Range(0, 4) yields 0 to 3, one per case, so every roll sets a status.
    int status = UnityEngine.Random.Range(0, 4);
    switch(status) {
      case 0: itemInfo.status = UIChannelStatus.Lock;break;
      case 1: itemInfo.status = UIChannelStatus.Betting;break;
      case 2: itemInfo.status = UIChannelStatus.Unlock;break;
      case 3: itemInfo.status = UIChannelStatus.none;break;
    }
    itemInfo.time = UnityEngine.Random.Range(0, 10000);
    return itemInfo;
  }
  public void SetContent() {
    //假的
    int socialNoticeNumber = UnityEngine.Random.Range(0, 2);
    UIUtility.SetNumNoticeLabel(labelSocialNoticeNumber, socialNoticeNumber, socialNoticeRoot);
  }

  UIChannelItem CreateListItem(UIChannelItemInfo itemInfo, Transform root) {
    // Returns null without creating anything if root or prefab is missing; the id suffix gives
    // each instance a distinct name.
    if (root == null || prefab == null) {
      return null;
    }
    GameObject obj = UIUtility.AddChild(root.gameObject, prefab);
    obj.name = prefab.name + itemInfo.channelId;
    UIChannelItem item = obj.GetComponent<UIChannelItem>();
    item.SetContent(itemInfo);
    return item;
  }
}
