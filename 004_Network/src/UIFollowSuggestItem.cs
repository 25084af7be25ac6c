/*
 * Row in the follow-suggestion dialog. UpdateItem fills it from the suggestion at its index and
 * sets the toggle from the dialog's shared selectList. Toggling adds or removes the row's user ID
 * there, then refreshes the dialog's Done button.
 */
using UnityEngine;
using UnityEngine.UI;

public class UIFollowSuggestItem : UIScrollViewItemBase
{
    public string UserId { get; set; }
    public Image imageIcon;
    public Button btnIcon;
    public Text labelName;
    public Text labelFollower;
    public Text labelHeart;
    public Toggle toggle;

    void Awake()
    {
        if (toggle != null)
        {
            toggle.onValueChanged.AddListener((bool isOn) => { OnToggleValueChanged(isOn); });
        }
    }

    public override void UpdateItem(int index)
    {
        base.UpdateItem(index);
        ProtoFollowData data = GameEngine.FollowMgr.GetSuggest(index);
        if (data == null)
            return;
        UserId = data.UserId;
        labelName.text = data.Name;
        UIUtility.SetImage(imageIcon, data.Avatar);
        labelFollower.text = data.FollowerQuantity.ToString();
        labelHeart.text = data.Hearts.ToString();
        // Assigning isOn raises onValueChanged when the value changes, which writes the same state
        // back to the list.
        toggle.isOn = MainUI.FollowSuggest.selectList.Contains(UserId);
    }

    public void OnToggleValueChanged(bool isOn)
    {
        if (isOn)
        {
            // The Contains checks keep the list free of duplicates.
            if (!MainUI.FollowSuggest.selectList.Contains(UserId))
                MainUI.FollowSuggest.selectList.Add(UserId);
        }
        else
        {
            if (MainUI.FollowSuggest.selectList.Contains(UserId))
                MainUI.FollowSuggest.selectList.Remove(UserId);
        }
        MainUI.FollowSuggest.UpdateDoneButton();
    }
}
