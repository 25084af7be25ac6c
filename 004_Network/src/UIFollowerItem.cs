/*
 * Row in the followers list that shows the follower at its index and opens that user's profile
 * when the icon is clicked.
 */
using UnityEngine;
using UnityEngine.UI;

public class UIFollowerItem : UIScrollViewItemBase
{
    public string UserId { get; set; }
    public Image imageIcon;
    public Text labelName;
    public Text labelHeart;
    public Text labelFollower;
    public Button btnIcon;

    void Awake()
    {
        if (btnIcon != null)
        {
            btnIcon.onClick.AddListener(OnBtnProfile);
        }
    }

    void OnBtnProfile()
    {
        // UserId is set only by UpdateItem, so clicking a row that was never filled logs an error
        // instead.
        if (string.IsNullOrEmpty(UserId))
        {
            Debug.LogError("UIFollowerItem UserId is null!");
            return;
        }
        U2G.ShowPlayerProfile(UserId);
    }

    public override void UpdateItem(int index)
    {
        base.UpdateItem(index);
        ProtoFollowData data = GameEngine.FollowMgr.GetFollower(index);
        // With no data, the row's previous contents and UserId stay as they were.
        if (data == null)
            return;

        UserId = data.UserId;
        labelName.text = data.Name;
        labelHeart.text = data.Hearts.ToString();
        labelFollower.text = data.FollowerQuantity.ToString();
    }


}
