/*
 * Drives the main screen: a horizontally scrolling strip of views in viewList that the player
 * moves between by dragging, by arrow buttons or by shortcut buttons, plus a row of news cells
 * that open popups. Every navigation path ends by setting m_viewIndex and calling FocusView.
 * FocusView centers the scroll view on that entry, hides the resource title and top info, and
 * schedules ShowResourceAndArrowButtons to bring them back once the tween finishes. InitWhenAwake
 * wires the listeners and reads the scroll limits, and SetContent fills the news cells and picks
 * the starting view. Ambient sound follows the focused view and is stopped by Clear.
 */
using System;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

public class GameScreenMain : GameScreenBase
{
    public MainScrollHelper scrollView;

    public RectTransform[] viewList;

    public Button btnMoveLeft;

    public Button btnMoveRight;

    public GameObject topRoot;

    public Button btnChannel;

    public Button btnChannel2;

    public Button btnPlay;

    public Button btnPlay2;

    public Button btnSocial;

    public Button btnFriends;

    public Button btnLeaderboard;

    public Button btnFollow;

    public GameScreenChannel channelView;

    public GameScreenGamePlay playView;

    /// <summary>
    /// Normalized x position of viewList[0] and of viewList[2], read once in InitWhenAwake; they
    /// bound ViewPosLerpValue.
    /// </summary>
    private float m_viewLeftLimit;

    private float m_viewRightLimit;

    /// <summary>
    /// True while the play view animates, the scroll view animates or a chest option is open;
    /// button handlers return early in that case so they cannot start a second transition.
    /// </summary>
    public bool IsInOtherUIAction
    {
        get
        {
            if (this.playView != null && this.playView.IsInPlayAnimation)
            {
                return true;
            }
            if (this.scrollView != null && this.scrollView.IsInAnimation)
            {
                return true;
            }
            if (GameEngine.ChestMgr.IsInChestOption)
            {
                return true;
            }
            return false;
        }
    }

    /// <summary>
    /// With raycastTarget off on the viewport Image, pointer events that start on the viewport
    /// background are no longer caught there, so the strip cannot be dragged from it.
    /// </summary>
    public void SetMainViewDragable(bool value)
    {
        Image component = this.scrollView.viewport.GetComponent<Image>();
        if (component != null)
        {
            component.raycastTarget = value;
        }
    }

    /// <summary>
    /// Unity's InverseLerp clamps the result to 0..1. For example, with limits 0.1 and 0.9 and a
    /// current x of 0.5, the value is 0.5.
    /// </summary>
    public float ViewPosLerpValue
    {
        get
        {
            Vector2 normalizedPosition = this.scrollView.normalizedPosition;
            return Mathf.InverseLerp(this.m_viewLeftLimit, this.m_viewRightLimit, normalizedPosition.x);
        }
    }

    public override void ShowEnableAnimation()
    {
        base.ShowEnableAnimation();
        this.playView.ShowEnableAnimation();
    }

    /// <summary>
    /// The child views are initialized before listeners are attached. The scroll limits at the end
    /// index viewList[0] and viewList[2], so viewList needs at least three entries.
    /// </summary>
    protected override void InitWhenAwake()
    {
        base.InitWhenAwake();
        this.playView.InitWhenAwake();
        this.channelView.InitWhenAwake();
        if (this.btnMoveLeft != null)
        {
            this.btnMoveLeft.onClick.AddListener(new UnityAction(this.MoveLeft));
        }
        if (this.btnMoveRight != null)
        {
            this.btnMoveRight.onClick.AddListener(new UnityAction(this.MoveRight));
        }
        if (this.btnPlay != null)
        {
            this.btnPlay.onClick.AddListener(new UnityAction(this.OnButtonPlayClick));
        }
        if (this.btnPlay2 != null)
        {
            this.btnPlay2.onClick.AddListener(new UnityAction(this.OnButtonPlayClick));
        }
        if (this.btnChannel != null)
        {
            this.btnChannel.onClick.AddListener(new UnityAction(this.OnBtnChannelClick));
        }
        if (this.btnChannel2 != null)
        {
            this.btnChannel2.onClick.AddListener(new UnityAction(this.OnBtnChannelClick));
        }
        if (this.btnSocial != null)
        {
            this.btnSocial.onClick.AddListener(new UnityAction(this.OnButtonSocialClick));
        }
        if (this.btnFriends != null)
        {
            this.btnFriends.onClick.AddListener(new UnityAction(this.OnButtonFriendsClick));
        }
        if (this.btnLeaderboard != null)
        {
            this.btnLeaderboard.onClick.AddListener(new UnityAction(this.OnButtonLeaderboardClick));
        }
        if (this.btnFollow != null)
        {
            this.btnFollow.onClick.AddListener(new UnityAction(this.OnButtonFollowClick));
        }
        // The loop stops at the first cell whose index is past the end of the news list. The
        // listener reads cell.index when clicked, so it uses whatever index SetContent last
        // assigned to that cell.
        if (this.newsCell != null && this.newsCell.Length > 0)
        {
            foreach (GameScreenMain.NewsCell cell in this.newsCell)
            {
                if (GameEngine.NewsMgr == null || GameEngine.NewsMgr.NewsList == null || cell.index >= GameEngine.NewsMgr.NewsList.Count)
                {
                    break;
                }
                cell.newsBtn.onClick.AddListener(delegate()
                {
                    ResNews resNews = GameEngine.NewsMgr.NewsList[cell.index];
                    if (resNews != null)
                    {
                        UIDialogNewsPopupInfo info = new UIDialogNewsPopupInfo();
                        info.title = resNews.title;
                        info.desc = resNews.desc;
                        info.bgImage = resNews.img;
                        info.desc2 = resNews.desc2;
                        info.bgImage2 = resNews.img2;
                        // Only these four dialogType values open a popup; any other value opens
                        // nothing, but the content_view event is still traced.
                        switch (resNews.dialogType)
                        {
                            case "TextOnly":
                                MainUI.NewsPopup.OpenDialog(info, string.Empty);
                                break;
                            case "Image":
                                MainUI.NewsWithImagePopup.OpenDialog(info, string.Empty);
                                break;
                            case "Static1":
                                MainUI.NewsPopupStatic1.OpenDialog(info, string.Empty);
                                break;
                            case "Static2":
                                MainUI.NewsPopupStatic2.OpenDialog(info, string.Empty);
                                break;
                        }
                        OBi.TraceEvent("content_view", OBi.BuildDict(new string[]
                        {
                            "id",
                            cell.index.ToString()
                        }));
                    }
                });
            }
        }
        if (this.scrollView != null)
        {
            // The tween length matches the base screen animation duration, and FocusView schedules
            // its delayed UI restore with this same value.
            this.scrollView.playTweenDuration = GameScreenBase.DO_ANIMATION_DURATION;
            this.scrollView.DragMinDistance = 10f;
            this.scrollView.MoveItemMinDistanceInShortTime = 20f;
            this.scrollView.ShortTimeLimit = 1f;
            this.scrollView.MoveItemMinDistanceForLongTime = 100f;
            this.scrollView.OnMainScrollViewEndDrag += new Action<int>(this.HandleMainScrollViewEndDrag);
            this.scrollView.OnMainScrollViewBeginDrag += new Action(this.HandleMainScrollViewBeginDrag);
            this.m_viewLeftLimit = this.scrollView.GetTargetNormalizePosition(this.viewList[0]).x;
            this.m_viewRightLimit = this.scrollView.GetTargetNormalizePosition(this.viewList[2]).x;
        }
    }

    private void OnButtonFriendsClick()
    {
        if (this.IsInOtherUIAction)
        {
            return;
        }
        MainUI.Friends.OpenDialog(null, string.Empty);
    }

    private void OnButtonLeaderboardClick()
    {
        if (this.IsInOtherUIAction)
        {
            return;
        }
        U2G.OnMainHUDLeaderboardClick();
    }

    private void OnButtonFollowClick()
    {
        if (this.IsInOtherUIAction)
        {
            return;
        }
        U2G.OnMainHUDFollowClick();
    }

    private void OnButtonSocialClick()
    {
        if (this.IsInOtherUIAction)
        {
            return;
        }
        this.SwitchMainView(UIMainViewType.view_news);
    }

    private void OnButtonPlayClick()
    {
        if (this.IsInOtherUIAction)
        {
            return;
        }
        this.SwitchMainView(UIMainViewType.view_game_play);
    }

    private void OnBtnChannelClick()
    {
        if (this.IsInOtherUIAction)
        {
            return;
        }
        this.SwitchMainView(UIMainViewType.view_channel);
    }

    /// <summary>
    /// At drag start the chest jump is stopped, the resource title is hidden and play buttons are
    /// disabled; HandleMainScrollViewEndDrag turns the buttons back on.
    /// </summary>
    private void HandleMainScrollViewBeginDrag()
    {
        MainUI.ChestFxMgr.ForceStopChestJump();
        MainUI.ResourceTitle.Show(false);
        this.playView.SetButtonClickable(false);
    }

    /// <summary>
    /// arg is the step the drag asks for, added to the current index. If the step would leave
    /// viewList, the index is kept and FocusView snaps back to the current view. Play buttons are
    /// re-enabled on both paths.
    /// </summary>
    private void HandleMainScrollViewEndDrag(int arg)
    {
        if (this.viewList == null || this.m_viewIndex + arg >= this.viewList.Length || this.m_viewIndex + arg < 0)
        {
            this.FocusView();
            this.playView.SetButtonClickable(true);
        }
        else
        {
            this.m_viewIndex += arg;
            this.FocusView();
            this.playView.SetButtonClickable(true);
        }
    }

    /// <summary>
    /// Index into viewList of the focused view. Views 0 and 1 have special handling in FocusView,
    /// UpdateAmbientSound and ShowResourceAndArrowButtons.
    /// </summary>
    private int m_viewIndex = 1;

    /// <summary>
    /// Starting index applied each time SetContent runs, overriding any earlier navigation.
    /// </summary>
    public int initViewIndex = 2;

    public override void SetContent()
    {
        base.SetContent();
        this.playView.SetContent();
        this.channelView.SetContent();
        this.m_viewIndex = this.initViewIndex;
        // News entries go to cells in array order. Each cell's index is set to its position, which
        // the click listener from InitWhenAwake then reads.
        if (GameEngine.NewsMgr != null && this.newsCell != null && this.newsCell.Length > 0)
        {
            int num = 0;
            foreach (GameScreenMain.NewsCell newsCell in this.newsCell)
            {
                if (GameEngine.NewsMgr.NewsList == null || num >= GameEngine.NewsMgr.NewsList.Count)
                {
                    break;
                }
                ResNews resNews = GameEngine.NewsMgr.NewsList[num];
                Image component = newsCell.newsBtn.GetComponent<Image>();
                if (component != null)
                {
                    UIUtility.SetImage(component, resNews.img);
                }
                if (newsCell.newsLabel != null)
                {
                    newsCell.newsLabel.text = UIUtility.GetLocal(resNews.title, false);
                }
                newsCell.index = num;
                num++;
            }
        }
        // The starting view is focused before the soft currency request is sent to the server.
        this.FocusView();
        HttpSoftCurrencyReq req = new HttpSoftCurrencyReq();
        GameEngine.SendMainServer(req);
    }

    /// <summary>
    /// If the scroll view is missing, only the channel help is closed.
    /// </summary>
    private void FocusView()
    {
        if (this.scrollView != null)
        {
            if (this.viewList == null || this.viewList.Length == 0)
            {
                return;
            }
            // An index pushed out of range (for example by MoveRight past the last view) is reset
            // to the middle: with 3 views, index 3 becomes (3 - 1) / 2 = 1.
            if (this.m_viewIndex < 0 || this.m_viewIndex >= this.viewList.Length)
            {
                this.m_viewIndex = (this.viewList.Length - 1) / 2;
            }
            MainHUDSceneMgr.SetVisible(true);
            this.scrollView.CenterOnItem(this.viewList[this.m_viewIndex]);
            MainUI.ResourceTitle.Show(false);
            if (this.topRoot != null)
            {
                this.topRoot.gameObject.SetActive(false);
            }
            // Any pending restore is cancelled first, so quick consecutive moves leave only one
            // restore, timed from the last move.
            if (base.IsInvoking("ShowResourceAndArrowButtons"))
            {
                base.CancelInvoke("ShowResourceAndArrowButtons");
            }
            base.Invoke("ShowResourceAndArrowButtons", this.scrollView.playTweenDuration);
            if (this.m_viewIndex == 0 && this.privateChat != null)
            {
                this.privateChat.OnFocus();
            }
            this.UpdateAmbientSound(this.m_viewIndex);
        }
        if (this.channelView != null)
        {
            this.channelView.HandleBtnHelpCloseClick();
        }
    }

    /// <summary>
    /// Passing -1 selects no ambience, so the current ambient sound is stopped.
    /// </summary>
    public override void Clear()
    {
        base.Clear();
        this.UpdateAmbientSound(-1);
    }

    public void UpdateAmbience()
    {
        this.UpdateAmbientSound(this.m_viewIndex);
    }

    /// <summary>
    /// Only view 1 gets ambience, picked by U2G.PlayOnLive. The sound is changed only when its name
    /// differs from m_ambientSound, so calling again for the same view does not restart it.
    /// </summary>
    private void UpdateAmbientSound(int viewNumber)
    {
        string b = string.Empty;
        if (viewNumber == 1)
        {
            if (U2G.PlayOnLive)
            {
                b = GameEngine.SoundMgr.SoundRes.GetGameSoundName("Live Ambience");
            }
            else
            {
                b = GameEngine.SoundMgr.SoundRes.GetGameSoundName("Not Live Ambience");
            }
        }
        else
        {
            b = string.Empty;
        }
        if (b != this.m_ambientSound)
        {
            if (!string.IsNullOrEmpty(this.m_ambientSound))
            {
                GameEngine.SoundMgr.StopSound(this.m_ambientSound);
            }
            this.m_ambientSound = b;
            if (!string.IsNullOrEmpty(this.m_ambientSound))
            {
                GameEngine.SoundMgr.PlaySound(this.m_ambientSound, AudioChannel.Channel.Ambience, null, true);
            }
        }
    }

    /// <summary>
    /// Runs by Invoke after the scroll tween. The top player info and the HUD scene stay visible
    /// only on view 1. The follow suggestion dialog opens only when suggestions exist and no
    /// tutorial is running or has run.
    /// </summary>
    private void ShowResourceAndArrowButtons()
    {
        MainUI.ResourceTitle.Show(true);
        bool flag = this.m_viewIndex == 1;
        this.ShowPlayerInfo(flag);
        MainHUDSceneMgr.SetVisible(flag);
        if (GameEngine.FollowMgr.GetSuggestCount() > 0 && !GameEngine.TutorialMgr.IsRuning && !GameEngine.HasRunTutorial)
        {
            MainUI.FollowSuggest.OpenDialog(null, string.Empty);
        }
    }

    public void ShowPlayerInfo(bool value)
    {
        if (this.topRoot != null)
        {
            this.topRoot.gameObject.SetActive(value);
        }
    }

    /// <summary>
    /// No bounds check here; FocusView resets an out-of-range index.
    /// </summary>
    public void MoveRight()
    {
        if (this.IsInOtherUIAction)
        {
            return;
        }
        this.m_viewIndex++;
        this.FocusView();
    }

    public void MoveLeft()
    {
        if (this.IsInOtherUIAction)
        {
            return;
        }
        this.m_viewIndex--;
        this.FocusView();
    }

    /// <summary>
    /// The enum value is used directly as the index into viewList.
    /// </summary>
    public void SwitchMainView(UIMainViewType viewType)
    {
        this.m_viewIndex = (int)viewType;
        this.FocusView();
    }

    public void SetPlayerInfo(UIPlayerInfo info)
    {
        if (this.playView != null)
        {
            this.playView.SetPlayerInfo(info);
        }
    }

    /// <summary>
    /// Serialized news slots. Entries beyond the news list keep their image, label and index
    /// unchanged.
    /// </summary>
    public GameScreenMain.NewsCell[] newsCell;

    public UIPrivateChat privateChat;

    /// <summary>
    /// Name of the ambient sound now playing; empty when none is playing.
    /// </summary>
    private string m_ambientSound = string.Empty;

    [Serializable]
    public class NewsCell
    {
        public int index;

        public Button newsBtn;

        public Text newsLabel;
    }
}
