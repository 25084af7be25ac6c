/*
 * Defines the friend dialog's sub-view kinds and the dialog that hosts the sub-view panels. The
 * dialog wires its close button and refreshes whichever panel is showing.
 */
using UnityEngine;
using UnityEngine.UI;

public enum UIFriendSubViewType
{
    vt_home,
    vt_playing,
    vt_following,
    vt_friends,
    Request,
    Search,
}

public class GameDialogFriend : GameDialogBase
{
    public Button btnClose;

    public UIFriendSubBase[] friendSubView;

    public GameObject toggleFriend;
    public GameObject toggleRequest;
    public GameObject toggleSearch;    

    protected override void InitWhenAwake()
    {
        base.InitWhenAwake();
        if (btnClose != null)
            btnClose.onClick.AddListener(OnClose);
    }

    public override void SetContent(object passby)
    {
        base.SetContent(passby);
    }

    private void OnClose()
    {
        CloseDialog();
    }

    public void UpdateDialog( UIFriendSubViewType type )
    {
        foreach(var item in friendSubView)
        {
            // Only the first active and enabled panel is refreshed, because the break stops the
            // loop there. Hidden panels keep their old lists until they are shown and refreshed.
            if (item.isActiveAndEnabled)
            {
                item.UpdateView();
                break;
            }
        }
    }
}
